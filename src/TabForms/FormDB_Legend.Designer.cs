namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_Legend
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Key = new System.Windows.Forms.TextBox();
            this.button_EditList = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rb_Template = new System.Windows.Forms.RichTextBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Ключ";
            this.tb_Key.Location = new System.Drawing.Point(80, 12);
            this.tb_Key.Size = new System.Drawing.Size(262, 20);
            this.button_EditList.Location = new System.Drawing.Point(348, 11);
            this.button_EditList.Size = new System.Drawing.Size(24, 22);
            this.button_EditList.Text = "...";
            this.button_EditList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.useTemplate_MouseClick);
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Text = "Комментарий (щелчок — загрузить из файла)";
            this.label2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.From_Document_MouseClick);
            this.rb_Template.Location = new System.Drawing.Point(12, 60);
            this.rb_Template.Size = new System.Drawing.Size(360, 140);
            this.rb_Template.DoubleClick += new System.EventHandler(this.AddValue_Click);
            this.button_Ok.Location = new System.Drawing.Point(216, 210);
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.Text = "OK";
            this.button_Ok.Click += new System.EventHandler(this.OkDataBase_Click);
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(297, 210);
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.Text = "Отмена";
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_Key);
            this.Controls.Add(this.button_EditList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rb_Template);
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
