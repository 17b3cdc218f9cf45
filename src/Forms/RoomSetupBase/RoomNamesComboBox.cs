/*
 * Dialog that edits five room parameters (position, sub-position, zone, sub-zone, type) through
 * five combo boxes. Each parameter arrives as a pair of lists: the ID list's third item is the
 * parameter id as text and is used to read the current value. The name list's third item is the
 * parameter name and is used to write it. If any ID list is null, the constructor stops after
 * putting a message into MsgError and the combos stay unfilled. Any selection change writes all
 * five combo texts back to the room through RenameMark.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB;

namespace Quavevia.Forms
{
    public partial class RoomNamesComboBox : Form
    {
        /// <summary>
        /// These hold the values read from the room in the constructor. Each stays null if no
        /// parameter has the matching id.
        /// </summary>
        public string str_Position, str_SubPosition, str_Zone, str_SubZone, str_Type;

        /// <summary>
        /// In each name list, item [0] names the parameter in error messages and item [2] is the
        /// name used for lookup and comparison. In each ID list, item [2] is compared with
        /// parameter ids. Lists indexed at [2] need at least three elements.
        /// </summary>
        private List<string> lst_Pm_Pos, lst_Pm_Pos_ID, lst_Pm_SubPos, lst_Pm_SubPos_ID, lst_Pm_Zone, 
			lst_Pm_Zone_ID, lst_Pm_SubZone, lst_Pm_SubZone_ID, lst_Pm_Type, lst_Pm_Type_ID;
        private UIDocument uidoc;
        private Room room;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox_Params;
        private Label label_Type;
        public ComboBox Pm_Type;
        private Label label_Zone;
        public ComboBox Pm_Zone;
        private Label label_Position;
        public ComboBox Pm_Position;
        public Label MsgError;
        private Button Close_Win;
        private Label label_SubZone;
        public ComboBox Pm_SubZone;
        public Button button1;
        private Label label_SubPosition;
        public ComboBox Pm_SubPosition;

        public RoomNamesComboBox(UIDocument uiDoc, Room _room, List<string> lst_Pm_Pos, List<string> lst_Pm_Pos_ID, List<string> lst_Pm_SubPos, List<string> lst_Pm_SubPos_ID, 
			List<string> lst_Pm_Zone, List<string> lst_Pm_Zone_ID, List<string> lst_Pm_SubZone, List<string> lst_Pm_SubZone_ID, List<string> lst_Pm_Type, List<string> lst_Pm_Type_ID)
        {
            InitializeComponent();

            uidoc = uiDoc;
            room = _room;

            this.lst_Pm_Pos = lst_Pm_Pos; this.lst_Pm_Pos_ID = lst_Pm_Pos_ID;
            this.lst_Pm_SubPos = lst_Pm_SubPos; this.lst_Pm_SubPos_ID = lst_Pm_SubPos_ID;
            this.lst_Pm_Zone = lst_Pm_Zone; this.lst_Pm_Zone_ID = lst_Pm_Zone_ID;
            this.lst_Pm_SubZone = lst_Pm_SubZone; this.lst_Pm_SubZone_ID = lst_Pm_SubZone_ID;
            this.lst_Pm_Type = lst_Pm_Type; this.lst_Pm_Type_ID = lst_Pm_Type_ID;

            ParameterSet ps = room.Parameters;

            // The checks run in this order and the first null ID list returns, so only one message
            // appears. It quotes item [0] of the matching name list and points the user to the
            // parameter settings.
            if (lst_Pm_Pos_ID == null)
            { MsgError.Text = "В проекте нет параметра \"" + lst_Pm_Pos[0] + "\". Укажите его в \"Настройка индивидуальных параметров\""; return; }

            if (lst_Pm_SubPos_ID == null)
            { MsgError.Text = "В проекте нет параметра \"" + lst_Pm_SubPos[0] + "\". Укажите его в \"Настройка индивидуальных параметров\""; return; }

            if (lst_Pm_Zone_ID == null)
            { MsgError.Text = "В проекте нет параметра \"" + lst_Pm_Zone[0] + "\". Укажите его в \"Настройка индивидуальных параметров\""; return; }

            if (lst_Pm_SubZone_ID == null)
            { MsgError.Text = "В проекте нет параметра \"" + lst_Pm_SubZone[0] + "\". Укажите его в \"Настройка индивидуальных параметров\""; return; }

            if (lst_Pm_Type_ID == null)
            { MsgError.Text = "В проекте нет параметра \"" + lst_Pm_Type[0] + "\". Укажите его в \"Настройка индивидуальных параметров\""; return; }


            // Ids are compared as decimal strings, so id 42 matches an ID list whose item [2] is
            // "42". A parameter that is not stored as a string falls back to AsValueString, its
            // formatted display value.
            foreach (Parameter p in ps)
            {
                if (p.Id.IntegerValue.ToString() == lst_Pm_Pos_ID[2])
                { str_Position = (p.AsString() == null ? p.AsValueString() : p.AsString()); }

                if (p.Id.IntegerValue.ToString() == lst_Pm_SubPos_ID[2])
                { str_SubPosition = (p.AsString() == null ? p.AsValueString() : p.AsString()); }

                if (p.Id.IntegerValue.ToString() == lst_Pm_Zone_ID[2])
                { str_Zone = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
				
				if (p.Id.IntegerValue.ToString() == lst_Pm_SubZone_ID[2])
				{ str_SubZone = (p.AsString() == null ? p.AsValueString() : p.AsString()); }

                if (p.Id.IntegerValue.ToString() == lst_Pm_Type_ID[2])
                { str_Type = (p.AsString() == null ? p.AsValueString() : p.AsString()); }
            }

            // Item [2] of the name list is compared with the value read. On a match the value is
            // set as the selected item; otherwise it is only placed in the editable text.
            if (lst_Pm_Pos[2] == str_Position) { Pm_Position.SelectedItem = str_Position; }
            else { Pm_Position.Text = str_Position; }

            if (lst_Pm_SubPos[2].ToString() == str_SubPosition) { Pm_SubPosition.SelectedItem = str_SubPosition; }
            else { Pm_SubPosition.Text = str_SubPosition; }

            if (lst_Pm_Zone[2].ToString() == str_Zone) { Pm_Zone.SelectedItem = str_Zone; }
            else { Pm_Zone.Text = str_Zone; }

			if (lst_Pm_SubZone[2].ToString() == str_SubZone) { Pm_SubZone.SelectedItem = str_SubZone; }
			else { Pm_SubZone.Text = str_SubZone; }

            if (lst_Pm_Type[2].ToString() == str_Type) { Pm_Type.SelectedItem = str_Type; }
            else { Pm_Type.Text = str_Type; }
        }

        // Выбор Позиции из списка
        private void Pm_Position_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All five selection handlers call the same RenameMark, so changing any one combo
            // rewrites all five parameters.
            RenameMark();
        }

        private void Pm_SubPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            RenameMark();
        }

        private void Pm_Zone_SelectedIndexChanged(object sender, EventArgs e)
        {
            RenameMark();
        }

        private void Pm_SubZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            RenameMark();
        }

        private void Pm_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            RenameMark();
        }

        /// <summary>
        /// Writes each combo's Text rather than its selected item, so typed text is saved too. Each
        /// parameter is found by the name in item [2], and an unmatched name makes LookupParameter
        /// return null.
        /// </summary>
        public void RenameMark()
        {
            // The writes run in this order, so if a later lookup fails, the earlier parameters
            // have already been set.
            room.LookupParameter(lst_Pm_Pos[2]).Set(Pm_Position.Text);
            room.LookupParameter(lst_Pm_SubPos[2]).Set(Pm_SubPosition.Text);
            room.LookupParameter(lst_Pm_Zone[2]).Set(Pm_Zone.Text);
            room.LookupParameter(lst_Pm_SubZone[2]).Set(Pm_SubZone.Text);
            room.LookupParameter(lst_Pm_Type[2]).Set(Pm_Type.Text);
        }

        private void Close_Win_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult; nothing here reverts values RenameMark already
            // wrote.
            Close();
        }

        private void OK_Win_Click(object sender, EventArgs e)
        {
            // The caller sees DialogResult.OK only when this button is used.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
