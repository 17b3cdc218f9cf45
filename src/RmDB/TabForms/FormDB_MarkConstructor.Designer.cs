using System.Drawing;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    partial class FormDB_MarkConstructor
    {
        private TextBox tb_ErrorMote;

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
            this.rb_Template = new RichTextBox();
            this.btn_Del_Parameter = new Button();
            this.label6 = new Label();
            this.label2 = new Label();
            this.ConditionComboBox = new ComboBox();
            this.label3 = new Label();
            this.cb_Value = new ComboBox();
            this.chb_LoadValue = new CheckBox();
            this.label4 = new Label();
            this.rb_TemplateGroup = new RichTextBox();
            this.label7 = new Label();
            this.label5 = new Label();
            this.tb_ErrorMote = new TextBox();
            this.btn_Ok = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Шаблон";
            this.rb_Template.Location = new Point(110, 12);
            this.rb_Template.Size = new Size(273, 40);
            this.rb_Template.Text = "";
            this.rb_Template.MouseClick += new MouseEventHandler(this.rb_Template_MouseClick);
            this.btn_Del_Parameter.Location = new Point(389, 12);
            this.btn_Del_Parameter.Size = new Size(75, 23);
            this.btn_Del_Parameter.Text = "Удалить";
            this.btn_Del_Parameter.Click += new System.EventHandler(this.btn_Del_Parameter_Click);
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.GrayText;
            this.label6.Location = new Point(110, 55);
            this.label6.Text = "Щелчок в шаблоне вставляет <...>";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 79);
            this.label2.Text = "Условие";
            this.ConditionComboBox.Location = new Point(110, 76);
            this.ConditionComboBox.Size = new Size(354, 21);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 106);
            this.label3.Text = "Значение";
            this.cb_Value.Location = new Point(110, 103);
            this.cb_Value.Size = new Size(354, 21);
            this.chb_LoadValue.AutoSize = true;
            this.chb_LoadValue.Location = new Point(110, 130);
            this.chb_LoadValue.Text = "Загрузить значения";
            this.chb_LoadValue.CheckedChanged += new System.EventHandler(this.chb_LoadValue_CheckedChanged);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 159);
            this.label4.Text = "Шаблон группы";
            this.rb_TemplateGroup.Location = new Point(110, 156);
            this.rb_TemplateGroup.Size = new Size(354, 40);
            this.rb_TemplateGroup.Text = "";
            this.label7.AutoSize = true;
            this.label7.ForeColor = SystemColors.GrayText;
            this.label7.Location = new Point(110, 199);
            this.label7.Text = "Например: <Параметр>-<Значение>";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 223);
            this.label5.Text = "Сообщения";
            this.tb_ErrorMote.ForeColor = Color.Red;
            this.tb_ErrorMote.Location = new Point(110, 220);
            this.tb_ErrorMote.Multiline = true;
            this.tb_ErrorMote.ReadOnly = true;
            this.tb_ErrorMote.ScrollBars = ScrollBars.Vertical;
            this.tb_ErrorMote.Size = new Size(354, 50);
            this.btn_Ok.Location = new Point(308, 280);
            this.btn_Ok.Size = new Size(75, 23);
            this.btn_Ok.Text = "OK";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Location = new Point(389, 280);
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.Text = "Отмена";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(476, 315);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rb_Template);
            this.Controls.Add(this.btn_Del_Parameter);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ConditionComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_Value);
            this.Controls.Add(this.chb_LoadValue);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rb_TemplateGroup);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_ErrorMote);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Значение марки";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
