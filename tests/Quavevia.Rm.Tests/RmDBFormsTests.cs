/*
 * Exercises the row-editing dialogs of the database tables against a small XML model.
 * Dialogs.Model loads that model and also replaces StBuildCash._UiDoc. Each test builds a dialog
 * with Open for one row element and reads or edits its controls, many of them private and fetched
 * by reflection through Dialogs.Field. It then clicks a button and checks the DialogResult, the
 * error text or what was written back to the model. Open reloads the model on every call, so each
 * dialog sees fresh rows. Protected event handlers are fired through Raise, which stands in for
 * key presses and mouse clicks.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Quavevia.Rm.RmDB.TabForms;
using Xunit;

namespace Quavevia.Rm.Tests
{
    public class RmDBFormsTests
    {
        /// <summary>
        /// The same guid is given to row 161's tG_Guid and to the ADSK_Номер parameter element 171,
        /// so that row's parameter exists in the model.
        /// </summary>
        private const string Guid1 = "5a1e2b3c-0000-4000-8000-000000000001";

        /// <summary>
        /// Table 1011 holds rows 111 and 112, and table 1015 holds zone 151, whose schedule 511 is
        /// named Зоны. Table 1016 holds rows 161 to 163. The two rooms carry ADSK_Номер values 101
        /// and 102. Row 112 has an empty tI_Icon.
        /// </summary>
        private const string Model =
            "<element id='111' category='1011'><p name='kS_Name' value='П1'/><p name='tS_ID' value='1'/><p name='tI_Icon' value='R255G255B0'/></element>" +
            "<element id='112' category='1011'><p name='kS_Name' value='П2'/><p name='tS_ID' value='2'/><p name='tI_Icon' value=''/></element>" +
            "<element id='151' category='1015'><p name='kS_Name' value='З1.1'/><p name='tS_ID' value='1.1'/><p name='tA_Assertion' value='calc'/>" +
            "<p name='tT_Template' value='&lt;Номер&gt;'/><p name='tO_OutTemplate' int='1'/></element><element id='511' class='ViewSchedule' name='Зоны' schedule='1015'/>" +
            "<element id='161' category='1016'><p name='kS_Name' value='Номер'/><p name='tG_Guid' value='" + Guid1 + "'/><p name='tA_Assertion' value='iff'/>" +
            "<p name='tT_Template' value='&lt;Номер&gt;'/><p name='tM_Mark' value=''/></element>" +
            "<element id='162' category='1016'><p name='kS_Name' value='Площадь'/><p name='tG_Guid' value='Площадь'/><p name='tT_Template' value=''/></element>" +
            // строка за параметром, которого в модели уже нет
            "<element id='163' category='1016'><p name='kS_Name' value='Удалён'/><p name='tG_Guid' value='5a1e2b3c-0000-4000-8000-0000000000ff'/></element>" +
            "<element id='171' class='ParameterElement' name='ADSK_Номер' guid='" + Guid1 + "'/><element id='172' class='ParameterElement' name='Площадь'/>" +
            "<element id='701' class='Room' category='OST_Rooms'><p name='ADSK_Номер' value='101'/></element>" +
            "<element id='702' class='Room' category='OST_Rooms'><p name='ADSK_Номер' value='102'/></element>";

        /// <summary>
        /// Any dialog name not matched falls through to the mark constructor, which gets the row
        /// itself as its only element. keys lists the keys other rows already hold, and it is
        /// passed as null for the mark constructor.
        /// </summary>
        private static Form Open(string dialog, int id, List<string> keys)
        {
            var doc = Dialogs.Model(Model);
            var row = doc.GetElement(new ElementId(id));
            switch (dialog)
            {
                case nameof(FormDB_Position): return new FormDB_Position(row, keys, false);
                case nameof(FormDB_SubPosition): return new FormDB_SubPosition(row, keys, false);
                case nameof(FormDB_Type): return new FormDB_Type(row, keys, false);
                case nameof(FormDB_SubZoneID): return new FormDB_SubZoneID(row, keys, false);
                // FormDB_SubZone also takes the table's schedule, element 511, and is given null
                // as its last argument.
                case nameof(FormDB_SubZone): return new FormDB_SubZone((ViewSchedule)doc.GetElement(new ElementId(511)), row, keys, false, null);
                default: return new FormDB_MarkConstructor(row, false, true, new List<Element> { row });
            }
        }

        /// <summary>
        /// Invokes the protected OnXxx method of Control by reflection, which raises the event and
        /// runs the form's handlers as a user action would.
        /// </summary>
        private static void Raise(Control control, string handler, System.EventArgs e) =>
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        /// <summary>
        /// The key and colour boxes must show the row's values, and btn_Ok must close with OK. Row
        /// 112's empty tI_Icon is expected to show as R255G255B255.
        /// </summary>
        [Theory]
        [InlineData(nameof(FormDB_Position), 111, "П1", "R255G255B0")]
        [InlineData(nameof(FormDB_SubPosition), 112, "П2", "R255G255B255")]
        [InlineData(nameof(FormDB_Type), 111, "П1", "R255G255B0")]
        [InlineData(nameof(FormDB_SubZoneID), 112, "П2", "R255G255B255")]
        [InlineData(nameof(FormDB_SubZone), 151, "З1.1", "R255G255B255")]
        public void RowDialogShowsItsRowAndClosesWithOk(string dialog, int id, string key, string color)
        {
            using (var form = Open(dialog, id, new List<string>()))
            {
                Assert.Equal(key, Dialogs.Field<TextBox>(form, "tb_Key").Text);
                Assert.Equal(color, Dialogs.Field<TextBox>(form, "tb_Color").Text);
                Dialogs.Click(form, "btn_Ok");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>
        /// An empty key must keep the dialog open, with DialogResult.None and a message starting
        /// "Не корректный ввод!". Only some dialogs also tint the key box MistyRose, as marksTheKey
        /// records. Zone 151 is used for FormDB_SubZone, and row 111 is used for the others.
        /// </summary>
        [Theory]
        [InlineData(nameof(FormDB_Position), true)]
        [InlineData(nameof(FormDB_SubPosition), false)]
        [InlineData(nameof(FormDB_Type), true)]
        [InlineData(nameof(FormDB_SubZoneID), false)]
        [InlineData(nameof(FormDB_SubZone), true)]
        public void RowDialogRefusesAnEmptyKey(string dialog, bool marksTheKey)
        {
            using (var form = Open(dialog, dialog == nameof(FormDB_SubZone) ? 151 : 111, new List<string>()))
            {
                var key = Dialogs.Field<TextBox>(form, "tb_Key");
                key.Text = "";
                Dialogs.Click(form, "btn_Ok");
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.StartsWith("Не корректный ввод!", Dialogs.Field<Label>(form, "err_form_ErrMess").Text);
                Assert.Equal(marksTheKey, key.BackColor == Color.MistyRose);
            }
        }

        /// <summary>
        /// Enter in the key box checks the text against the keys passed in. П2 is in the list and
        /// turns the box MistyRose. П3 is not, which restores SystemColors.Window.
        /// </summary>
        [Fact]
        public void KeyTypedIsMarkedWhenAnotherRowHoldsIt()
        {
            using (var form = Open(nameof(FormDB_Position), 111, new List<string> { "П2" }))
            {
                var key = Dialogs.Field<TextBox>(form, "tb_Key");
                key.Text = "П2";
                Raise(key, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(Color.MistyRose, key.BackColor);
                key.Text = "П3";
                Raise(key, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(SystemColors.Window, key.BackColor);
            }
        }

        /// <summary>
        /// Zone 151's tA_Assertion 'calc' must be selected among iff, calc and manual, and
        /// tO_OutTemplate=1 must check chb_OutTemplate. btn_OpenGroup must put &lt;Номер&gt; back
        /// into the cleared template. btn_ID_Schedule must replace the ID 1.1 with the schedule
        /// name Зоны.
        /// </summary>
        [Fact]
        public void ZoneDialogShowsTheZoneAndTakesTheScheduleIdAndTheGroupTemplate()
        {
            using (var form = (FormDB_SubZone)Open(nameof(FormDB_SubZone), 151, new List<string>()))
            {
                Assert.Equal("calc", form.cb_IDType.Text);
                Assert.Equal(new object[] { "iff", "calc", "manual" }, form.cb_IDType.Items.Cast<object>());
                Assert.True(Dialogs.Field<CheckBox>(form, "chb_OutTemplate").Checked);
                form.rb_Template.Text = "";
                Dialogs.Click(form, "btn_OpenGroup");
                Assert.Equal("<Номер>", form.rb_Template.Text);
                Assert.Equal("1.1", form.tb_ID.Text);
                Dialogs.Click(form, "btn_ID_Schedule");
                Assert.Equal("Зоны", form.tb_ID.Text);
            }
        }

        /// <summary>
        /// Row 161's template and condition must load into the form. cb_Value must list ADSK_Номер
        /// of both rooms, 101 then 102, which is the parameter whose guid the row holds. After the
        /// template is changed to Этаж, btn_Ok must still close with OK.
        /// </summary>
        [Fact]
        public void MarkConstructorShowsItsRowAndTheParametersValuesAndClosesWithOk()
        {
            using (var form = (FormDB_MarkConstructor)Open(nameof(FormDB_MarkConstructor), 161, null))
            {
                Assert.Equal("<Номер>", form.rb_Template.Text);
                Assert.Equal("iff", form.ConditionComboBox.Text);
                Assert.Equal(new object[] { "101", "102" }, form.cb_Value.Items.Cast<object>());
                form.rb_Template.Text = "Этаж";
                Dialogs.Click(form, "btn_Ok");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>
        /// Two cases name a parameter that another row of the zone already uses. Row 161 names
        /// Площадь in lower case, so the match is expected to ignore case, and row 162 names the
        /// guid of Номер. A blank template gives the input error instead. Answer dismisses any
        /// modal box the click opens, so the test cannot block.
        /// </summary>
        [Theory]
        [InlineData(161, "площадь", "Выбранный параметр уже указан в этой зоне спецификации.\n")]
        [InlineData(162, Guid1, "Выбранный параметр уже указан в этой зоне спецификации.\n")]
        [InlineData(161, " ", "Не корректный ввод данных \n------------------------ \n")]
        public void MarkConstructorRefusesAParameterTheZoneAlreadyUses(int id, string template, string message)
        {
            using (var form = (FormDB_MarkConstructor)Open(nameof(FormDB_MarkConstructor), id, null))
            {
                form.rb_Template.Text = template;
                Dialogs.Answer(() => Dialogs.Click(form, "btn_Ok"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(message, Dialogs.Field<TextBox>(form, "tb_ErrorMote").Text);
            }
        }

        /// <summary>
        /// A click with the text unbalanced must add the missing angle brackets: empty text becomes
        /// &lt;&gt;, abc&gt; gains a leading &lt;, and &lt;abc gains a trailing &gt;. With the
        /// caret inside a complete placeholder such as &lt;Номер&gt;, the text must stay as it is.
        /// The name without brackets must instead go into row 161's tM_Mark.
        /// </summary>
        [Theory]
        [InlineData("", 0, "<>", "")]
        [InlineData("abc>", 0, "<abc>", "")]
        [InlineData("<abc", 2, "<abc>", "")]
        [InlineData("<Номер>", 3, "<Номер>", "Номер")]
        public void ClickInTheTemplateCompletesItsBracketsOrTakesThePlaceholderAsTheMark(string text, int caret, string completed, string mark)
        {
            using (var form = (FormDB_MarkConstructor)Open(nameof(FormDB_MarkConstructor), 161, null))
            {
                form.Show();
                form.rb_Template.Text = text;
                form.rb_Template.SelectionStart = caret;
                Raise(form.rb_Template, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(completed, form.rb_Template.Text);
                // The mark is read back through StBuildCash._UiDoc, which Dialogs.Model set when
                // Open loaded the model.
                Assert.Equal(mark, StBuildCash._UiDoc.Document.GetElement(new ElementId(161)).LookupParameter("tM_Mark").AsString());
            }
        }

        /// <summary>
        /// FormDB_Parameters takes a parameter name rather than a row and must show it in
        /// cb_NamePast.
        /// </summary>
        [Fact]
        public void ParametersDialogShowsTheParameterAndClosesWithOk()
        {
            using (var form = new FormDB_Parameters("Площадь", false))
            {
                Assert.Equal("Площадь", Dialogs.Field<ComboBox>(form, "cb_NamePast").Text);
                Dialogs.Click(form, "btn_Ok");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
