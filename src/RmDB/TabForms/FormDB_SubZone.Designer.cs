using System.Drawing;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_SubZone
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
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.tb_Key = new TextBox();
            this.tb_ID = new TextBox();
            this.btn_ID_Schedule = new Button();
            this.cb_IDType = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.rb_Template = new RichTextBox();
            this.btn_OpenGroup = new Button();
            this.chb_OutTemplate = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.tb_Color = new TextBox();
            this.btn_color = new Button();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.err_form_ErrMess = new Label();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.tb_Key, this.tb_ID, this.btn_ID_Schedule, this.cb_IDType });
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Size = new Size(400, 102);
            this.groupBox1.Text = "Зона";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 22);
            this.label1.Text = "Ключ";
            this.tb_Key.Location = new Point(80, 19);
            this.tb_Key.Size = new Size(314, 20);
            this.tb_Key.KeyDown += new KeyEventHandler(this.tb_key_KeyDown);
            this.tb_ID.Location = new Point(80, 45);
            this.tb_ID.Size = new Size(283, 20);
            this.toolTip1.SetToolTip(this.tb_ID, "ID ведомости");
            this.btn_ID_Schedule.Location = new Point(369, 44);
            this.btn_ID_Schedule.Size = new Size(25, 22);
            this.btn_ID_Schedule.Text = "...";
            this.toolTip1.SetToolTip(this.btn_ID_Schedule, "ID из текущей ведомости");
            this.btn_ID_Schedule.Click += new System.EventHandler(this.btn_ID_Schedule_Click);
            this.cb_IDType.Items.AddRange(new object[] { "iff", "calc", "manual" });
            this.cb_IDType.Location = new Point(80, 72);
            this.cb_IDType.Size = new Size(314, 21);
            this.groupBox2.Controls.AddRange(new Control[] { this.rb_Template, this.btn_OpenGroup, this.chb_OutTemplate });
            this.groupBox2.Location = new Point(12, 120);
            this.groupBox2.Size = new Size(400, 120);
            this.groupBox2.Text = "Шаблон";
            this.rb_Template.Location = new Point(6, 19);
            this.rb_Template.Size = new Size(388, 62);
            this.btn_OpenGroup.Location = new Point(6, 88);
            this.btn_OpenGroup.Size = new Size(120, 23);
            this.btn_OpenGroup.Text = "Открыть группу";
            this.btn_OpenGroup.Click += new System.EventHandler(this.Btn_OpenGroup_Click);
            this.chb_OutTemplate.AutoSize = true;
            this.chb_OutTemplate.Location = new Point(140, 92);
            this.chb_OutTemplate.Text = "Выводить по шаблону";
            this.chb_OutTemplate.CheckedChanged += new System.EventHandler(this.chb_OutTemplate_CheckedChanged);
            this.groupBox3.Controls.AddRange(new Control[] { this.tb_Color, this.btn_color, this.radioButton1, this.radioButton2 });
            this.groupBox3.Location = new Point(12, 246);
            this.groupBox3.Size = new Size(400, 72);
            this.groupBox3.Text = "Цвет / иконка";
            this.tb_Color.Location = new Point(6, 19);
            this.tb_Color.Size = new Size(357, 20);
            this.btn_color.Location = new Point(369, 18);
            this.btn_color.Size = new Size(25, 22);
            this.btn_color.Text = "...";
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(6, 44);
            this.radioButton1.Text = "Цвет";
            this.radioButton2.Location = new Point(116, 44);
            this.radioButton2.Text = "Иконка";
            this.err_form_ErrMess.ForeColor = Color.Red;
            this.err_form_ErrMess.Location = new Point(12, 324);
            this.err_form_ErrMess.Size = new Size(400, 30);
            this.btn_Ok.Location = new Point(256, 360);
            this.btn_Ok.Size = new Size(75, 23);
            this.btn_Ok.Text = "OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Location = new Point(337, 360);
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.Text = "Отмена";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(424, 395);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.err_form_ErrMess);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Зона";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
