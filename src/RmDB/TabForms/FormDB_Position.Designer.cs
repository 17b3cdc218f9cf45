using System.Drawing;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_Position
    {
        private Label err_form_ErrMess;
        private OpenFileDialog ofLogoPicture;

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
            this.label2 = new Label();
            this.tb_Key = new TextBox();
            this.tb_ID = new TextBox();
            this.tb_Color = new TextBox();
            this.btn_color = new Button();
            this.err_form_ErrMess = new Label();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Ключ";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 41);
            this.label2.Text = "ID";
            this.tb_Key.Location = new Point(90, 12);
            this.tb_Key.Size = new Size(282, 20);
            this.tb_Key.KeyDown += new KeyEventHandler(this.tb_key_KeyDown);
            this.tb_ID.Location = new Point(90, 38);
            this.tb_ID.Size = new Size(282, 20);
            this.tb_Color.Location = new Point(90, 64);
            this.tb_Color.Size = new Size(251, 20);
            this.toolTip1.SetToolTip(this.tb_Color, "Цвет / иконка");
            this.btn_color.Location = new Point(347, 63);
            this.btn_color.Size = new Size(25, 22);
            this.btn_color.Text = "...";
            this.toolTip1.SetToolTip(this.btn_color, "Выбрать цвет / иконку");
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            this.err_form_ErrMess.ForeColor = Color.Red;
            this.err_form_ErrMess.Location = new Point(12, 92);
            this.err_form_ErrMess.Size = new Size(360, 44);
            this.btn_Ok.Location = new Point(216, 146);
            this.btn_Ok.Size = new Size(75, 23);
            this.btn_Ok.Text = "OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Location = new Point(297, 146);
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.Text = "Отмена";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(384, 181);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_Key);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_ID);
            this.Controls.Add(this.tb_Color);
            this.Controls.Add(this.btn_color);
            this.Controls.Add(this.err_form_ErrMess);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Позиция";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
