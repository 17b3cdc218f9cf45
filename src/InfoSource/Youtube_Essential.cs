/*
 * Manual-regeneration, manual-transaction Revit command whose Execute reads none of its arguments,
 * performs no action and always returns Result.Succeeded to the caller.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows.Forms;

namespace Quavevia.Rm.InfoSource
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public partial class Youtube_Essential : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
