/*
 * Tests the room-naming dialogs and DBSubZoneByName against small XML models. Each test loads a
 * model through Dialogs.Model, takes one element and builds a dialog with lists that name room
 * parameters. It then either selects a combo box item and checks what was written into the room,
 * or checks the items and check marks the dialog fills in. Setting SelectedIndex is expected to
 * write at once, so no OK button is clicked. Types and Key together build curtain system types and
 * a key element whose type description decides which field of those types is listed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Quavevia.Forms;
using Quavevia.Rm.McRm.Forms.Database.RmDB;
using Xunit;

namespace Quavevia.Rm.Tests
{
    public class RoomDialogTests
    {
        // Типы навесных систем: у Б имя в SPACE_NAME, у третьего марка - стоп-символ
        private const string Types =
            "<element id='801' class='ElementType' category='OST_CurtainSystems' name='Витраж А'><p builtin='ELEM_NAME_PARAM' value='Витраж А'/>" +
            "<p builtin='ALL_MODEL_MARK' value='В-1'/><p builtin='DOOR_NUMBER' value='Д1'/><p builtin='ALL_MODEL_TYPE_COMMENTS' value='К1'/></element>" +
            "<element id='802' class='ElementType' category='OST_CurtainSystems' name='Витраж Б'><p builtin='SPACE_NAME' value='Витраж Б'/>" +
            "<p builtin='ALL_MODEL_MARK' value='В-2'/><p builtin='DOOR_NUMBER' value='Д2'/><p builtin='ALL_MODEL_TYPE_COMMENTS' value='К2'/></element>" +
            "<element id='803' class='ElementType' category='OST_CurtainSystems' name='Стоп'><p builtin='ELEM_NAME_PARAM' value='Стоп'/>" +
            "<p builtin='ALL_MODEL_MARK' value='-'/><p builtin='DOOR_NUMBER' value='Д3'/><p builtin='ALL_MODEL_TYPE_COMMENTS' value='К3'/></element>" +
            "<element id='804' class='ElementType' category='OST_CurtainSystems' name='Витраж Г'><p builtin='ELEM_NAME_PARAM' value='Витраж Г'/>" +
            "<p builtin='ALL_MODEL_MARK' value='В-4'/><p builtin='DOOR_NUMBER' value='Д4'/><p builtin='ALL_MODEL_TYPE_COMMENTS' value='К4'/></element>";

        // Ключевой элемент 750: описание типа {0} - в его типе 751, FROM_ROOM = {1}, связанные id - в параметре {2}
        private const string Key = "<element id='751' class='ElementType'><p builtin='ALL_MODEL_TYPE_NAME' value='{0}'/></element>" +
            "<element id='750' type='751'><p name='FROM_ROOM' value='{1}'/><p name='{2}' value='802;804;'/></element>";

        /// <summary>
        /// Loads the model, which also becomes StBuildCash._UiDoc, and returns the element with the
        /// given id. Its Document is used later to build DBSubZoneByName.
        /// </summary>
        private static Element Open(string elements, int id) => Dialogs.Model(elements).GetElement(new ElementId(id));

        /// <summary>
        /// The list pairs "integer|7101" with "string|Имя", the id and the name of the same room
        /// parameter. The form must show Офис and then write the newly selected Склад straight into
        /// Имя.
        /// </summary>
        [Fact]
        public void RoomFFCComboBoxWritesTheSelectedNameIntoTheRoom()
        {
            var room = (Room)Open("<element id='701' class='Room' category='OST_Rooms'><p name='Имя' id='7101' value='Офис'/></element>", 701);
            using (var form = new RoomFFCComboBox(null, room, new List<string> { "integer|7101", "string|Имя" }))
            {
                Assert.Equal("Офис", form.Pm_Name.Text);
                form.Pm_Name.Items.AddRange(new object[] { "Офис", "Склад" });
                form.Pm_Name.SelectedIndex = 1;
                Assert.Equal("Склад", room.LookupParameter("Имя").AsString());
            }
        }

        /// <summary>
        /// The first list drives Pm_Name and the other six fill the labels. p4 is an integer, so
        /// its label must show "4". After Склад is selected, only the first parameter changes and
        /// the other six keep their values.
        /// </summary>
        [Fact]
        public void RoomNames_NameComboBoxShowsTheRoomsValuesAndWritesTheSelectedName()
        {
            // 7104 - целый параметр: его AsString - null, читается AsValueString
            var room = (Room)Open("<element id='701' class='Room' category='OST_Rooms'>" + string.Concat(Enumerable.Range(1, 7).Select(i =>
                i == 4 ? "<p name='p4' id='7104' int='4'/>" : $"<p name='p{i}' id='710{i}' value='v{i}'/>")) + "</element>", 701);
            // Each entry pairs "integer|710i" with "string|pi", the id and the name of parameter
            // i.
            var l = Enumerable.Range(1, 7).Select(i => new List<string> { $"integer|710{i}", $"string|p{i}" }).ToList();
            using (var form = new RoomNames_NameComboBox(null, room, l[0], l[1], l[2], l[3], l[4], l[5], l[6]))
            {
                Assert.Equal(new[] { "v2", "v3", "4", "v5", "v6", "v7" }, new[] { form.L_Koeff, form.L_open, form.L_Zhil, form.L_nazn, form.L_comments, form.L_cfd }.Select(c => c.Text));
                form.Pm_Name.Items.AddRange(new object[] { "v1", "Склад" });
                form.Pm_Name.SelectedIndex = 1;
                Assert.Equal(new[] { "Склад", "v2", "v3", "4", "v5", "v6", "v7" }, room.Parameters.Select(p => p.AsValueString()));
            }
        }

        /// <summary>
        /// The room in each test gets one parameter per name, in this order, with ids 7200 to 7204
        /// and values Позиция1 to Тип1.
        /// </summary>
        private static readonly string[] Names = { "Позиция", "Подпозиция", "Зона", "Подзона", "Тип" };

        [Fact]
        public void RoomNamesComboBoxWritesTheSelectedPositionAndKeepsTheOthers()
        {
            var room = (Room)Open("<element id='701' class='Room' category='OST_Rooms'>" +
                string.Concat(Names.Select((n, i) => $"<p name='{n}' id='720{i}' value='{n}1'/>")) + "</element>", 701);
            // Each name gives two lists: the name three times, then the name twice followed by its
            // id 720i. This yields the ten arguments the constructor takes in pairs.
            var l = Names.SelectMany((n, i) => new[] { new List<string> { n, n, n }, new List<string> { n, n, "720" + i } }).ToList();
            using (var form = new RoomNamesComboBox(null, room, l[0], l[1], l[2], l[3], l[4], l[5], l[6], l[7], l[8], l[9]))
            {
                Assert.Equal("Зона1", form.Pm_Zone.Text);
                form.Pm_Position.Items.AddRange(new object[] { "Позиция1", "Позиция2" });
                form.Pm_Position.SelectedIndex = 1;
                // Only Позиция changes, to Позиция2; the other four parameters keep their values
                // ending in 1.
                Assert.Equal(new[] { "Позиция2", "Подпозиция1", "Зона1", "Подзона1", "Тип1" }, room.Parameters.Select(p => p.AsString()));
            }
        }

        /// <summary>
        /// For each of the five names in turn, the second list of that pair is null. The error
        /// label must then name that parameter. The room here has no parameters at all.
        /// </summary>
        [Fact]
        public void RoomNamesComboBoxNamesTheFirstParameterMissingFromTheProject()
        {
            var room = (Room)Open("<element id='701' class='Room' category='OST_Rooms'/>", 701);
            for (int missing = 0; missing < Names.Length; missing++)
            {
                var l = Names.SelectMany((n, i) => new[] { new List<string> { n, n, n }, i == missing ? null : new List<string> { n, n, "1" } }).ToList();
                using (var form = new RoomNamesComboBox(null, room, l[0], l[1], l[2], l[3], l[4], l[5], l[6], l[7], l[8], l[9]))
                    Assert.Equal("В проекте нет параметра \"" + Names[missing] + "\". Укажите его в \"Настройка индивидуальных параметров\"", form.MsgError.Text);
            }
        }

        /// <summary>
        /// Descriptions 1 to 4 pick the listed field. Description 1 lists names, from
        /// ELEM_NAME_PARAM or, for Витраж Б, SPACE_NAME. Description 2 lists ALL_MODEL_MARK, 3
        /// lists DOOR_NUMBER and 4 lists ALL_MODEL_TYPE_COMMENTS. Any other text falls back to
        /// names. Type 803, whose mark is '-', is left out of every list.
        /// </summary>
        [Theory]
        [InlineData("Описание типа 1", "Витраж А,Витраж Б,Витраж Г")]
        [InlineData("Описание типа 2", "В-1,В-2,В-4")]
        [InlineData("Описание типа 3", "Д1,Д2,Д4")]
        [InlineData("Описание типа 4", "К1,К2,К4")]
        [InlineData("Другое", "Витраж А,Витраж Б,Витраж Г")]
        public void DBSubZoneByNameListsTheFieldTheTypeDescriptionChoosesWithoutStopSymbol(string description, string expected)
        {
            // FROM_ROOM here holds its own name, and the linked ids 802;804; sit in
            // TO_ONE_ELEMENT.
            var key = Open(Types + string.Format(Key, description, "FROM_ROOM", "TO_ONE_ELEMENT"), 750);
            using (var form = new DBSubZoneByName(key.Document, key))
                Assert.Equal(expected, string.Join(",", form.checkedListBox1.Items.Cast<string>()));
        }

        /// <summary>
        /// After the form is shown, the items for types 802 and 804 must be checked when FROM_ROOM
        /// names the parameter that holds those ids. When FROM_ROOM holds FROM_ROOM instead,
        /// nothing is checked even though TO_ONE_ELEMENT has the ids.
        /// </summary>
        [Theory]
        [InlineData("Другое", "TO_ONE_ELEMENT", "TO_ONE_ELEMENT", "Витраж Б,Витраж Г")]
        [InlineData("Другое", "TO_MANY_ELEMENT", "TO_MANY_ELEMENT", "Витраж Б,Витраж Г")]
        [InlineData("Другое", "FROM_ROOM", "TO_ONE_ELEMENT", "")]
        [InlineData("Описание типа 2", "TO_ONE_ELEMENT", "TO_ONE_ELEMENT", "В-2,В-4")]
        public void DBSubZoneByNameShownChecksTheLinkedIds(string description, string fromRoom, string linkParameter, string expected)
        {
            var key = Open(Types + string.Format(Key, description, fromRoom, linkParameter), 750);
            using (var form = new DBSubZoneByName(key.Document, key))
            {
                form.Show();
                // Processes pending messages so that the work done when the form is shown has run
                // before CheckedItems is read.
                Application.DoEvents();
                Assert.Equal(expected, string.Join(",", form.checkedListBox1.CheckedItems.Cast<string>()));
            }
        }
    }
}
