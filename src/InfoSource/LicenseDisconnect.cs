/*
 * Revit external command that runs with manual transaction and regeneration modes. Its Execute
 * currently performs no work.
 */
using System.Net.Sockets;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Rm.InfoSource
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class LicenseDisconnect : IExternalCommand
    {

        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            // Reports success without opening a transaction or setting the message.
            return Result.Succeeded;
        }

    }
}
