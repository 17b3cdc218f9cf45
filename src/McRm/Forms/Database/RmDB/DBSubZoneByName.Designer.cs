namespace Quavevia.Rm.McRm.Forms.Database.RmDB
{
    partial class DBSubZoneByName
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(12, 12);
            this.checkedListBox1.Size = new System.Drawing.Size(300, 229);
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Location = new System.Drawing.Point(156, 252);
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.Text = "OK";
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(237, 252);
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.Text = "Отмена";
            this.AcceptButton = this.Ok;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(324, 287);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор подзон по имени";
            this.Shown += new System.EventHandler(this.DBSubZoneByName_Shown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
