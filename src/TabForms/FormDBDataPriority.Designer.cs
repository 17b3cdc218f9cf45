namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDBDataPriority
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_Key = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_Comment = new System.Windows.Forms.TextBox();
            this.Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Ключ";
            this.cb_Key.Location = new System.Drawing.Point(80, 12);
            this.cb_Key.Size = new System.Drawing.Size(292, 21);
            this.groupBox1.Controls.Add(this.tb_Comment);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Size = new System.Drawing.Size(360, 110);
            this.groupBox1.Text = "Комментарий";
            this.tb_Comment.AcceptsReturn = true;
            this.tb_Comment.Location = new System.Drawing.Point(6, 19);
            this.tb_Comment.Multiline = true;
            this.tb_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Comment.Size = new System.Drawing.Size(348, 83);
            this.Ok.Location = new System.Drawing.Point(216, 162);
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.Text = "OK";
            this.Ok.Click += new System.EventHandler(this.bOk_Click);
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(297, 162);
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.Text = "Отмена";
            this.AcceptButton = this.Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 197);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_Key);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
