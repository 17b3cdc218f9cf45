using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Категории таблиц базы данных (ключевых спецификаций) в модели
    /// </summary>
    public enum CategoriesId
    {
        DB_Data = 1001,
        DB_Legend = 1002,
        DB_Level = 1003
    }

    /// <summary>
    /// Вид элементов, которые выбирают в форме FormTableAdd
    /// </summary>
    public enum TypeElem
    {
        DbValue
    }

    /// <summary>
    /// Ведомости таблиц базы данных
    /// </summary>
    public static class DbSchedule
    {
        /// <summary> Ведомость таблицы, открытая вызывающей командой </summary>
        public static ViewSchedule VSchedule;

        /// <summary> Ведомость таблицы этой категории в активной модели </summary>
        public static ViewSchedule GetVSchedule(int categoryId)
        {
            return new FilteredElementCollector(StBuildCash._UiDoc.Document).OfClass(typeof(ViewSchedule))
                .Cast<ViewSchedule>().FirstOrDefault(v => v.Definition.CategoryId.IntegerValue == categoryId);
        }
    }

    /// <summary>
    /// Активный документ, заданный вызывающей командой
    /// </summary>
    public static class StBuildCash
    {
        public static UIDocument _UiDoc;
    }

    /// <summary>
    /// Настройки и состояние построения таблиц
    /// </summary>
    public static class StBuild
    {
        /// <summary> Папка надстройки: файлы настроек лежат рядом с ней </summary>
        internal static readonly string AddInFolder = Path.GetDirectoryName(typeof(StBuild).Assembly.Location);

        public static string String_DisplaySeparator = "; ";
        public static string stringFail = "Fail";
        /// <summary> Список классификатора "Онтопроект", по строке на запись </summary>
        public static string PathOntology = Path.Combine(AddInFolder, "Ontology.txt");
        public static List<string> list_ResultOnt = new List<string>();
        public static List<string> _listResult = new List<string>();

        public static bool IsLinkedDocumentActive()
        {
            return StBuildCash._UiDoc.Document.IsLinked;
        }
    }

    /// <summary>
    /// Вспомогательные строки и файлы таблиц
    /// </summary>
    public static class StBuildStraux
    {
        public static string _Data_DisplaySupport = "Open; Function; LL; Koeff; CFD; Comments";
        public static string _Data_FileStructure = Path.Combine(StBuild.AddInFolder, "Structure.ifc");
    }

    /// <summary>
    /// Сообщения пользователю
    /// </summary>
    public static class msgUser
    {
        public static void MsgWar(string text)
        {
            MessageBox.Show(text, "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MsgErr(string text)
        {
            MessageBox.Show(text, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgOk(string text)
        {
            MessageBox.Show(text, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
