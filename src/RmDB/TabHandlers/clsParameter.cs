/*
 * Looks up, in the active model, the shared parameter element with a given GUID.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Quavevia.Rm.RmDB.TabForms;

namespace Quavevia.Revit.Utils
{
    /// <summary>
    /// Общий параметр активной модели по его GUID
    /// </summary>
    public class clsParameter
    {
        public ParameterElement parameter;

        public clsParameter(Guid guid)
        {
            // StBuildCash._UiDoc must be set first. The first match is kept, and the field stays
            // null if none matches.
            parameter = new FilteredElementCollector(StBuildCash._UiDoc.Document).OfClass(typeof(ParameterElement))
                .Cast<ParameterElement>().FirstOrDefault(p => p.IsShared && p.GuidParameter == guid);
        }
    }
}
