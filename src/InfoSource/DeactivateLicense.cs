/*
 * External Revit command with manual transaction and regeneration modes; Execute does no work,
 * opens no transaction, leaves message untouched and always reports Result.Succeeded to Revit.
 */
using System.Windows.Forms;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Rm.InfoSource
{
    [TransactionAttribute(TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)]
    public partial class DeactivateLicense : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
