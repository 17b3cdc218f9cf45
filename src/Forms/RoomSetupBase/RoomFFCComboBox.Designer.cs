namespace Quavevia.Forms
{
    partial class RoomFFCComboBox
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
            this.OK_Win = new System.Windows.Forms.Button();
            this.Close_Win = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(12, 15);
            this.label_Name.Text = "Имя помещения";
            this.Pm_Name.Location = new System.Drawing.Point(110, 12);
            this.Pm_Name.Size = new System.Drawing.Size(262, 21);
            this.Pm_Name.SelectedIndexChanged += new System.EventHandler(this.Pm_Name_SelectedIndexChanged);
            this.OK_Win.Location = new System.Drawing.Point(216, 45);
            this.OK_Win.Size = new System.Drawing.Size(75, 23);
            this.OK_Win.Text = "OK";
            this.OK_Win.Click += new System.EventHandler(this.OK_Win_Click);
            this.Close_Win.Location = new System.Drawing.Point(297, 45);
            this.Close_Win.Size = new System.Drawing.Size(75, 23);
            this.Close_Win.Text = "Отмена";
            this.Close_Win.Click += new System.EventHandler(this.Close_Win_Click);
            this.AcceptButton = this.OK_Win;
            this.CancelButton = this.Close_Win;
            this.ClientSize = new System.Drawing.Size(384, 80);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.Pm_Name);
            this.Controls.Add(this.OK_Win);
            this.Controls.Add(this.Close_Win);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Имя помещения";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
