/*
 * A dialog edits one row of the database legend table. On construction it loads the ontology
 * file's lines into the template box, and the user can append the key, picks from FormTableAdd, or
 * enumeration lines read from an IFC file. On OK it writes the key, the template and a display
 * string onto a row inside one transaction. In create mode that row is copied from a fresh
 * duplicate of DbSchedule.VSchedule. The shared StBuild lists carry data between this form,
 * FormTableAdd and other code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.ComponentModel;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма создания таблицы легенды базы данных
    /// </summary>
    public partial class FormDB_Legend : Form
    {
        /// <summary>
        /// Row being edited; in create mode it is replaced by a new copy on OK.
        /// </summary>
        private Element _key_Id;
        private List<string> _lst_keys;
        private bool _isCreate;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Button button_Ok;
        private Button button_Cancel;
        public TextBox tb_Key;
        private Button button_EditList;
        public RichTextBox rb_Template;
        private ToolTip toolTip1;

        #region Form

        /// <summary>
        /// форма данных
        /// </summary>
        /// <param name="key_Id"></param>
        /// <param name="lst_keys"></param>
        /// <param name="isCreate"></param>
        public FormDB_Legend(Element key_Id, List<string> lst_keys, bool isCreate)
        {
            // Creates the designer controls, including toolTip1 and rb_Template, which are used
            // below.
            InitializeComponent();

            _key_Id = key_Id;
            _lst_keys = lst_keys;
            _isCreate = isCreate;

            Text = _isCreate ? "Create line" : "Edit line";

            // ToolTip
            toolTip1.SetToolTip(rb_Template, 
                @"В строке комментария присутствуют специальные операторы (\r) Enter,
Шрифт курсив обозначает разделитель, который не попадает в запись БД");
            toolTip1.SetToolTip(tb_Key, 
                "Введите код раздела по классификатору \"Онтопроект\"");
            toolTip1.SetToolTip(button_EditList, 
                "Редактировать список, который подгружается с диалогового окна классификатора");

            //-- 
            // Загрузка списка
            if(File.Exists(StBuild.PathOntology))
            using (StreamReader reader = new StreamReader(StBuild.PathOntology))
            {
                // Runs only when the ontology file exists, reading every line of it; an absent
                // file leaves the shared list and the template untouched.
                var lst = new List<string>();
                while (!reader.EndOfStream)
                {
                    lst.Add(reader.ReadLine());
                }
                // The shared list is replaced even when the file is empty.
                StBuild.list_ResultOnt = lst;

                // Lines are joined with the two literal characters \r (a verbatim string, not a
                // line break), and the last line gets a trailing ~. For example, A, B, C becomes
                // A\rB\rC~. An empty file keeps the designer text.
                if (lst.Count != 0)
                {
                    rb_Template.Text = "";
                    for (var i = 0; i < lst.Count; i++)
                        rb_Template.Text += i == lst.Count - 1
                            ? lst[i] + "~"
                            : lst[i] + @"\r";
                }
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Events

        #region Buttons_Default

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkDataBase_Click(object sender, EventArgs e)
        {
            // Returns without writing or closing when no schedule is set.
            if (DbSchedule.VSchedule == null) return;

            // Uses the cached UI document, not a document passed to the form.
            Document doc = StBuildCash._UiDoc.Document;
            using (var t = new Transaction(doc, "Legend_edit")
                )
            {
                t.Start();

                if (_isCreate)
                {
                    var vs = DbSchedule.VSchedule.Duplicate(ViewDuplicateOption.Duplicate)
                        as ViewSchedule;
                    // The first copied element becomes the row that all Set calls below write to.
                    _key_Id = ParameterUtils.CopyElement(vs, XYZ.Zero, doc)[0];
                }

                // Key
                if (_isCreate)
                    ParameterUtils.CheckOfDublicateValueShowMessage(tb_Key.Text,
                        doc.Settings.Categories.get_Item
                            ((BuiltInCategory)CategoriesId.DB_Legend)
                        .SubCategories.get_Item("ks_Id"), doc);
                // Only create mode runs the duplicate check; ks_Id, spelled in lowercase in this
                // table, is written in both modes.
                _key_Id.LookupParameter("ks_Id").Set(tb_Key.Text);

                // Data
                _key_Id.LookupParameter("tc_Comment").Set(rb_Template.Text);
                // tsv_Insert_Value is reset to an empty string on every save.
                _key_Id.LookupParameter("tsv_Insert_Value").Set("");

                // Display
                string str = tb_Key.Text + StBuild.String_DisplaySeparator + 
                             rb_Template.Text;

                // The display value is the key, the separator and the whole template text.
                _key_Id.LookupParameter("tid_Name_Display_Schedules").Set(str);

                t.Commit();
            }

            // The form closes only after the commit.
            Close();
        }

        /// <summary>
        /// Добавление введенного значения в шаблон
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddValue_Click(object sender, System.EventArgs e)
        {
            // Appends " - " and the key, so template A with key B becomes "A - B".
            rb_Template.Text = rb_Template.Text + " - " + 
                               tb_Key.Text ;

            // Эта строка позволит закреплять текст в приёмнике. 
            // Автоматически включая строку в конец - скролл всегда вниз.
            rb_Template.Select(rb_Template.Text.Length + 1, 0);
            rb_Template.ScrollToCaret();
        }

        #endregion

        #region MouseClick_Event

        /// <summary>
        /// Выбрать проводку на формате
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void useTemplate_MouseClick(object sender, MouseEventArgs e)
        {
            // The picks are read from the shared StBuild._listResult after the modal dialog
            // returns, whatever result the dialog reports.
            using var f = new FormTableAdd(TypeElem.DbValue);
            f.ShowDialog();
            if (StBuild._listResult.Count == 0)
                return;

            if (StBuild._listResult.Count > 0)
            {
                foreach (var comment in StBuild._listResult)
                {
                    // Each item is appended directly, with no separator between items.
                    rb_Template.Text = rb_Template.Text + comment;

                    // Эта строка позволит закреплять текст в приёмнике.
                    // Автоматически включая строку в конец - 
                    // скролл всегда вниз.
                    rb_Template.Select(rb_Template.Text.Length + 1, 0);
                    rb_Template.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// Загрузить комментарии
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void From_Document_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog starts at the structure file path and allows selecting one IFC file.
            var ofn = new OpenFileDialog
            {
                DefaultExt = ".ifc",
                Filter = "Видov |*.ifc*",
                Multiselect = false,
                Title = "Страница обозначений видов проводок в расчетные блоки",
                FileName = StBuildStraux._Data_FileStructure
            };
            // File existence is enforced in the dialog only when the default structure file
            // exists.
            if (File.Exists(StBuildStraux._Data_FileStructure))
                ofn.CheckFileExists = true;
            
            if (ofn.ShowDialog() == DialogResult.OK)
            {
                // Collects lines from the first one that contains IFCPROPERTYENUMERATION(
                // (compared in upper case) and ends at the first collected line that contains ")".
                // Each line is kept with CRLF, so a one-line enumeration is taken alone.
                if (ofn.FileName.Length > 0)
                {
                    // for .ifc
                    string matches = string.Empty;
                    using (StreamReader sr = File.OpenText(ofn.FileName))
                    {
                        string line;
                        bool IsToNext = false;
                        while (!sr.EndOfStream) 
                        {
                            line = sr.ReadLine();
                            if (line.ToUpperInvariant().Contains("IFCPROPERTYENUMERATION(") || 
                                IsToNext)
                            {
                                matches = matches + line + "\r\n";
                                IsToNext = true;

                                if (line.Contains(")"))
                                    break;
                            }
                        }
                    }

                    // The template is replaced even when nothing matched, leaving it empty.
                    rb_Template.Text = matches;
                }

                // An empty result, or one equal to StBuild.stringFail, reports invalid input;
                // anything else reports success.
                if (rb_Template.Text == StBuild.stringFail ||
                    string.IsNullOrEmpty(rb_Template.Text))
                    msgUser.MsgErr("Неверные входные данные");
                else
                    msgUser.MsgOk(@"Загрузка файла выполнена");
            }
        }

        #endregion
        #endregion

    }

}
