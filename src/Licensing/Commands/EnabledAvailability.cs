/*
 * Internal availability check that enables its command everywhere, as IsCommandAvailable ignores
 * its inputs and always returns true.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Licensing.Commands
{
    internal class EnabledAvailability : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(global::Autodesk.Revit.UI.UIApplication b, CategorySet e)
        {
            return true;
        }
    }
}
