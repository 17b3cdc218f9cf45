/*
 * Tests the dialogs that write rows into the database tables 1001 to 1003. Row builds an element
 * from space-separated name=value pairs. Tables declares the three tables with their key
 * parameters, two levels and rows 101, 102, 201 and 301, and Schedules adds one schedule per
 * table. Each test loads a model, edits a dialog's fields and clicks its OK button, answering any
 * message box through Dialogs.Answer. It then finds the written row by its key with Written.
 * Create mode is expected to add a row and a fourth schedule, while edit mode rewrites the given
 * row and keeps three.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Quavevia.Rm.RmDB.TabForms;
using Xunit;

namespace Quavevia.Rm.Tests
{
    public class TabFormsTests
    {
        /// <summary>
        /// Splits on spaces and then on '=', so a value cannot hold either character, and "name="
        /// gives value=''. tKC_Container becomes an integer parameter, and every other pair becomes
        /// a string.
        /// </summary>
        private static string Row(int id, int table, string parameters) =>
            $"<element id='{id}' category='{table}'>" + string.Concat(parameters.Split(' ').Select(p => p.Split('=')).Select(p =>
                p[0] == "tKC_Container" ? $"<p name='{p[0]}' int='{p[1]}'/>" : $"<p name='{p[0]}' value='{p[1]}'/>")) + "</element>";

        /// <summary>
        /// These are empty data parameters carried by both 1001 rows, which the data dialogs fill
        /// in.
        /// </summary>
        private const string Data = "toO_Open= tkC_Coefficient= tfF_Function= tLL_LiveLoad= tC_Color= tC_Comments= tCFD_CarryingFixedDevices= tid_Name_Display_Schedules=";

        private static readonly string Tables =
            "<category id='1001'><sub name='kS_Id'/></category><category id='1002'><sub name='ks_Id'/></category><category id='1003'><sub name='kL_IdLevel'/></category>" +
            "<element id='1' class='Level' category='OST_Levels' name='Level 1'/><element id='2' class='Level' category='OST_Levels' name='Level 2'/>" +
            Row(101, 1001, "kS_Id=A-100 tKC_Container=1 " + Data) + Row(102, 1001, "kS_Id=B-200 tKC_Container=0 " + Data) +
            Row(201, 1002, "ks_Id=01.01 tc_Comment= tsv_Insert_Value=x tid_Name_Display_Schedules=") +
            Row(301, 1003, "kL_IdLevel=Level_1 tC_Color= tC_Comments= tid_Name_Display_Schedules=");

        private const string Schedules =
            "<element id='501' class='ViewSchedule' schedule='1001'/><element id='502' class='ViewSchedule' schedule='1002'/><element id='503' class='ViewSchedule' schedule='1003'/>";

        /// <summary>
        /// Table ids are cast to BuiltInCategory to collect their rows. Single fails the test if no
        /// row or more than one row holds the key value.
        /// </summary>
        private static Element Written(Document doc, int table, string key, string value) =>
            new FilteredElementCollector(doc).OfCategory((BuiltInCategory)table).ToElements().Single(e => P(e, key) == value);

        /// <summary>
        /// AsValueString lets integer and string parameters both compare as text.
        /// </summary>
        private static string P(Element e, string name) => e.LookupParameter(name).AsValueString();

        // Копия ведомости остаётся только от новой строки
        private static int Views(Document doc) => new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)).ToElements().Count;

        /// <summary>
        /// In create mode a new row must get key C-300 while row 101 keeps A-100, and in edit mode
        /// row 101 itself becomes C-300. The display text must list field names, then " = " and the
        /// values. R1G2B3 must appear in ColColors with red 1, blue 3 and visible set. The edit
        /// colour R4G5B6A0 must not appear.
        /// </summary>
        [Theory, InlineData(true, "R1G2B3"), InlineData(false, "R4G5B6A0")]
        public void DataDialogWritesItsRow(bool isCreate, string color)
        {
            var doc = Dialogs.Model(Tables + Schedules);
            var form = new FormDB_Data(doc.GetElement(new ElementId(101)), doc, null, isCreate);
            form.tb_Key.Text = "C-300";
            form.cb_Open.Text = "Открытое";
            form.cb_Comments.Text = "Кухня";
            form.tb_Color.Text = color;
            Dialogs.Click(form, "Ok");

            var row = Written(doc, 1001, "kS_Id", "C-300");
            Assert.Equal(isCreate, row.Id.IntegerValue != 101);
            Assert.Equal(isCreate ? 4 : 3, Views(doc));
            Assert.Equal(color, P(row, "tC_Color"));
            Assert.Equal("Open; Function; LL; Koeff; CFD; Comments;  = Открытое; ; ; ; ; Кухня", P(row, "tid_Name_Display_Schedules"));
            Assert.Equal(isCreate, ColColors.Colors.Any(c => c.key_color == color && c.red_3dmodel == 1 && c.blue_3dmodel == 3 && c.visibility));
            Assert.Equal(isCreate ? "A-100" : "C-300", P(doc.GetElement(new ElementId(101)), "kS_Id"));
        }

        /// <summary>
        /// Row 102 must be written with key C-300 and the display text "Name: C-300; Comment: ".
        /// </summary>
        [Theory, InlineData(true), InlineData(false)]
        public void PriorityDialogWritesItsRow(bool isCreate)
        {
            var doc = Dialogs.Model(Tables + Schedules);
            var form = new FormDBDataPriority(doc.GetElement(new ElementId(102)), doc, null, isCreate);
            form.cb_Key.Text = "C-300";
            Dialogs.Click(form, "Ok");

            var row = Written(doc, 1001, "kS_Id", "C-300");
            Assert.Equal(isCreate, row.Id.IntegerValue != 102);
            Assert.Equal(isCreate ? 4 : 3, Views(doc));
            Assert.Equal("Name: C-300; Comment: ", P(row, "tid_Name_Display_Schedules"));
        }

        /// <summary>
        /// The ontology file's lines must land in StBuild.list_ResultOnt and in the template,
        /// joined by a literal \r and ended with ~. DbSchedule.VSchedule is set to table 1002's
        /// schedule before the dialog is built. AddValue_Click must append " - 02.01" to the
        /// template, which is written to tc_Comment. tsv_Insert_Value must be cleared from x.
        /// </summary>
        [Theory, InlineData(true), InlineData(false)]
        public void LegendDialogLoadsTheOntologyListAndWritesItsRow(bool isCreate)
        {
            StBuild.PathOntology = Path.GetTempFileName();
            File.WriteAllLines(StBuild.PathOntology, new[] { "Жилые", "Общественные" });
            var doc = Dialogs.Model(Tables + Schedules);
            DbSchedule.VSchedule = (ViewSchedule)doc.GetElement(new ElementId(502));
            var form = new FormDB_Legend(doc.GetElement(new ElementId(201)), new List<string>(), isCreate);
            Assert.Equal(@"Жилые\rОбщественные~", form.rb_Template.Text);
            Assert.Equal(new[] { "Жилые", "Общественные" }, StBuild.list_ResultOnt);
            form.tb_Key.Text = "02.01";
            // двойной щелчок по шаблону добавляет в него введённый ключ
            typeof(FormDB_Legend).GetMethod("AddValue_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, null });
            Dialogs.Click(form, "button_Ok");

            var row = Written(doc, 1002, "ks_Id", "02.01");
            Assert.Equal(isCreate, row.Id.IntegerValue != 201);
            Assert.Equal(isCreate ? 4 : 3, Views(doc));
            Assert.Equal(@"Жилые\rОбщественные~ - 02.01", P(row, "tc_Comment"));
            Assert.Equal("", P(row, "tsv_Insert_Value"));
            Assert.Equal(@"02.01; Жилые\rОбщественные~ - 02.01", P(row, "tid_Name_Display_Schedules"));
        }

        /// <summary>
        /// cb_Key must list the model's levels and be visible only in edit mode. Create takes the
        /// level from tb_ID. Edit keeps the row's key Level_1 in tb_ID and takes the level from
        /// cb_Key. Either way the key becomes Level 2 with no message box.
        /// </summary>
        [Theory, InlineData(true), InlineData(false)]
        public void LevelDialogListsTheLevelsAndWritesItsRow(bool isCreate)
        {
            var doc = Dialogs.Model(Tables + Schedules);
            DbSchedule.VSchedule = (ViewSchedule)doc.GetElement(new ElementId(503));
            var form = new FormDB_Level(doc.GetElement(new ElementId(301)), new List<string>(), isCreate);
            form.Show();
            Assert.Equal(new object[] { "Level 1", "Level 2" }, form.cb_Key.Items.Cast<object>());
            Assert.Equal(!isCreate, form.cb_Key.Visible);
            // создание: вводят ID; правка: tb_ID держит ключ строки, уровень выбирают в cb_Key
            form.tb_ID.Text = isCreate ? "Level 2" : "Level_1";
            if (!isCreate) form.cb_Key.SelectedItem = "Level 2";
            form.tb_Comments.Text = "Второй";
            Assert.Empty(Dialogs.Answer(() => Dialogs.Click(form, "button_Ok")));

            var row = Written(doc, 1003, "kL_IdLevel", "Level 2");
            Assert.Equal(isCreate, row.Id.IntegerValue != 301);
            Assert.Equal(isCreate ? 4 : 3, Views(doc));
            Assert.EndsWith("Id: Level 2;  Comment: Второй", P(row, "tid_Name_Display_Schedules"));
        }

        /// <summary>
        /// Row 102 starts with an empty key. Ok must show one Предупреждение box, keep the form
        /// open and leave the display text empty.
        /// </summary>
        [Fact]
        public void PriorityDialogRefusesAnEmptyKey()
        {
            var doc = Dialogs.Model(Tables + Schedules);
            var form = new FormDBDataPriority(doc.GetElement(new ElementId(102)), doc, null, false);
            Assert.Equal(new[] { "Предупреждение" }, Dialogs.Answer(() => Dialogs.Click(form, "Ok")));
            Assert.True(form.Visible);
            Assert.Equal("", P(doc.GetElement(new ElementId(102)), "tid_Name_Display_Schedules"));
            form.Close();
        }

        /// <summary>
        /// Editing row 101 to B-200, the key of row 102, must warn. A key no other row holds must
        /// be accepted silently and written to row 101.
        /// </summary>
        [Fact]
        public void ADuplicateKeyIsWarnedOfOnlyWhenAnotherRowHoldsIt()
        {
            var doc = Dialogs.Model(Tables + Schedules);
            var row = doc.GetElement(new ElementId(101));
            var form = new FormDB_Data(row, doc, null, false);
            form.tb_Key.Text = "B-200";
            Assert.Equal(new[] { "Предупреждение" }, Dialogs.Answer(() => Dialogs.Click(form, "Ok")));

            form = new FormDB_Data(row, doc, null, false);
            form.tb_Key.Text = "D-400";
            Assert.Empty(Dialogs.Answer(() => Dialogs.Click(form, "Ok")));
            Assert.Equal("D-400", P(row, "kS_Id"));
        }

        /// <summary>
        /// Without schedules, a create click must keep the form open, and table 1001 still has only
        /// its two rows.
        /// </summary>
        [Fact]
        public void WithoutTheTablesScheduleNothingIsWritten()
        {
            var doc = Dialogs.Model(Tables);
            var form = new FormDB_Data(doc.GetElement(new ElementId(101)), doc, null, true);
            form.tb_Key.Text = "C-300";
            Dialogs.Click(form, "Ok");
            Assert.True(form.Visible);
            Assert.Equal(2, new FilteredElementCollector(doc).OfCategory((BuiltInCategory)1001).ToElements().Count);
            form.Close();
        }

        /// <summary>
        /// From_Document_MouseClick reads the file at StBuildStraux._Data_FileStructure. Text
        /// without IFCPROPERTYENUMERATION must end with an Ошибка box. A file with one must end
        /// with a Сообщение box and put only the enumeration's lines, each ended by CRLF, into the
        /// template. The HEADER and IFCWALL lines must be dropped.
        /// </summary>
        [Fact]
        public void LegendLoadsCommentsFromAnIfcFileAndRefusesABadOne()
        {
            Dialogs.Model(Tables + Schedules);
            var form = new FormDB_Legend(null, new List<string>(), false);
            var load = typeof(FormDB_Legend).GetMethod("From_Document_MouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            form.Show();

            StBuildStraux._Data_FileStructure = Path.GetTempFileName();
            File.WriteAllText(StBuildStraux._Data_FileStructure, "nothing here");
            Assert.Equal("Ошибка", Dialogs.Answer(() => load.Invoke(form, new object[] { null, null })).Last());

            File.WriteAllLines(StBuildStraux._Data_FileStructure, new[] { "HEADER;", "#1=IFCPROPERTYENUMERATION('Виды',", "(IFCLABEL('Жилое')));", "#2=IFCWALL();" });
            Assert.Equal("Сообщение", Dialogs.Answer(() => load.Invoke(form, new object[] { null, null })).Last());
            Assert.Equal("#1=IFCPROPERTYENUMERATION('Виды',\r\n(IFCLABEL('Жилое')));\r\n", form.rb_Template.Text);
            form.Close();
        }
    }
}
