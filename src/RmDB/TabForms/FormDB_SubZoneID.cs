/*
 * Edits a zone-ID record with only a key and a colour or icon path. The constructor reads the
 * record for the given element inside a using block and fills both boxes. OK needs a non-empty key
 * and closes with DialogResult.OK; Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NLog;
using Autodesk.Revit.DB;
using Quavevia.Rm.Item.Data;
using Quavevia.Rm.RmDB.TabHandlers;
using Quavevia.Revit.Utils;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма для создания зон
    /// </summary>
    public partial class FormDB_SubZoneID : System.Windows.Forms.Form
    {
        #region Поля. Свойства. Конструктор.
        // ключ выбранной записи
        Element _key_Id;
        /// <summary>
        /// Keys of other rows, kept from the constructor.
        /// </summary>
        List<string> _lst_keys;

        bool _isCreate;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Button btn_Ok;
        private Button btn_Cancel;
        public TextBox tb_Key;
        public TextBox tb_Color;
        private Button btn_color;

        public FormDB_SubZoneID(Element key_Id, List<String> lst_keys, bool isCreate)
        {
            InitializeComponent();
            this._key_Id = key_Id;
            this._lst_keys = lst_keys;
            this._isCreate = isCreate;

            try
            {
                using (var f = new clsDB_SubZoneID())
                {
                    // A null result, as for a new row, leaves both boxes at their designer values.
                    var s = f.findElement(_key_Id);
                    if (s != null)
                    {
                        tb_Key.Text = s.Name;
                        // A missing or whitespace icon path is replaced by the Color resource
                        // default.
                        tb_Color.Text = (String.IsNullOrWhiteSpace(s.Icon) == true) ? global::Quavevia.Rm.Properties.Resources.Color : s.Icon;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the dialog still opens, possibly with empty boxes.
                LogMod.SendToLog_Error("FormDB_SubZoneID(Element key_Id, DataRow dr, List<String> lst_keys, bool isCreate)" + ex.Message);
            }
        }
        #endregion

        #region Кнопки

        void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only an exact empty key is rejected; whitespace or a repeated key closes the dialog
            // with OK. Unlike Cancel, this handler writes no trace entry.
            if (tb_Key.Text == "")
            {
                err_form_ErrMess.Text = "Не корректный ввод! \n<<<<<<<<<<<<<>>>>>>>>>>>>> \n";
                return;
            }
            err_form_ErrMess.Text = "";
            base.DialogResult = DialogResult.OK;
            base.Close();

        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("btn_Cancel_Click() -> Кнопка Отменить");
            // Setting DialogResult before Close makes ShowDialog return Cancel.
            this.DialogResult = DialogResult.Cancel;
            base.Close();
            LogMod.SendToLog_Trace("btn_Cancel_Click() -> Закрытие окна создания подзон формы 'FormDB_SubZoneID' успешно завершен");
        }

        #endregion
    }
}
