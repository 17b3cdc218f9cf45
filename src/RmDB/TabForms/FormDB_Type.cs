/*
 * Edits a type record: a key, an ID and a colour or icon path. The constructor loads the record
 * that clsDB_Type finds for the given element inside a using block. OK rejects an empty or
 * single-space key and tints the key box; otherwise it closes with DialogResult.OK. tb_key_KeyDown
 * marks the box MistyRose when the key is empty or already used by another row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using Autodesk.Revit.DB;
using Quavevia.Rm.Item.Data;
using Quavevia.Rm.Properties;
using Quavevia.Revit.Utils;

namespace Quavevia.Rm.RmDB.TabForms
{
    public partial class FormDB_Type : System.Windows.Forms.Form
    {
        #region Свойства и коночтрукторы
        /// <summary>
        /// ключ выбранной записи
        /// </summary>
        Element _key_Id;
        /// <summary>
        /// Список ключей Type
        /// </summary>
        List<string> _lst_keys;
        /// <summary>
        /// Создание или изменение
        /// </summary>
        bool _IsCreate;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Button btn_Ok;
        private Button btn_Cancel;
        public TextBox tb_Key;
        public TextBox tb_ID;
        private ToolTip toolTip1;
        public TextBox tb_Color;
        private Button btn_color;

        public FormDB_Type(Element key_Id, List<String> lst_keys, bool isCreate)
        {
            InitializeComponent();

            this._key_Id = key_Id;
            this._lst_keys = lst_keys;
            this._IsCreate = isCreate;

            try
            {
                using (var f = new clsDB_Type())
                {
                    // With no matching record, as for a new row, the boxes keep their designer
                    // values.
                    var s = f.findElement(this._key_Id);
                    if (s != null)
                    {
                        // A non-string Tag yields null, leaving the ID box empty.
                        this.tb_ID.Text = s.Tag as String;
                        this.tb_Key.Text = s.Name;
                        // A blank stored icon is replaced by the Color resource default.
                        this.tb_Color.Text = String.IsNullOrWhiteSpace(s.Icon) == true ? global::Quavevia.Rm.Properties.Resources.Color : s.Icon;
                    }
                }
            }
            catch (Exception e)
            {
                // Load errors are logged and swallowed, so the form still opens.
                LogMod.SendToLog_Error("Конструктор зоны спецификации=> " + e.Message);
            }
        }
        #endregion

        #region Кнопки
        void btn_Ok_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("btn_Ok_Click() -> Кнопка ОК");
            // Rejects "" and exactly one space; two spaces or a key already in _lst_keys still
            // pass.
            if (tb_Key.Text == "" || tb_Key.Text == " ")
            {
                // The handler ignores its arguments, so it is called with nulls just to repaint
                // the key box.
                tb_key_KeyDown(null, null);
                err_form_ErrMess.Text = "Не корректный ввод! \n<<<<<<<<<<<<<>>>>>>>>>>>>> \n";
                return;

            }
            err_form_ErrMess.Text = "";
            base.DialogResult = DialogResult.OK;
            base.Close();
            // Close returns to this handler, so this trace line still runs.
            LogMod.SendToLog_Trace("btn_Ok_Click() -> успешное закрытие окна создания зоны формы 'FormDB_Type'");
        }
        #endregion
        void btn_Cancel_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("btn_Cancel_Click() -> Кнопка Отменить");
            base.DialogResult = DialogResult.Cancel;
            base.Close();
            LogMod.SendToLog_Trace("btn_Cancel_Click() -> Закрытие зоны спецификации завершено ");
        }

        // Отмечает ключ: пустой или уже занятый другой строкой
        void tb_key_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the typed character is added, so typing the first letter into
            // an empty box still shows MistyRose until the next key.
            tb_Key.BackColor = tb_Key.Text == "" || _lst_keys.Contains(tb_Key.Text) ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
        }
    }
}
