/*
 * Edits one position record: a key, a read-back ID and a colour or icon file path. The constructor
 * fills the boxes from the record that clsDB_Position finds for the given element. The colour
 * button swaps in an image file path, and OK closes only when the key is not empty. Keys of other
 * rows are used only to tint the key box when it is empty or duplicated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;
using Autodesk.Revit.DB;
using Quavevia.Rm.Item.Data;
using Quavevia.Revit.Utils;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма для создания позиций
    /// </summary>
    public partial class FormDB_Position : System.Windows.Forms.Form
    {
        #region Поля. Свойства. Конструктор.
        // ключ выбранной записи
        Element _Id;
        /// <summary>
        /// Keys of the other rows; read only by tb_key_KeyDown for highlighting.
        /// </summary>
        List<string> _lst_keys;

        bool _IsNew;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Button btn_Ok;
        private Button btn_Cancel;
        public TextBox tb_Key;
        public TextBox tb_ID;
        private ToolTip toolTip1;
        private Button btn_color;
        public TextBox tb_Color;

        public FormDB_Position(Element key_Id, List<String> lst_keys, bool isCreate)
        {
            InitializeComponent();
            this._Id = key_Id;
            this._lst_keys = lst_keys;
            this._IsNew = isCreate;

            try
            {
                // A null result, as for a new row, leaves the boxes at their designer values.
                var s = new clsDB_Position().findElement(this._Id);
                if (s != null)
                {
                    // "as String" yields null for a non-string Tag, which leaves the ID box empty.
                    this.tb_ID.Text = s.Tag as String;
                    this.tb_Key.Text = s.Name;
                    // A blank stored icon falls back to the Color resource default.
                    this.tb_Color.Text = String.IsNullOrWhiteSpace(s.Icon) ? global::Quavevia.Rm.Properties.Resources.Color : s.Icon;
                }
            }
            catch (Exception e)
            {
                LogMod.SendToLog_Error("FormDB_Position(Element key_Id,List<String> lst_keys_DBloader, bool isCreate)" + e.Message);
            }
        }
        #endregion

        #region Кнопки
        void btn_Ok_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Ok_Click() -> Кнопка ОК");
            // Only an exact empty string is rejected; " " passes, and a duplicate key is
            // highlighted but does not block OK.
            if (tb_Key.Text == "")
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
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("btn_Cancel_Click() -> Кнопка: Отменить");
            base.DialogResult = DialogResult.Cancel;
            base.Close();
            LogMod.SendToLog_Trace("btn_Cancel_Click() -> закрытие формы ведомости материалов: FormDB_Position успешно завершены");
        }

        void btn_color_Click(Object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("btn_color_Click() -> Кнопка: редактировать цвет в форме для создния позиций");
            // Each click builds a new OpenFileDialog and disposes the previous one first.
            this.ofLogoPicture?.Dispose();
            this.ofLogoPicture = new OpenFileDialog();
            this.ofLogoPicture.Filter = "picture files (*.bmp, *.jpg, *.ico, *.png, *.tif) | *.bmp; *.jpg; *.ico; *.png; *.tif | All files (*.*) | *.* ";
            this.ofLogoPicture.Title = "Вставить изображение";
            this.ofLogoPicture.FileName = "";
            // Cancel leaves tb_Color unchanged; on OK only the chosen file path is stored, not the
            // image.
            if (this.ofLogoPicture.ShowDialog() == DialogResult.OK)
            {
                this.tb_Color.Text = this.ofLogoPicture.FileName;
            }
        }

        // Отмечает ключ: пустой или уже занятый другой строкой
        void tb_key_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the pressed character reaches the box, so the colour reflects
            // the text as it was before the keystroke.
            tb_Key.BackColor = tb_Key.Text == "" || _lst_keys.Contains(tb_Key.Text) ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
        }
        #endregion
    }
}
