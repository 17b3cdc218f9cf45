/*
 * Shows a parameter name in an editable combo box and closes with DialogResult.OK when OK is
 * pressed.
 */
using System;
using System.Windows.Forms;
using NLog;
using Quavevia.Rm.RmDB.TabHandlers;

namespace Quavevia.Rm.RmDB.TabForms
{
    public partial class FormDB_Parameters : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private ComboBox cb_NamePast;
        private Button btn_Ok;

        #region Конструкор без параметров 
        public FormDB_Parameters(string Namepar, bool isNumerParameters)
        {
            InitializeComponent();
            // Set as the text rather than picked from the items, so the name appears even when it
            // is not one of the list entries.
            cb_NamePast.Text = Namepar;
            LogMod.SendToLog_Trace("FormDB_Parameters() ->Форма выбора параметров успешно загружена");
        }
        #endregion

        #region Кнопка ок
        void Ok_Click(Object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Ok_Click() -> Кнопка ОЦистка шаблонов и групп");
            // DialogResult is set before Close, so ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
