namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_Level
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ID = new System.Windows.Forms.TextBox();
            this.cb_Key = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Color = new System.Windows.Forms.TextBox();
            this.button_ColorEdit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_Comments = new System.Windows.Forms.TextBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Уровень";
            this.tb_ID.Location = new System.Drawing.Point(100, 12);
            this.tb_ID.Size = new System.Drawing.Size(272, 20);
            this.cb_Key.Location = new System.Drawing.Point(100, 12);
            this.cb_Key.Size = new System.Drawing.Size(272, 21);
            this.cb_Key.Visible = false;
            this.cb_Key.DropDown += new System.EventHandler(this.cb_Key_DropDown);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 41);
            this.label3.Text = "Цвет";
            this.tb_Color.Location = new System.Drawing.Point(100, 38);
            this.tb_Color.Size = new System.Drawing.Size(242, 20);
            this.button_ColorEdit.Location = new System.Drawing.Point(348, 37);
            this.button_ColorEdit.Size = new System.Drawing.Size(24, 22);
            this.button_ColorEdit.Text = "...";
            this.button_ColorEdit.Click += new System.EventHandler(this.button_ColorEdit_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 67);
            this.label2.Text = "Комментарий";
            this.tb_Comments.Location = new System.Drawing.Point(100, 64);
            this.tb_Comments.Size = new System.Drawing.Size(272, 20);
            this.button_Ok.Location = new System.Drawing.Point(216, 96);
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.OkDataBase_Click);
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(297, 96);
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.Text = "Отмена";
            this.AcceptButton = this.button_Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 131);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_ID);
            this.Controls.Add(this.cb_Key);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_Color);
            this.Controls.Add(this.button_ColorEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Comments);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
