namespace Quavevia.Forms
{
    partial class RoomNamesComboBox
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
            this.groupBox_Params = new System.Windows.Forms.GroupBox();
            this.label_Position = new System.Windows.Forms.Label();
            this.Pm_Position = new System.Windows.Forms.ComboBox();
            this.label_SubPosition = new System.Windows.Forms.Label();
            this.Pm_SubPosition = new System.Windows.Forms.ComboBox();
            this.label_Zone = new System.Windows.Forms.Label();
            this.Pm_Zone = new System.Windows.Forms.ComboBox();
            this.label_SubZone = new System.Windows.Forms.Label();
            this.Pm_SubZone = new System.Windows.Forms.ComboBox();
            this.label_Type = new System.Windows.Forms.Label();
            this.Pm_Type = new System.Windows.Forms.ComboBox();
            this.MsgError = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Close_Win = new System.Windows.Forms.Button();
            this.groupBox_Params.SuspendLayout();
            this.SuspendLayout();
            this.groupBox_Params.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label_Position, this.Pm_Position, this.label_SubPosition, this.Pm_SubPosition,
            this.label_Zone, this.Pm_Zone, this.label_SubZone, this.Pm_SubZone, this.label_Type, this.Pm_Type});
            this.groupBox_Params.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Params.Size = new System.Drawing.Size(360, 160);
            this.groupBox_Params.Text = "Параметры помещения";
            this.label_Position.AutoSize = true;
            this.label_Position.Location = new System.Drawing.Point(6, 25);
            this.label_Position.Text = "Позиция";
            this.Pm_Position.Location = new System.Drawing.Point(110, 22);
            this.Pm_Position.Size = new System.Drawing.Size(244, 21);
            this.Pm_Position.SelectedIndexChanged += new System.EventHandler(this.Pm_Position_SelectedIndexChanged);
            this.label_SubPosition.AutoSize = true;
            this.label_SubPosition.Location = new System.Drawing.Point(6, 52);
            this.label_SubPosition.Text = "Подпозиция";
            this.Pm_SubPosition.Location = new System.Drawing.Point(110, 49);
            this.Pm_SubPosition.Size = new System.Drawing.Size(244, 21);
            this.Pm_SubPosition.SelectedIndexChanged += new System.EventHandler(this.Pm_SubPosition_SelectedIndexChanged);
            this.label_Zone.AutoSize = true;
            this.label_Zone.Location = new System.Drawing.Point(6, 79);
            this.label_Zone.Text = "Зона";
            this.Pm_Zone.Location = new System.Drawing.Point(110, 76);
            this.Pm_Zone.Size = new System.Drawing.Size(244, 21);
            this.Pm_Zone.SelectedIndexChanged += new System.EventHandler(this.Pm_Zone_SelectedIndexChanged);
            this.label_SubZone.AutoSize = true;
            this.label_SubZone.Location = new System.Drawing.Point(6, 106);
            this.label_SubZone.Text = "Подзона";
            this.Pm_SubZone.Location = new System.Drawing.Point(110, 103);
            this.Pm_SubZone.Size = new System.Drawing.Size(244, 21);
            this.Pm_SubZone.SelectedIndexChanged += new System.EventHandler(this.Pm_SubZone_SelectedIndexChanged);
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(6, 133);
            this.label_Type.Text = "Тип";
            this.Pm_Type.Location = new System.Drawing.Point(110, 130);
            this.Pm_Type.Size = new System.Drawing.Size(244, 21);
            this.Pm_Type.SelectedIndexChanged += new System.EventHandler(this.Pm_Type_SelectedIndexChanged);
            this.MsgError.ForeColor = System.Drawing.Color.Red;
            this.MsgError.Location = new System.Drawing.Point(12, 178);
            this.MsgError.Size = new System.Drawing.Size(360, 40);
            this.button1.Location = new System.Drawing.Point(216, 226);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.OK_Win_Click);
            this.Close_Win.Location = new System.Drawing.Point(297, 226);
            this.Close_Win.Size = new System.Drawing.Size(75, 23);
            this.Close_Win.Text = "Отмена";
            this.Close_Win.Click += new System.EventHandler(this.Close_Win_Click);
            this.AcceptButton = this.button1;
            this.CancelButton = this.Close_Win;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox_Params, this.MsgError, this.button1, this.Close_Win});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Позиция, зона и тип помещения";
            this.groupBox_Params.ResumeLayout(false);
            this.groupBox_Params.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
