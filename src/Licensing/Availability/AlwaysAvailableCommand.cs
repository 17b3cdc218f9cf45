/*
 * Internal availability class that makes its command usable in any Revit state, since
 * IsCommandAvailable disregards both parameters and always returns true.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Licensing.Availability
{
    internal class AlwaysAvailableCommand : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(global::Autodesk.Revit.UI.UIApplication b, CategorySet e)
        {
            return true;
        }
    }
}
