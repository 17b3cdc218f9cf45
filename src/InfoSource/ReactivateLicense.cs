/*
 * Revit external command declared with manual transaction and regeneration; Execute ignores its
 * arguments, changes nothing in the model and always returns Result.Succeeded.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows.Forms;

namespace Quavevia.Rm.InfoSource
{
    [Transaction(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)]
    public partial class ReactivateLicense : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
