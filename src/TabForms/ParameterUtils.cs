using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Работа со строками таблиц базы данных (ключевыми элементами) и их параметрами
    /// </summary>
    public static class ParameterUtils
    {
        /// <summary>
        /// Новая строка таблицы ведомости: копия первой строки таблицы со смещением xyz
        /// </summary>
        public static List<Element> CopyElement(ViewSchedule vs, XYZ xyz, Document doc)
        {
            var row = Rows(doc, vs.Definition.CategoryId.IntegerValue).First();
            return ElementTransformUtils.CopyElement(doc, row.Id, xyz).Select(doc.GetElement).ToList();
        }

        /// <summary>
        /// Предупреждает, если значение уже есть у строки таблицы в параметре, который называет подкатегория
        /// </summary>
        public static bool CheckOfDublicateValueShowMessage(string value, Category subCategory, Document doc)
        {
            bool isDublicate = Rows(doc, subCategory.Parent.Id.IntegerValue)
                .Any(e => e.LookupParameter(subCategory.Name)?.AsString() == value);
            if (isDublicate)
                msgUser.MsgWar("Значение \"" + value + "\" уже есть в таблице (" + subCategory.Name + ")");
            return isDublicate;
        }

        /// <summary>
        /// Список автозаполнения: значения параметра в строках таблицы
        /// </summary>
        public static void CheckAutoCompleteCombobox(ref ComboBox combo, Document doc, int categoryId, string parameterName)
        {
            FillCombobox(combo, doc, categoryId, parameterName, Enumerable.Empty<string>());
        }

        /// <summary>
        /// Список: значения параметра в строках таблицы активной модели и данные имена
        /// </summary>
        public static void WorkCategoryWithSubPar(int categoryId, string parameterName, ComboBox combo, List<string> names)
        {
            FillCombobox(combo, StBuildCash._UiDoc.Document, categoryId, parameterName, names);
        }

        private static void FillCombobox(ComboBox combo, Document doc, int categoryId, string parameterName, IEnumerable<string> names)
        {
            string text = combo.Text;
            combo.Items.Clear();
            combo.Items.AddRange(Rows(doc, categoryId).Select(e => e.LookupParameter(parameterName)?.AsString())
                .Concat(names).Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v).ToArray<object>());
            combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            combo.Text = text;
        }

        private static IList<Element> Rows(Document doc, int categoryId)
        {
            return new FilteredElementCollector(doc).OfCategory((BuiltInCategory)categoryId)
                .WhereElementIsNotElementType().ToElements();
        }
    }
}
