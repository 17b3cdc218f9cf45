/*
 * Dialog that shows one room parameter in an editable combo box and writes the chosen text back to
 * the room. The constructor reads the current value by the id in the list's "integer|…" entry.
 * RenameMark writes by the name in the "string|…" entry, so both entries must describe the same
 * parameter. The selection-changed handler writes at once, and the OK and close buttons only end
 * the dialog.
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
    public partial class RoomFFCComboBox : Form
    {
        public string str_Name;
        private UIDocument uidoc;
        private Room room;

        /// <summary>
        /// Entries are "kind|value" strings. Only the first "integer" entry and the first "string"
        /// entry are used.
        /// </summary>
        private List<string> lst_Pm_Name;

        private System.ComponentModel.IContainer components;
        private Button Close_Win;
        private Button OK_Win;
        public ComboBox Pm_Name;
        private Label label_Name;

        public RoomFFCComboBox(UIDocument uiDoc, Room _room, List<string> lst_Pm_Name)
        {
            InitializeComponent();

            uidoc = uiDoc;
            room = _room;

            this.lst_Pm_Name = lst_Pm_Name;

            ParameterSet ps = room.Parameters;

            foreach (Parameter p in ps)
            {
                // The id is re-parsed from the list for every parameter; for example, "integer|42"
                // picks the parameter whose id is 42. With no "integer" entry, FirstOrDefault
                // yields 0.
                if (p.Id.IntegerValue == lst_Pm_Name.Where(x => x.Split('|')[0] == "integer").Select(x => Convert.ToInt32(x.Split('|')[1])).FirstOrDefault())
                { str_Name = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
            }

            // The value becomes the selected item only when it equals the "string" entry's value;
            // otherwise it is shown as free text.
            if (lst_Pm_Name.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault() == str_Name)
            { Pm_Name.SelectedItem = str_Name; }
            else { Pm_Name.Text = str_Name; }
        }

        // Выбор имени помещения из списка
        private void Pm_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            RenameMark();
        }

        public void RenameMark()
        {
            var pm_name = lst_Pm_Name.Where(x => x.Split('|')[0] == "string").Select(x => x.Split('|')[1]).FirstOrDefault();
            // Lookup is by name, so a name with no matching parameter makes LookupParameter return
            // null before Set is called.
            room.LookupParameter(pm_name).Set(Pm_Name.Text);
        }

        void Close_Win_Click(object sender, EventArgs e)
        {
            Close();
        }

        void OK_Win_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
