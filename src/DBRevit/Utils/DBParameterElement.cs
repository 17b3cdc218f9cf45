using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Quavevia_Tools_2019.Project_Parameters
{
    /// <summary>
    /// Helpers for reading the built-in parameters of Revit elements as strings.
    /// </summary>
    public static class DBParameterElement
    {
        /// <summary>
        /// Значение встроенного параметра элемента строкой; null, если параметра нет.
        /// searchInType - искать и в типе элемента, asValueString - AsValueString вместо AsString.
        /// </summary>
        public static string GetParValueAsString(Element element, BuiltInParameter builtInParameter, bool searchInType, bool asValueString)
        {
            Parameter par = element.get_Parameter(builtInParameter);
            // The type is consulted only when the instance has no such parameter at all; an
            // instance parameter that exists but is empty is returned as is, with no fallback to
            // the type.
            if (par == null && searchInType)
                par = element.Document.GetElement(element.GetTypeId())?.get_Parameter(builtInParameter);
            if (par == null) return null;
            return asValueString ? par.AsValueString() : par.AsString();
        }

        /// <summary> Первое непустое значение из перечисленных параметров </summary>
        public static string GetParValueAsString(Element element, BuiltInParameter[] builtInParameters, bool searchInType, bool asValueString)
        {
            // Parameters are tried in array order, and evaluation stops at the first non-empty
            // string. Null is returned when all are missing or empty, and also for an empty array.
            return builtInParameters.Select(b => GetParValueAsString(element, b, searchInType, asValueString)).FirstOrDefault(s => !string.IsNullOrEmpty(s));
        }
    }

    public static class DBFilteredElementCollectorByCategory
    {
        /// <summary> Все элементы категории и класса; onlyInstances - без типов элементов </summary>
        public static List<Element> GetAllElementsList(Document doc, BuiltInCategory category, Type type, bool onlyInstances)
        {
            FilteredElementCollector collector = new FilteredElementCollector(doc).OfCategory(category).OfClass(type);
            // WhereElementIsNotElementType narrows this same collector, so its return value need
            // not be reassigned.
            if (onlyInstances) collector.WhereElementIsNotElementType();
            return collector.ToElements().ToList();
        }
    }
}
