/*
 * Tells Revit that the command using this class may run in any context, because IsCommandAvailable
 * ignores both arguments and always returns true.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Rm.InfoSource
{
    public class AvailabilityDeactivate : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(global::Autodesk.Revit.UI.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
