namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_Data
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Key = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_Color = new System.Windows.Forms.TextBox();
            this.button_ColorEdit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_Open = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_Koeff = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_Function = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_Live = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_CFD = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_Comments = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Ключ";
            this.tb_Key.Location = new System.Drawing.Point(170, 12);
            this.tb_Key.Size = new System.Drawing.Size(232, 20);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 41);
            this.label7.Text = "Цвет";
            this.tb_Color.Location = new System.Drawing.Point(170, 38);
            this.tb_Color.Size = new System.Drawing.Size(202, 20);
            this.button_ColorEdit.Location = new System.Drawing.Point(378, 37);
            this.button_ColorEdit.Size = new System.Drawing.Size(24, 22);
            this.button_ColorEdit.Text = "...";
            this.button_ColorEdit.Click += new System.EventHandler(this.button_ColorEdit_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 67);
            this.label2.Text = "Открытое/закрытое";
            this.cb_Open.Location = new System.Drawing.Point(170, 64);
            this.cb_Open.Size = new System.Drawing.Size(232, 21);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 94);
            this.label3.Text = "Коэффициент";
            this.cb_Koeff.Location = new System.Drawing.Point(170, 91);
            this.cb_Koeff.Size = new System.Drawing.Size(232, 21);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 121);
            this.label4.Text = "Назначение";
            this.cb_Function.Location = new System.Drawing.Point(170, 118);
            this.cb_Function.Size = new System.Drawing.Size(232, 21);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 148);
            this.label5.Text = "Жилое (нагрузка)";
            this.cb_Live.Location = new System.Drawing.Point(170, 145);
            this.cb_Live.Size = new System.Drawing.Size(232, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 175);
            this.label6.Text = "Несущие/переменные (CFD)";
            this.cb_CFD.Location = new System.Drawing.Point(170, 172);
            this.cb_CFD.Size = new System.Drawing.Size(232, 21);
            this.groupBox1.Controls.Add(this.cb_Comments);
            this.groupBox1.Location = new System.Drawing.Point(12, 200);
            this.groupBox1.Size = new System.Drawing.Size(390, 50);
            this.groupBox1.Text = "Комментарий";
            this.cb_Comments.Location = new System.Drawing.Point(6, 19);
            this.cb_Comments.Size = new System.Drawing.Size(378, 21);
            this.button1.Location = new System.Drawing.Point(12, 262);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "?";
            this.Ok.Location = new System.Drawing.Point(246, 262);
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.Text = "OK";
            this.Ok.Click += new System.EventHandler(this.bOk_Click);
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(327, 262);
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.Text = "Отмена";
            this.AcceptButton = this.Ok;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(414, 297);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.tb_Key, this.label7, this.tb_Color, this.button_ColorEdit, this.label2,
            this.cb_Open, this.label3, this.cb_Koeff, this.label4, this.cb_Function, this.label5,
            this.cb_Live, this.label6, this.cb_CFD, this.groupBox1, this.button1, this.Ok,
            this.button_Cancel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
