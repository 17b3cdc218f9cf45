using System.Drawing;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormTableAdd
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.checkedListBox = new CheckedListBox();
            this.button_Ok = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            this.checkedListBox.CheckOnClick = true;
            this.checkedListBox.Location = new Point(12, 12);
            this.checkedListBox.Size = new Size(360, 214);
            this.button_Ok.DialogResult = DialogResult.OK;
            this.button_Ok.Location = new Point(216, 236);
            this.button_Ok.Size = new Size(75, 23);
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(297, 236);
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "Отмена";
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 271);
            this.Controls.AddRange(new Control[] { this.checkedListBox, this.button_Ok, this.button_Cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Выбор значений";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
