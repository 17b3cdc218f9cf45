/*
 * A dialog creates or edits one row of the level table. It offers the document's level names in a
 * combobox and, on OK, writes the level key, colour id, comment and a timestamped display string
 * onto a row in one transaction. Create mode takes the key from a text box, copies a new row from
 * a duplicate of DbSchedule.VSchedule and registers a colour record. Edit mode puts the combobox
 * in place of the text box and takes the key from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.ComponentModel;
using System.Drawing;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма создания таблицы Уровня
    /// </summary>
    public partial class FormDB_Level : Form
    {
        /// <summary>
        /// Row being edited; in create mode it is replaced on OK.
        /// </summary>
        private Element _key_Id;
        private List<string> _lst_keys;
        private bool _isCreate;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Button button_Ok;
        private Button button_Cancel;
        public TextBox tb_ID;
        public TextBox tb_Comments;
        private Label label3;
        public ComboBox cb_Key;
        private ToolTip toolTip1;
        public TextBox tb_Color;
        private Button button_ColorEdit;

        #region Form

        /// <summary>
        /// Форма
        /// </summary>
        /// <param name="key_Id"></param>
        /// <param name="lst_keys"></param>
        /// <param name="isCreate"></param>
        public FormDB_Level(Element key_Id, List<string> lst_keys, bool isCreate)
        {
            InitializeComponent();

            _key_Id = key_Id;
            _lst_keys = lst_keys;
            _isCreate = isCreate;
            Text = _isCreate ? "Create line" : "Edit line";

            // ComboBox_Key
            FilteredElementCollector collector = new FilteredElementCollector
                (StBuildCash._UiDoc.Document);
            // Only level instances are collected, not types, and each Level's name is added to the
            // key list.
            var levels = collector.OfCategory(BuiltInCategory.OST_Levels)
                .WhereElementIsNotElementType().ToElements();
            foreach (var item in levels)
            {
                if (item is Level)
                    cb_Key.Items.Add(((Level) item).Name);
            }

            // In edit mode the combobox takes the text box's size and position and replaces it, so
            // the key is chosen there; create mode keeps tb_ID.
            if (!_isCreate)
            {
                cb_Key.Size = tb_ID.Size;
                cb_Key.Location = tb_ID.Location;
                tb_ID.Visible = false;
                cb_Key.Visible = true;
            }
            
            // ToolTip
            toolTip1.SetToolTip(tb_ID, 
                "Выберите из списка или введите номер уровня здания");
            toolTip1.SetToolTip(cb_Key, 
                "Выберите из списка или введите номер уровня здания");
            toolTip1.SetToolTip(tb_Color, 
                "Введите или выберите из списка идентификатор цвета");
            toolTip1.SetToolTip(button_ColorEdit, 
                "Редактировать цвет идентификатора");
            toolTip1.SetToolTip(tb_Comments, "Введите комментарий");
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
            Document doc = StBuildCash._UiDoc.Document;
            using (var t =
                new Transaction(doc, "Level_Edit")
            )
            {
                t.Start();

                if (_isCreate)
                {
                    var vsnew = DbSchedule.VSchedule.Duplicate(ViewDuplicateOption.Duplicate) as ViewSchedule;
                    // The first copied element becomes the row that the writes below target.
                    _key_Id = ParameterUtils.CopyElement(vsnew, XYZ.Zero, doc)[0];
                }

                // Key
                var key = _isCreate ? tb_ID.Text : cb_Key.Text;
                // The key is checked when creating, or when editing and tb_ID text differs from
                // cb_Key text; for example, L1 against L2 runs the check.
                if (_isCreate || (!_isCreate && tb_ID.Text != cb_Key.Text))
                    ParameterUtils.CheckOfDublicateValueShowMessage(key,
                        doc.Settings.Categories.get_Item
                            ((BuiltInCategory)CategoriesId.DB_Level).SubCategories.get_Item(
                                "kL_IdLevel"),
                        doc);
                // The same key is written in both modes, taken from tb_ID when creating and from
                // cb_Key when editing.
                _key_Id.LookupParameter("kL_IdLevel").Set(key);

                // Color_Id
                _key_Id.LookupParameter("tC_Color").Set(tb_Color.Text);
                if (_isCreate)
                {
                    // Only new rows get a colour record, built from the row's geometry colour and
                    // visible when alpha is above zero. Unlike the data form, it is updated with
                    // default arguments.
                    var colDb = new ColorCeilData();
                    var col = new ElGeomData(_key_Id).GetColor();
                    colDb.red_3dmodel = col.Red;
                    colDb.green_3dmodel = col.Green;
                    colDb.blue_3dmodel = col.Blue;
                    colDb.key_color = tb_Color.Text;
                    colDb.visibility = col.A > 0;
                    ColColors.Append(colDb);
                    colDb.UpdateColor();
                }

                // Comments
                _key_Id.LookupParameter("tC_Comments").Set(tb_Comments.Text);

                // Display
                string str = "Use: " + DateTime.Now + ";" + "  " +
                             "Id: " + key + ";" + "  " +
                             "Comment: " + tb_Comments.Text;

                // The display string includes the save time, so it changes on each save. For
                // example, key L2 and comment roof give "Use: <time>;  Id: L2;  Comment: roof".
                _key_Id.LookupParameter("tid_Name_Display_Schedules").Set(str);

                t.Commit();
            }

            // The form closes only after the commit.
            Close();
        }

        /// <summary>
        /// Выбор параметров из проектных параметров выбранного ключа
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_Key_DropDown(object sender, EventArgs e)
        {
            // Each time the list opens, the current level names are collected again and passed
            // with the combobox to WorkCategoryWithSubPar for the kL_IdLevel parameter.
            var f = new FilteredElementCollector
                    (StBuildCash._UiDoc.Document)
                .OfCategory(BuiltInCategory.OST_Levels)
                .WhereElementIsNotElementType().ToElements()
                .OfType<Level>()
                .Select(a => a.Name).ToList();

            ParameterUtils.WorkCategoryWithSubPar((int)CategoriesId.DB_Level,
                "kL_IdLevel",
                cb_Key, f);
        }

        private void button_ColorEdit_Click(object sender, EventArgs e)
        {
            // Cancelling clears the colour text; OK copies the dialog's combobox text.
            using var f = new FormColorEdit(tb_Color.Text);
            if (f.ShowDialog() != DialogResult.OK)
                tb_Color.Text = string.Empty;
            else
                tb_Color.Text = f.comboBox.Text;
        }

        #endregion
        #endregion
    }
}
