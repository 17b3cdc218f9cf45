/*
 * Two WinForms dialogs write one row of the data table into the Revit document. FormDB_Data fills
 * a key, a colour id and several combobox-driven fields, and FormDBDataPriority fills only a key
 * and a comment. Each dialog is built with a row element, a document, a schedule and a create/edit
 * flag. On OK it opens one transaction and, in create mode, duplicates the source schedule from
 * DbSchedule.GetVSchedule and takes the first element returned by ParameterUtils.CopyElement as
 * the new row. It then sets named parameters and a combined display string on that row, commits
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.ComponentModel;
using System.Drawing;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма создания таблицы данных с расширенным функционалом
    /// </summary>
    public partial class FormDB_Data : Form
    {
        /// <summary>
        /// Document that the OK transaction runs against; it is set once in the constructor.
        /// </summary>
        private Document _doc;
        /// <summary>
        /// Schedule passed in by the caller; in create mode it is replaced by the fresh duplicate.
        /// </summary>
        private ViewSchedule _vs;
        /// <summary>
        /// Row whose parameters are written; in create mode it is replaced by the copied element
        /// before any Set call.
        /// </summary>
        private Element _key_Id;
        /// <summary>
        /// Create mode makes a new schedule copy and row, always runs the key check and registers a
        /// colour record; edit mode does none of these.
        /// </summary>
        private bool _isCreate;
        /// <summary>
        /// Receives the colour text on OK so callers can read it after the dialog closes; it stays
        /// empty unless bOk_Click gets past the schedule lookup.
        /// </summary>
        internal string selectedKey = string.Empty;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Button Ok;
        private Button button_Cancel;
        private GroupBox groupBox1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// These controls are public, and bOk_Click reads each one's Text as the value to store.
        /// </summary>
        public TextBox tb_Key;
        public ComboBox cb_Live;
        public ComboBox cb_Koeff;
        public ComboBox cb_Function;
        public ComboBox cb_Open;
        public ComboBox cb_CFD;
        public ComboBox cb_Comments;
        private Label label7;
        public TextBox tb_Color;
        private Button button_ColorEdit;
        private Button button1;
        private ToolTip toolTip1;

        #region Form

        /// <summary>
        /// Форма данных
        /// </summary>
        /// <param name="key_Id"></param>
        /// <param name="docDB"></param>
        /// <param name="vs"></param>
        /// <param name="IsCreate"></param>
        public FormDB_Data(Element key_Id, Document docDB, 
            ViewSchedule vs, bool IsCreate)
        {
            // Creates the designer controls, including toolTip1, which the rest of the constructor
            // uses.
            InitializeComponent();

            _key_Id = key_Id;
            _doc = docDB;
            _vs = vs;
            _isCreate = IsCreate;
            
            Text = _isCreate 
                ? "Create line: DataBase" 
                : "Edit line: DataBase";

            // ToolTip
            toolTip1.SetToolTip(tb_Key, "Input or choose readable id section name of DataBase like: 20.03.2020_A-100(Card_1)\nMust match with DataBase.ks_Id object\nAfter changing this field, the program after restarting will not match the tables and will create a new line");
            toolTip1.SetToolTip(tb_Color, "Input or choose color id of section of DataBase like: R255G255B255\nIs necessary for a quick distinction between similar Id Point in the related DataBase.tc_Color object");
            toolTip1.SetToolTip(button_ColorEdit, "Edit color id of DataBase.tc_Color object");
            toolTip1.SetToolTip(cb_Comments, "Section Comments of DataBase.tc_Comments object");
            toolTip1.SetToolTip(cb_Function, "Section Function of DataBase.tf_Function object");
            toolTip1.SetToolTip(cb_Open, "Section Open of DataBase.to_Open object");
            toolTip1.SetToolTip(cb_Live, "Section LL of DataBase.tLL_LiveLoad object");
            toolTip1.SetToolTip(cb_Koeff, "Section Koeff of DataBase.tk_Coefficient object");
            toolTip1.SetToolTip(cb_CFD, "Section CFD of DataBase.tCFD_CarryingFixedDevices object");

            // For a family document Hide is called during construction; the fields above are still
            // set.
            if (docDB.IsFamilyDocument)
                Hide();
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
        /// If no source schedule is found, the handler returns before any write and the dialog
        /// stays open.
        /// </summary>
        private void bOk_Click(System.Object sender, System.EventArgs e)
        {
            // The data-table schedule is looked up by category id; create mode duplicates it as
            // the template for the new row.
            ViewSchedule tableSrc = DbSchedule.GetVSchedule((int)CategoriesId.DB_Data);
            if (tableSrc == null)
                return;

            // The duplicate, copy and every Set call must run inside this Revit transaction;
            // disposing it without Commit rolls the changes back.
            using var t = new Transaction(_doc, "Data_Edit");
            t.Start();

            if (_isCreate)
            {
                // The first element returned by CopyElement becomes the row, so every parameter
                // below targets the new element rather than the one passed in.
                _vs = tableSrc.Duplicate(ViewDuplicateOption.Duplicate) as 
                    ViewSchedule;
                _key_Id = ParameterUtils.CopyElement(_vs, XYZ.Zero, _doc)[0];
            }

            // Key
            if (!StBuild.IsLinkedDocumentActive())
            {
                // The duplicate check runs when creating, or when editing with a key that differs
                // from the stored kS_Id. For example, stored A-100 and typed A-100 skips it, and
                // typed A-101 runs it.
                if (_isCreate || (!_isCreate && 
                    tb_Key.Text != _key_Id.LookupParameter("kS_Id").AsString()))
                    ParameterUtils.
                        CheckOfDublicateValueShowMessage(tb_Key.Text,
                            _doc.Settings.Categories.get_Item
                            ((BuiltInCategory) CategoriesId.DB_Data)
                            .SubCategories.get_Item("kS_Id"), _doc);
                // The key is written only when no linked document is active; otherwise kS_Id keeps
                // its value.
                _key_Id.LookupParameter("kS_Id").Set(tb_Key.Text);
            }

            // Open
            ParameterUtils.CheckAutoCompleteCombobox(ref cb_Open, _doc,
                (int) CategoriesId.DB_Data, "toO_Open");
            // Each combobox is passed by ref to CheckAutoCompleteCombobox together with the
            // parameter it feeds, and its Text is read only after that call.
            _key_Id.LookupParameter("toO_Open").Set(cb_Open.Text);
            
            // Koeff_All
            ParameterUtils.CheckAutoCompleteCombobox(ref cb_Koeff, _doc,
                (int) CategoriesId.DB_Data, "tkC_Coefficient");
            _key_Id.LookupParameter("tkC_Coefficient").Set(cb_Koeff.Text);

            // Function
            ParameterUtils.CheckAutoCompleteCombobox(ref cb_Function, _doc,
                (int) CategoriesId.DB_Data, "tfF_Function");
            _key_Id.LookupParameter("tfF_Function").Set(cb_Function.Text);

            // Live
            ParameterUtils.CheckAutoCompleteCombobox(ref cb_Live, _doc,
                (int) CategoriesId.DB_Data, "tLL_LiveLoad");
            // Parameters are written in this order: Open, Coefficient, Function, Live, Color,
            // Comments, CFD.
            _key_Id.LookupParameter("tLL_LiveLoad").Set(cb_Live.Text);

            // Color_Id
            _key_Id.LookupParameter("tC_Color").Set(tb_Color.Text);
            // selectedKey takes the colour id rather than the kS_Id key.
            selectedKey = tb_Color.Text;
            if (_isCreate)
            {
                // Only a new row gets a colour record. Its RGB values come from the row's current
                // geometry colour, and it is visible only when alpha is above zero, so alpha 0
                // gives false. It is keyed by the colour text, appended to ColColors and then
                // updated.
                ColorCeilData colDb = new ColorCeilData();
                var col = new ElGeomData(_key_Id).GetColor();
                colDb.red_3dmodel = col.Red;
                colDb.green_3dmodel = col.Green;
                colDb.blue_3dmodel = col.Blue;
                colDb.key_color = tb_Color.Text;
                colDb.visibility = col.A > 0;
                ColColors.Append(colDb);
                colDb.UpdateColor(false, true);
            }

            // Comments
            ParameterUtils.CheckAutoCompleteCombobox(ref cb_Comments, _doc,
                (int) CategoriesId.DB_Data, "tC_Comments");
            _key_Id.LookupParameter("tC_Comments").Set(cb_Comments.Text);

            // CFD
            ParameterUtils.CheckAutoCompleteCombobox(ref cb_CFD, _doc,
                (int) CategoriesId.DB_Data, "tCFD_CarryingFixedDevices");
            // This is the last of the combobox-driven parameters; the display string below is
            // built from the same Text values.
            _key_Id.LookupParameter("tCFD_CarryingFixedDevices").Set(cb_CFD.Text);

            // Display
            string str = StBuildStraux._Data_DisplaySupport +
                         StBuild.String_DisplaySeparator + " = " +
                         cb_Open.Text + StBuild.String_DisplaySeparator +
                         cb_Function.Text + StBuild.String_DisplaySeparator +
                         cb_Live.Text + StBuild.String_DisplaySeparator +
                         cb_Koeff.Text + StBuild.String_DisplaySeparator +
                         cb_CFD.Text + StBuild.String_DisplaySeparator +
                         cb_Comments.Text;

            // The summary is the display prefix, the separator, " = ", then Open, Function, Live,
            // Koeff, CFD and Comments joined by the separator. With separator "; " and values Yes,
            // Office, 2, 1.2, No, x it ends " = Yes; Office; 2; 1.2; No; x".
            _key_Id.LookupParameter("tid_Name_Display_Schedules").Set(str);
            
            // Nothing from this handler reaches the document until this commit.
            t.Commit();

            // The form closes only after a successful commit.
            Close();
        }

        private void button_ColorEdit_Click(object sender, EventArgs e)
        {
            // Cancelling the colour dialog clears the colour text instead of keeping the old
            // value; OK copies the dialog's combobox text.
            using var f = new FormColorEdit(tb_Color.Text);
            if (f.ShowDialog()!= DialogResult.OK) 
                tb_Color.Text = string.Empty;
            else
                tb_Color.Text = f.comboBox.Text;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Форма создания приоритетов таблицы данных
    /// </summary>
    public partial class FormDBDataPriority : Form
    {
        private Document _doc;
        private ViewSchedule _vs;
        /// <summary>
        /// Static, so every instance shares it: each constructor and each create-mode OK overwrites
        /// it, and it holds the last row written.
        /// </summary>
        public static Element _key_Id;
        private bool _isCreate;
        private List<Element> _elements;
        private IContainer components;
        private Label label1;
        private Button Ok;
        private Button button_Cancel;
        private GroupBox groupBox1;
        public ComboBox cb_Key;
        private TextBox tb_Comment;

        /// <summary>
        /// форма создания приоритетов таблицы данных
        /// </summary>
        /// <param name="key_Id"></param>
        /// <param name="docDB"></param>
        /// <param name="vs"></param>
        /// <param name="IsCreate"></param>
        public FormDBDataPriority(Element key_Id, Document docDB, ViewSchedule vs, bool IsCreate)
        {
            InitializeComponent();

            _key_Id = key_Id;
            _doc = docDB;
            _vs = vs;
            _isCreate = IsCreate;

            // Unlike FormDB_Data, no tooltips are set here.
            Text = _isCreate ? "Create line" : "Edit line";

            if (docDB.IsFamilyDocument) Hide();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Events

        #region Buttons_Default


        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOk_Click(object sender, EventArgs e)
        {
            // With no key chosen, a warning ("no ontological key selected") is shown and nothing
            // is written; the form stays open.
            if (cb_Key.Text == string.Empty)
            {
                msgUser.MsgWar("Не выбран онтологический ключ!");
                return;
            }

            ViewSchedule tableSrc = DbSchedule.GetVSchedule((int)CategoriesId.DB_Data);
            // A missing source schedule also returns without closing the form.
            if (tableSrc == null) return;
            using (var t = new Transaction(_doc, "Priority_Edit")
                )
            {
                t.Start();

                if (_isCreate)
                {
                    _vs = tableSrc.Duplicate(ViewDuplicateOption.Duplicate)
                        as ViewSchedule;
                    // In create mode the copied element replaces the static row for every
                    // instance.
                    _key_Id = ParameterUtils.CopyElement(_vs, XYZ.Zero, _doc)[0];
                }

                // Key
                if (Convert.ToBoolean(_key_Id.LookupParameter("tKC_Container")
                    .AsInteger()))
                    ParameterUtils.CheckOfDublicateValueShowMessage(cb_Key.Text,
                        _doc.Settings.Categories.get_Item
                            ((BuiltInCategory)CategoriesId.DB_Data).SubCategories.
                            get_Item("kS_Id"), _doc);
                // The duplicate check runs only when tKC_Container is non-zero, since
                // Convert.ToBoolean maps 0 to false and any other integer to true. kS_Id is
                // written in every case.
                _key_Id.LookupParameter("kS_Id").Set(cb_Key.Text);

                // Data
                _key_Id.LookupParameter("tC_Comments").Set(tb_Comment.Text);

                // Display
                var str = "Name: " + cb_Key.Text +"; " +
                          "Comment: " + tb_Comment.Text;

                // For example, key K1 and comment note give "Name: K1; Comment: note".
                _key_Id.LookupParameter("tid_Name_Display_Schedules").Set(str);

                t.Commit();
            }

            // Closes only after the commit.
            Close();
        }

        #endregion

        #endregion
    }
}
