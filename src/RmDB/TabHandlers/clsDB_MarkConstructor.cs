using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Quavevia.Revit.Utils;
using Quavevia.Rm.Item.Data;
using Quavevia.Rm.RmCommon.Item.Classes;
using Quavevia.Rm.RmDB.TabForms;

namespace Quavevia.Rm.RmCommon.Item.Classes
{
    /// <summary>
    /// Условие конструктора марки: параметр (GUID общего параметра или имя), от которого зависит марка
    /// </summary>
    public class MarkConstructorIF
    {
        public string Depending_parameter;
    }
}

namespace Quavevia.Rm.RmDB.TabHandlers
{
    public class clsDB_SubZoneID : clsDB_Table { }

    public class clsDB_SubZone : clsDB_Table { }

    /// <summary>
    /// Конструктор марки зоны: строка стоит за параметром (его GUID - ID строки), её марка - в tM_Mark
    /// </summary>
    public class clsDB_MarkConstructor : clsDB_Table
    {
        protected override string TagParameter => "tG_Guid";

        /// <summary> Значение, которое поле формы показывает для строки </summary>
        public string findText(Element element, string field)
        {
            // findElement can return null, in which case both fields give null.
            DBItem row = findElement(element);
            switch (field)
            {
                case "tb_Key": return row?.Name;
                // A Tag that is not a string gives null rather than throwing.
                case "tb_ID": return row?.Tag as string;
                default: return null;
            }
        }

        /// <summary> Параметры, которые уже заданы другими строками таблицы зоны </summary>
        public List<MarkConstructorIF> get_mark_constructor_IF(Element key)
        {
            // Only rows in the key's own category count, the key row itself excluded, and only
            // those with a Tag. The Tag is cast to string, so a non-string Tag throws here.
            return new FilteredElementCollector(key.Document).OfCategory((BuiltInCategory)key.Category.Id.IntegerValue)
                .Where(e => !e.Id.Equals(key.Id)).Select(findElement).Where(r => r?.Tag != null)
                .Select(r => new MarkConstructorIF { Depending_parameter = (string)r.Tag }).ToList();
        }

        /// <summary> Элемент параметра активной модели: общего по GUID или по имени </summary>
        public ParameterElement param(string parameter)
        {
            // A GUID string is taken as a shared parameter. Any other text is matched by exact
            // name against the active document, not the key's document, and the first match wins.
            if (Guid.TryParse(parameter, out Guid guid))
                return new clsParameter(guid).parameter;
            return new FilteredElementCollector(StBuildCash._UiDoc.Document).OfClass(typeof(ParameterElement))
                .Cast<ParameterElement>().FirstOrDefault(p => p.Name == parameter);
        }

        public string NameParam(string parameter)
        {
            return param(parameter)?.Name;
        }

        /// <summary> Записывает имя, выбранное в шаблоне, маркой строки для параметра </summary>
        public void update_mark_constructor_Mark(ParameterElement parameter, string name, Element key)
        {
            // Only tM_Mark on the key is written; parameter just names the transaction. Revit
            // refuses to start it while another transaction is open on this document.
            using (var t = new Transaction(key.Document, "Марка: " + parameter.Name))
            {
                t.Start();
                key.LookupParameter("tM_Mark").Set(name);
                t.Commit();
            }
        }
    }
}
