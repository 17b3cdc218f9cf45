/*
 * Revit external command that completes immediately with Succeeded, leaving the document,
 * selection and message untouched.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

using System.Web;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Quavevia.Rm.InfoSource
{
    [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
    public class Support : IExternalCommand
    {
        /// <summary>
        /// NoInlining keeps Execute as its own stack frame, which the JIT will not inline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return Result.Succeeded;

        }
    }
}
