/*
 * Tells Revit the command can always run, ignoring both the application state and the selected
 * categories.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CommandAvailabilityOne
{
    internal class AlwaysAvailableCommandOne : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
