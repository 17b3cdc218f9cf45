/*
 * Always answers true to Revit's availability check, so the command is never disabled by context
 * or selection.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CommandAvailabilityThree
{
    internal class AlwaysAvailableCommandThree : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
