using System.Drawing;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormColorEdit
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBox = new ComboBox();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.comboBox.Location = new Point(12, 12);
            this.comboBox.Size = new Size(260, 21);
            this.button_Ok.DialogResult = DialogResult.OK;
            this.button_Ok.Location = new Point(116, 45);
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.Text = "OK";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(197, 45);
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "Отмена";
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(284, 80);
            this.Controls.AddRange(new Control[] { this.comboBox, this.button_Ok, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Идентификатор цвета";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
