namespace Quavevia.Forms
{
    partial class RoomNames_NameComboBox
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Name = new System.Windows.Forms.Label();
            this.Pm_Name = new System.Windows.Forms.ComboBox();
            this.label_Koeff = new System.Windows.Forms.Label();
            this.L_Koeff = new System.Windows.Forms.Label();
            this.label_Open = new System.Windows.Forms.Label();
            this.L_open = new System.Windows.Forms.Label();
            this.label_Zhil = new System.Windows.Forms.Label();
            this.L_Zhil = new System.Windows.Forms.Label();
            this.label_Nazn = new System.Windows.Forms.Label();
            this.L_nazn = new System.Windows.Forms.Label();
            this.label_Cfd = new System.Windows.Forms.Label();
            this.L_cfd = new System.Windows.Forms.Label();
            this.label_Comments = new System.Windows.Forms.Label();
            this.L_comments = new System.Windows.Forms.Label();
            this.OK_Win = new System.Windows.Forms.Button();
            this.Close_Win = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(12, 15);
            this.label_Name.Text = "Имя помещения";
            this.Pm_Name.Location = new System.Drawing.Point(190, 12);
            this.Pm_Name.Size = new System.Drawing.Size(242, 21);
            this.Pm_Name.SelectedIndexChanged += new System.EventHandler(this.Pm_Name_SelectedIndexChanged);
            this.label_Koeff.AutoSize = true;
            this.label_Koeff.Location = new System.Drawing.Point(12, 44);
            this.label_Koeff.Text = "Коэффициент";
            this.L_Koeff.Location = new System.Drawing.Point(190, 44);
            this.L_Koeff.Size = new System.Drawing.Size(242, 17);
            this.label_Open.AutoSize = true;
            this.label_Open.Location = new System.Drawing.Point(12, 68);
            this.label_Open.Text = "Открытое/закрытое";
            this.L_open.Location = new System.Drawing.Point(190, 68);
            this.L_open.Size = new System.Drawing.Size(242, 17);
            this.label_Zhil.AutoSize = true;
            this.label_Zhil.Location = new System.Drawing.Point(12, 92);
            this.label_Zhil.Text = "Жилое";
            this.L_Zhil.Location = new System.Drawing.Point(190, 92);
            this.L_Zhil.Size = new System.Drawing.Size(242, 17);
            this.label_Nazn.AutoSize = true;
            this.label_Nazn.Location = new System.Drawing.Point(12, 116);
            this.label_Nazn.Text = "Назначение";
            this.L_nazn.Location = new System.Drawing.Point(190, 116);
            this.L_nazn.Size = new System.Drawing.Size(242, 17);
            this.label_Cfd.AutoSize = true;
            this.label_Cfd.Location = new System.Drawing.Point(12, 140);
            this.label_Cfd.Text = "Несущие/переменные (CFD)";
            this.L_cfd.Location = new System.Drawing.Point(190, 140);
            this.L_cfd.Size = new System.Drawing.Size(242, 17);
            this.label_Comments.AutoSize = true;
            this.label_Comments.Location = new System.Drawing.Point(12, 164);
            this.label_Comments.Text = "Комментарий";
            this.L_comments.Location = new System.Drawing.Point(190, 164);
            this.L_comments.Size = new System.Drawing.Size(242, 17);
            this.OK_Win.Location = new System.Drawing.Point(276, 196);
            this.OK_Win.Size = new System.Drawing.Size(75, 23);
            this.OK_Win.Text = "OK";
            this.OK_Win.Click += new System.EventHandler(this.OK_Win_Click);
            this.Close_Win.Location = new System.Drawing.Point(357, 196);
            this.Close_Win.Size = new System.Drawing.Size(75, 23);
            this.Close_Win.Text = "Отмена";
            this.Close_Win.Click += new System.EventHandler(this.Close_Win_Click);
            this.AcceptButton = this.OK_Win;
            this.CancelButton = this.Close_Win;
            this.ClientSize = new System.Drawing.Size(444, 231);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label_Name, this.Pm_Name, this.label_Koeff, this.L_Koeff, this.label_Open, this.L_open,
            this.label_Zhil, this.L_Zhil, this.label_Nazn, this.L_nazn,
            this.label_Cfd, this.L_cfd, this.label_Comments, this.L_comments, this.OK_Win, this.Close_Win});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Наименование помещения";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
