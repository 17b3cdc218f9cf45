/*
 * Reports to Revit that the command stays enabled whatever the document state or selected
 * categories.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CommandAvailabilityFour
{
    internal class AlwaysAvailableCommandFour : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
