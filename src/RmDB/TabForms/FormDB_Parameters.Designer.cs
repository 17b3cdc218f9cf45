using System.Drawing;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_Parameters
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.cb_NamePast = new ComboBox();
            this.btn_Ok = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Параметр";
            this.cb_NamePast.Location = new Point(90, 12);
            this.cb_NamePast.Size = new Size(282, 21);
            this.btn_Ok.Location = new Point(297, 46);
            this.btn_Ok.Size = new Size(75, 23);
            this.btn_Ok.Text = "OK";
            this.btn_Ok.Click += new System.EventHandler(this.Ok_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 81);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_NamePast);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Параметры";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
