/*
 * Dialog that picks a room name from a combo box, shows six related room parameters in labels, and
 * writes the name and the label texts back to the room. Each parameter is described by a list of
 * "kind|value" strings. The first "integer" entry gives the id used to read the value, and the
 * first "string" entry gives the parameter name used to write it. The constructor reads all seven
 * values in one pass over the room's parameters and fills the controls. RenameMark, called from
 * the name combo's selection handler, writes all seven.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB;

namespace Quavevia.Forms
{
    public partial class RoomNames_NameComboBox : Form
    {
        /// <summary>
        /// These hold the values read in the constructor. Any of them stays null when no parameter
        /// id matches.
        /// </summary>
        public string str_Name, str_Koeff, str_OpenClose, str_Zhil, str_Nazn, str_cfd, str_Comm;

        private UIDocument uidoc;
        private Room room;
        /// <summary>
        /// Each list must carry an "integer|id" entry and a "string|name" entry for the same
        /// parameter. With no "integer" entry, the id read defaults to 0.
        /// </summary>
        private List<string> lst_Pm_Name, lst_Pm_Koeff, lst_Pm_OpenClose, lst_Pm_Zhil, lst_Pm_Nazn, lst_Pm_Comm, lst_Pm_cfd;

        private System.ComponentModel.IContainer components;
        private Button Close_Win;
        private Button OK_Win;
        public ComboBox Pm_Name;
        private Label label_Name;
        private Label label_Koeff;
        public Label L_Koeff;
        private Label label_Open;
        public Label L_open;
        private Label label_Zhil;
        public Label L_Zhil;
        public Label L_nazn;
        private Label label_Nazn;
        public Label L_comments;
        private Label label_Comments;
        public Label L_cfd;
        private Label label_Cfd;

        public RoomNames_NameComboBox(UIDocument uiDoc, Room _room, List<string> lst_Pm_Name, List<string> lst_Pm_Koeff, List<string> lst_Pm_OpenClose, List<string> lst_Pm_Zhil, List<string> lst_Pm_Nazn, List<string> lst_Pm_Comm, List<string> lst_Pm_cfd)
        {
            InitializeComponent();

            uidoc = uiDoc;
            room = _room;

            this.lst_Pm_Name = lst_Pm_Name;
            this.lst_Pm_Koeff = lst_Pm_Koeff;
            this.lst_Pm_OpenClose = lst_Pm_OpenClose;
            this.lst_Pm_Zhil = lst_Pm_Zhil;
            this.lst_Pm_Nazn = lst_Pm_Nazn;
            this.lst_Pm_Comm = lst_Pm_Comm;
            this.lst_Pm_cfd = lst_Pm_cfd;

            ParameterSet ps = room.Parameters;

            foreach (Parameter p in ps)
            {
                // Each check re-parses its list for every parameter. For example, "integer|42" in
                // lst_Pm_Koeff fills str_Koeff from the parameter with id 42. A parameter whose id
                // appears in several lists fills each matching field.
                if (p.Id.IntegerValue == lst_Pm_Name.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_Name = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
                if (p.Id.IntegerValue == lst_Pm_Koeff.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_Koeff = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
                if (p.Id.IntegerValue == lst_Pm_OpenClose.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_OpenClose = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
                if (p.Id.IntegerValue == lst_Pm_Zhil.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_Zhil = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
                if (p.Id.IntegerValue == lst_Pm_Nazn.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_Nazn = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
                if (p.Id.IntegerValue == lst_Pm_Comm.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_Comm = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
                if (p.Id.IntegerValue == lst_Pm_cfd.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_cfd = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
            }

            // The name is assigned only as SelectedItem, with no fallback to free text as in the
            // sibling dialogs.
            Pm_Name.SelectedItem = str_Name;

            // The labels mirror the values just read. RenameMark later writes these same texts
            // back, so unless other code changes the public labels, only the name takes a new
            // value.
            L_Koeff.Text = str_Koeff;
            L_open.Text = str_OpenClose;
            L_Zhil.Text = str_Zhil;
            L_nazn.Text = str_Nazn;
            L_comments.Text = str_Comm;
            L_cfd.Text = str_cfd;
        }

        // Выбор имени помещения из списка
        private void Pm_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            RenameMark();
        }

        /// <summary>
        /// Each target parameter is found by the name in its list's first "string" entry and set
        /// from its control. A name with no parameter on the room makes LookupParameter return
        /// null.
        /// </summary>
        public void RenameMark()
        {
            var pm_name = lst_Pm_Name.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_name).Set(Pm_Name.Text);
            var pm_koeff = lst_Pm_Koeff.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_koeff).Set(L_Koeff.Text);
            var pm_op_cl = lst_Pm_OpenClose.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_op_cl).Set(L_open.Text);
            var pm_zhil = lst_Pm_Zhil.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_zhil).Set(L_Zhil.Text);
            var pm_nazn = lst_Pm_Nazn.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_nazn).Set(L_nazn.Text);
            // cfd is written before the comment, the reverse of the field order. If a lookup
            // fails, the writes above it have already happened.
            var pm_perem_zd = lst_Pm_cfd.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_perem_zd).Set(L_cfd.Text);
            var pm_comment = lst_Pm_Comm.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            room.LookupParameter(pm_comment).Set(L_comments.Text);
        }

        void Close_Win_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, leaving any values RenameMark already wrote.
            Close();
        }

        void OK_Win_Click(object sender, EventArgs e)
        {
            // The caller sees DialogResult.OK only through this button.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
