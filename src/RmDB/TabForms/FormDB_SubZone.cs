/*
 * Edits one specification zone: name, ID, condition type, output template, icon path and a
 * template checkbox. The constructor copies these from the record that clsDB_SubZone finds for the
 * given element. The schedule button takes the ID from the schedule's name, and the group button
 * reloads the stored template. The key box is tinted when empty or already used, and OK needs a
 * non-empty key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NLog;
using Autodesk.Revit.DB;
using Quavevia.Rm.Item.Data;
using Quavevia.Rm.RmDB.TabHandlers;
using Quavevia.Revit.Utils;
using Quavevia.Rm.Properties;

namespace Quavevia.Rm.RmDB.TabForms
{
    public partial class FormDB_SubZone : System.Windows.Forms.Form
    {
        #region Поля. Свойства. Конструктор.
        // ключ выбранной записи
        Element _key_Id;
        List<string> _lst_keys;

        bool _isCreate;

        /// <summary>
        /// Schedule whose name btn_ID_Schedule_Click copies into tb_ID.
        /// </summary>
        ViewSchedule _vs;

        private System.ComponentModel.IContainer components;
        private Button btn_Ok;
        private Button btn_Cancel;
        public TextBox tb_Key;
        private Button btn_ID_Schedule;
        public RichTextBox rb_Template;
        public TextBox tb_ID;
        private Label label1;
        public ComboBox cb_IDType;
        private Button btn_OpenGroup;
        private CheckBox chb_OutTemplate;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private ToolTip toolTip1;
        public TextBox tb_Color;
        private Button btn_color;
        private RadioButton radioButton1;
        private RadioButton radioButton2;

        public FormDB_SubZone(ViewSchedule vs, Element key_Id, List<String> lst_keys, bool isCreate, List<string> lst_fortype)
        {
            InitializeComponent();
            _key_Id = key_Id;
            _lst_keys = lst_keys;
            _isCreate = isCreate;
            _vs = vs;


                // This load has no try/catch, so a lookup failure reaches the code creating the
                // form.
                var s = new clsDB_SubZone().findElement(_key_Id);
                if (s != null)
                {
                    tb_ID.Text = s.Tag as String; //ID зоны 
                    tb_Key.Text = s.Name; //Имя зоны
                    cb_IDType.Text = s.Assertion; //ID ведомости (по умолчанию "") {iff, calc, manual}
                    rb_Template.Text = s.Template; //Шаблон замены для вывода
                    tb_Color.Text = String.IsNullOrWhiteSpace(s.Icon)  ? global::Quavevia.Rm.Properties.Resources.Color : s.Icon; //Пусть к иконке в столбце Утвержден
                    // Copies the stored flag straight into the checkbox; the CheckedChanged
                    // handler only logs.
                    chb_OutTemplate.Checked = s.OutTemplate; //Колонна для шаблона замены,в зависимости от который сортируются элементы 
                }
        }
        #endregion

        #region MouseClikc
        void btn_Ok_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Форма создания зоны -> Кнопка ОК");
            if (tb_Key.Text == "")
            {
                // Repaints the empty key box MistyRose; the handler ignores its arguments.
                tb_key_KeyDown(null, null);
                // Only an exact empty string blocks OK; a duplicate key is highlighted but
                // accepted.
                err_form_ErrMess.Text = "Не корректный ввод! \n<<<<<<<<<<<<<>>>>>>>>>>>>> \n";
                return;
            }
            err_form_ErrMess.Text = "";

            base.DialogResult = DialogResult.OK;
            base.Close();
            LogMod.SendToLog_Trace("Форма создания зоны Успешное закрытие окна по кнопку ОК");
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Формма создания зоны -> Кнопка Закрыть");
            base.DialogResult = DialogResult.Cancel;
            base.Close();
           
        }

       

        void btn_color_Click(Object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Формма создания зоны -> Кнопка Изменения цвета");
            this.ofLogoPicture?.Dispose();
            // A fresh dialog replaces the previous one, which is disposed first.
            this.ofLogoPicture = new OpenFileDialog();
            this.ofLogoPicture.Filter = "picture files(*.bmp, *.jpg, *.ico, *.png, *.tif) | *.bmp; *.jpg; *.ico; *.png; *.tif | All files(*.*) | *.*";
            this.ofLogoPicture.Title = "Вставить изображение";
            this.ofLogoPicture.FileName = "";
            if (this.ofLogoPicture.ShowDialog() == DialogResult.OK)
            {
                this.tb_Color.Text = this.ofLogoPicture.FileName;
            }
        }

        void btn_ID_Schedule_Click(object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Формма создания зоны -> Кнопка Выбрать ID ведомости из списка");
            // With a single string the separator is never inserted, so tb_ID receives the schedule
            // name unchanged.
            tb_ID.Text = String.Join(".", _vs.Name);
            LogMod.SendToLog_Trace("Формма создания зоны -> Кнопка Выбрать ID ведомости из списка -> Успешное завершение");
        }

        // Отмечает ключ: пустой или уже занятый другой строкой
        void tb_key_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown runs before the keystroke changes the text, so the tint lags one key behind
            // typing.
            tb_Key.BackColor = tb_Key.Text == "" || _lst_keys.Contains(tb_Key.Text) ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
        }

        #region группа load
        void Btn_OpenGroup_Click(Object sender, EventArgs e)
        {
            LogMod.SendToLog_Trace("Формма создания зоны -> Кнопка Загружает параметры из группы");
            try
            {
                using (var f = new clsDB_SubZone())
                {
                    // Replaces any edits with the stored template; when no record is found, ?.
                    // yields null and the box is emptied.
                    rb_Template.Text = f.findElement(_key_Id)?.Template;
                }
                LogMod.SendToLog_Trace("Окно создания зоны -> Кнопка Загружает параметры из группы -> Успешное завершение");
            }catch (Exception ex)
            {
                LogMod.SendToLog_Error("Окно создания зоны -> Кнопка Загружает параметры из группы " + ex.Message);
            }
        }
        #endregion

        #region Выбор типа
        void chb_OutTemplate_CheckedChanged(object sender, EventArgs e)
        {
            // Only writes a trace entry; the checkbox state is not acted on here.
            LogMod.SendToLog_Trace("Формма создания зоны -> Выбор типа");
        }

        #endregion
        #endregion

    }
}
