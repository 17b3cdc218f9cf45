/*
 * Keeps the command enabled in every context by returning true without reading either argument.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CommandAvailabilityTwo
{
    internal class AlwaysAvailableCommandTwo : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
