/*
 * Edits one sub-position record, with a key, an ID and a colour or icon path. The constructor
 * fills the boxes from the record that clsDB_SubPosition finds for the given element. OK accepts
 * any non-empty key and closes with DialogResult.OK; Cancel closes with DialogResult.Cancel.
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
    public partial class FormDB_SubPosition : System.Windows.Forms.Form
    {

        #region Поля. Свойства. Конструктор.
        // ключ выбранной записи
        Element _key_Id;
        List<string> _lst_keys;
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

        public FormDB_SubPosition(Element key_Id, List<String> lst_keys, bool isCreate)
        {
            InitializeComponent();
            _key_Id = key_Id;
            _lst_keys = lst_keys;
            _IsCreate = isCreate;

            try
            {
                // When no record is found, as for a new row, the boxes keep their designer values.
                var s = new clsDB_SubPosition().findElement(_key_Id);
                if (s != null)
                {
                    // A Tag that is not a string leaves the ID box empty.
                    tb_ID.Text = s.Tag as String;
                    tb_Key.Text = s.Name;
                    // An empty or whitespace icon is replaced by the Color resource default.
                    tb_Color.Text = String.IsNullOrWhiteSpace(s.Icon) ? global::Quavevia.Rm.Properties.Resources.Color : s.Icon;
                }

            }
            catch (Exception e)
            {
                // Load failures are only logged; the dialog still opens.
                LogMod.SendToLog_Error("FormDB_SubPosition(Element key_Id,List<String> lst_keys, bool isCreate)" + e.Message);
            }
        }
        #endregion

        #region Button
        void Btn_Ok_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Окно подпозицции -> Кнопка Ок");
            // Only an exact empty string is rejected; whitespace or a key already in _lst_keys
            // still closes with OK.
            if (tb_Key.Text == "")
            {
                err_form_ErrMess.Text = "Не корректный ввод! \n<<<<<<<<<<<<<>>>>>>>>>>>>> \n";
                return;
            }
            err_form_ErrMess.Text = "";
            base.DialogResult = DialogResult.OK;
            base.Close();
            // Close returns to this handler, so the trace line after it still runs.
            LogMod.SendToLog_Trace("Окно подпозицции -> закрытие формы успешно завершено");
        }

        void Btn_Cancel_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Окно подпозицции -> Кнопка отменить");
            base.DialogResult = DialogResult.Cancel;
            base.Close();
            LogMod.SendToLog_Trace("Окно подпозицции -> закрытие формы успешно завершено");

        }

        #endregion
    }
}
