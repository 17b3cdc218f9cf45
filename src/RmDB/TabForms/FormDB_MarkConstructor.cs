/*
 * Edits one mark-constructor row: a template string, a condition and a list of candidate values.
 * The constructor finds the row through clsDB_MarkConstructor. It then fills blank fields for a
 * new row or the stored template and condition for an existing one. It lists the distinct values
 * of the row's parameter found on the current Revit document's non-type elements, and collects the
 * keys of the sibling subzones. OK checks the template against the parameters already used by the
 * row's conditions before closing with DialogResult.OK. Clicking inside the template box completes
 * or records the angle-bracketed name under the caret. Each operation opens its own
 * clsDB_MarkConstructor inside a using block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NLog;
using Autodesk.Revit.DB;
using System.Linq;
using Quavevia.Rm.RmDB.TabHandlers;
using Quavevia.Rm.RmCommon.Item.Classes;
using Quavevia.Revit.Utils;

namespace Quavevia.Rm.RmDB.TabForms
{
    public partial class FormDB_MarkConstructor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited; passed to every findElement, get_mark_constructor_IF and
        /// update_mark_constructor_Mark call in this form.
        /// </summary>
        Element _key_Id;

        /// <summary>
        /// The "tb_Key" text of each subzone element given to the constructor, with nulls dropped;
        /// assigned only when the row is found.
        /// </summary>
        List<String> _lst_keys;

        bool isDefEnabled = false;
        /// <summary>
        /// True for a new row; chb_LoadValue_CheckedChanged reloads values only when this is false.
        /// </summary>
        bool _IsCreate = false;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Button btn_Ok;
        private Button btn_Cancel;
        private Label label2;
        private Button btn_Del_Parameter;
        public ComboBox ConditionComboBox;
        public RichTextBox rb_Template;
        public RichTextBox rb_TemplateGroup;
        private Label label3;
        private Label label4;
        private Label label5;
        private CheckBox chb_LoadValue;
        public ComboBox cb_Value;
        private Label label6;
        private Label label7;

        #region Конструктор
        public FormDB_MarkConstructor(Element key_Id, bool isCreate, bool isDefaultEnabled, List<Element> lst_keys_subzone )
        {
            // Must run before the try block, because every loader below writes into controls
            // created here.
            InitializeComponent();
            try
            {

                _key_Id = key_Id;
                _IsCreate = isCreate;
                isDefEnabled = isDefaultEnabled;
            

            using (var f = new clsDB_MarkConstructor())
            {
                // A null result skips all loading, so the fields keep their designer defaults and
                // _lst_keys stays null.
                var m = f.findElement(key_Id);
                if (m != null)
                {           
                    if (isCreate) btn_IF_Create();
                    else
                    {
                        btn_IF_Load(m);
                    }

                    // The row's Tag must hold a GUID string; otherwise Guid.Parse throws, the
                    // catch below logs it, and _lst_keys is never assigned.
                    cb_Value_Load(m);

                    // For example, three subzone elements of which one has no "tb_Key" text give a
                    // list of two keys.
                    _lst_keys = lst_keys_subzone.Select(x => f.findText(x, "tb_Key")).Where(x => x != null).ToList();
                }
            }
            LogMod.SendToLog_Trace("Формирование окна знщачения марки");
            }catch(Exception ex)
            {
                // Only the message is logged; the form still opens with whatever was filled before
                // the failure.
                LogMod.SendToLog_Error("при формировании окна знщачения марки" + ex.Message);
            }
        }

        #endregion


        #region Btn
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Форма Добавления значения марки -> Кнопка Отменить");
            // DialogResult is not set here, so a caller using ShowDialog receives Cancel.
            base.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Форма Добавления значения марки -> Кнопка Ок");
                // Trimming makes whitespace-only input count as empty and strips padding before
                // the exact comparisons below.
                string Template = rb_Template.Text
                .TrimStart().TrimEnd();
                // Input is rejected only when both the template and the value text are empty; a
                // typed value alone passes.
                if (String.IsNullOrWhiteSpace(Template) && cb_Value.Text == "")
                {
                    tb_ErrorMote.AppendText("Не корректный ввод данных \n------------------------ \n");
                    return;
                }

                // A template with both "<" and ">" anywhere, such as "<Width>", returns silently
                // and the dialog stays open.
                if (Template.Contains("<") && Template.Contains(">")) return;

                using (var f = new clsDB_MarkConstructor())
                {
                    // Each condition of this row names a Depending_parameter; the template must
                    // not match any of them.
                    var List_IFs = f.get_mark_constructor_IF(_key_Id);
                    foreach (var param_info in List_IFs)
                    {
                        
                        var p = f.param(param_info.Depending_parameter);
                        // A shared parameter is matched by GUID text with an exact, case-sensitive
                        // comparison; Guid.ToString gives the lowercase hyphenated form, so an
                        // uppercase GUID does not match.
                        if(p?.IsShared == true)
                        {
                           
                            string guid = p.GuidParameter.ToString();
                           
                            if (
                                string.Equals(Template, guid)
                                )
                            {

                                MessageBox.Show("Выбранный параметр уже указан в этой зоне спецификации.");
                                tb_ErrorMote.Text = "Выбранный параметр уже указан в этой зоне спецификации.\n";
                                return;
                            }
                        }
                        else
                        if (
                            string.Equals(Template, f.NameParam(param_info.Depending_parameter), StringComparison.OrdinalIgnoreCase))
                        {
                            // A match on a BuiltInParameter gets its own message; every other
                            // match reports a duplicate.
                            if(p is BuiltInParameter)
                            {
                                MessageBox.Show("Нельзя использовать исходный параметр Revit.");
                                tb_ErrorMote.Text = "Нельзя использовать исходный параметр Revit.\n";
                                return;
                            }

                            MessageBox.Show("Выбранный параметр уже указан в этой зоне спецификации.");
                            tb_ErrorMote.Text = "Выбранный параметр уже указан в этой зоне спецификации.\n";
                            return;
                        }
                    }
            }
            
            // Reached only when no condition matched; the error box is cleared before the dialog
            // closes with OK.
            RemoveMsg();
            LogMod.SendToLog_Trace("Успешное закрытие окна по кнопку ОК -> FormDB_MarkConstructor");
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
        #endregion

        #region Events
        void rb_Template_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
               
                // indexStart is the last "<" before the caret. indexEnd is one past the first ">"
                // at or after the caret, or 0 when there is none, because -1 + 1 = 0.
                int startIndex = rb_Template.SelectionStart;
                //Находит нужную часть выражения 
                int indexStart = rb_Template.Text.Substring(0, startIndex).LastIndexOf("<");
                int indexEnd = rb_Template.Text.IndexOf(">", startIndex) + 1;

                //Обработка права и лева
                if (indexStart == -1 && indexEnd >= rb_Template.Text.IndexOf(">") && rb_Template.Text.IndexOf(">") > 0)
                {
                    // Case: no "<" before the caret but a ">" after it. For "Width>" with the
                    // caret at 0, this gives "<Width>" with the caret at 2. Setting Text resets
                    // the caret, so SelectionStart is set again.
                    rb_Template.Text = rb_Template.Text.Insert(startIndex, "<");
                    rb_Template.SelectionStart = startIndex == 0 ? 2 : startIndex + 1;

                }
                else
                if (indexStart == -1 && indexEnd <= 0)
                {
                    // Case: no brackets around the caret. For "ab" with the caret at 2, this gives
                    // "ab<>" with the caret at 3, between the brackets. At position 0 the caret
                    // goes to 2, after both brackets.
                    rb_Template.Text = rb_Template.Text.Insert(startIndex, "<>");

                    rb_Template.SelectionStart = startIndex == 0 ? 2 : startIndex + 1;

                }
                else
                if (indexStart != -1 && indexEnd <= 0 && rb_Template.Text.IndexOf(">") == -1)
                {
                    // Case: an open "<" and no ">" anywhere in the text. ">" is appended, so
                    // "<Width" becomes "<Width>", and the caret moves to the end.
                    rb_Template.SelectionStart = rb_Template.Text.Length;
                    rb_Template.Text = rb_Template.Text.Insert(rb_Template.SelectionStart, ">");
                    rb_Template.SelectionStart = rb_Template.Text.Length;
                }
                else
                if (indexStart != -1 && indexEnd > 0 && rb_Template.Text.IndexOf(">") > 0)
                {
                    // Case: the caret is inside a pair. For "<Width>" with the caret at 3,
                    // indexStart becomes 1 and the length is 7-1-1=5, which gives "Width".
                    string name = rb_Template.Text.Substring(++indexStart, indexEnd - indexStart - 1);

                    using (var f = new clsDB_MarkConstructor())
                    {
                        // The row's Tag GUID picks the parameter that the extracted name is stored
                        // against.
                        clsParameter param = new clsParameter(Guid.Parse(f.findElement(_key_Id).Tag as string));
                        f.update_mark_constructor_Mark(param.parameter, name, _key_Id);
                    }

                    rb_Template.SelectionStart = startIndex;
                } 
              
            }
            catch (Exception ex)
            {
                // Errors such as a missing row or a non-GUID Tag are only logged.
                LogMod.SendToLog_Error("xx " + ex.Message);
            }
        }

        private void chb_LoadValue_CheckedChanged(object sender, EventArgs e)
        {
            RemoveMsg();

            // In create mode only the error box is cleared; in edit mode the values and the delete
            // button are rebuilt from the row's parameter.
            if (!_IsCreate)
            {
                try
                {
                    using (var f = new clsDB_MarkConstructor())
                    {
                        var m = f.findElement(_key_Id);
                        clsParameter param = new clsParameter(Guid.Parse(m.Tag as string));
                        cb_Value_Load(param.parameter);
                        btn_OnOff_Load(param.parameter, m.Id);
                    }

                }
                catch (Exception ex)
                {
                    LogMod.SendToLog_Error("Загрузка значений параметра " + ex.Message);
                }
            }

        }

        void btn_Del_Parameter_Click(Object sender, EventArgs e)
        {
          
            // Only the text box is cleared after confirmation; the stored row is not changed here.
            if(MessageBox.Show("Вы действительно хотите удалить параметр?","Параметр",MessageBoxButtons.YesNo)==DialogResult.Yes)
            rb_Template.Text = "";
        }
        #endregion

        #region Загрузка
        void RemoveMsg()
        {
            tb_ErrorMote.Clear();
        }

        // Новая строка: пустые шаблон, условие и значения
        void btn_IF_Create()
        {
            rb_Template.Clear();
            ConditionComboBox.Text = "";
            // Only the value list is emptied; any text already typed into cb_Value stays.
            cb_Value.Items.Clear();
        }

        // Шаблон и условие строки
        void btn_IF_Load(Item.Data.DBItem m)
        {
            rb_Template.Text = m.Template;
            ConditionComboBox.Text = m.Assertion;
        }

        // Значения параметра строки в модели
        void cb_Value_Load(Item.Data.DBItem m)
        {
            // Guid.Parse throws when the Tag is null or is not a GUID string.
            cb_Value_Load(new clsParameter(Guid.Parse(m.Tag as string)).parameter);
        }

        // Значения параметра у элементов модели
        void cb_Value_Load(ParameterElement parameter)
        {
            cb_Value.Items.Clear();
            // Scans every non-type element in the active document and looks the parameter up by
            // name. Missing or empty values are dropped and duplicates removed with case-sensitive
            // string equality. Walls showing "100", "100" and "200" give two items.
            cb_Value.Items.AddRange(new FilteredElementCollector(StBuildCash._UiDoc.Document).WhereElementIsNotElementType()
                .Select(e => e.LookupParameter(parameter.Name)?.AsValueString()).Where(v => !string.IsNullOrEmpty(v)).Distinct().ToArray<object>());
        }

        // Удалить параметр можно, когда он есть у строки
        void btn_OnOff_Load(ParameterElement parameter, ElementId id)
        {
            // Enabled only when both the parameter and the element id are present.
            btn_Del_Parameter.Enabled = parameter != null && id != null;
        }
        #endregion
    }
}
