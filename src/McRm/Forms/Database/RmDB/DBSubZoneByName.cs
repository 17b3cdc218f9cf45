/*
 * Shows a checklist of curtain-system element types so the user can pick sub-zones by name, and
 * pre-ticks the ones already linked to a key element. The constructor collects the candidate types
 * and drops those marked with the stop symbol. It lists one text per type, and the key element's
 * type name decides which parameter supplies that text. It also stores the key element's from-room
 * value in ResultName. When the form is first shown, ResultName decides between re-ticking checked
 * entries and ticking entries whose element id appears in the key element's link parameter.
 */
#region Using

using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using Quavevia_Tools_2019.Project_Parameters;
using Autodesk.Revit.DB.Architecture;
using System.ComponentModel;

#endregion

namespace Quavevia.Rm.McRm.Forms.Database.RmDB
{
    public partial class DBSubZoneByName : System.Windows.Forms.Form
    {
        /// <summary>
        /// Element whose type name picks the displayed parameter and whose link parameters decide
        /// the initial ticks.
        /// </summary>
        private Element     key_element;
        private Document    _doc;
        /// <summary>
        /// Filtered candidate types, kept so the Shown handler can map a list entry's text back to
        /// an element.
        /// </summary>
        private List<Element> key_HostList;
        /// <summary>
        /// Value string of the key element's from-room parameter, set in the constructor and
        /// switched on when the form is shown.
        /// </summary>
        internal string ResultName;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Ok;

        public DBSubZoneByName(Document docDB,Element key_Id)
        {
            InitializeComponent();

            key_element = key_Id;
            _doc = docDB;

            List<Element> allZones  = DBFilteredElementCollectorByCategory.GetAllElementsList(_doc, BuiltInCategory.OST_CurtainSystems,typeof(Autodesk.Revit.DB.ElementType),false);
             
            string currWallTypeDescr = DBParameterElement.GetParValueAsString(key_element, BuiltInParameter.ALL_MODEL_TYPE_NAME, true, false);

            // Keeps only types whose mark and type name both differ from the stop symbol; the
            // displayed texts are later filtered by the same rule.
            key_HostList = allZones.FindAll(b =>
                DBParameterElement.GetParValueAsString(b, BuiltInParameter.ALL_MODEL_MARK, true, false) !=
                Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol &&
                DBParameterElement.GetParValueAsString(b, BuiltInParameter.ALL_MODEL_TYPE_NAME, true, false) !=
                Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol);

            checkedListBox1.Items.Clear();

            // The key element's type name chooses the parameter shown for each type; the first
            // case and the default pass the same element, room and space name parameters.
            switch (currWallTypeDescr)
            {
                case "Описание типа 1":
                    checkedListBox1.Items.AddRange(key_HostList.ConvertAll(b=>DBParameterElement.GetParValueAsString(b, new BuiltInParameter[] { BuiltInParameter.ELEM_NAME_PARAM ,BuiltInParameter.ROOM_NAME,BuiltInParameter.SPACE_NAME }, true, false)).FindAll(b => b != null && b.Length>0 &&b != Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol).ToArray());
                    break;
                case "Описание типа 2":
                    // Texts that are null, empty or equal to the stop symbol are dropped, so the
                    // list can be shorter than key_HostList and their positions need not line up.
                    checkedListBox1.Items.AddRange(key_HostList.ConvertAll(b => DBParameterElement.GetParValueAsString(b, BuiltInParameter.ALL_MODEL_MARK, true, false)).FindAll(b => b != null && b.Length > 0 && b != Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol).ToArray());
                    break;
                case "Описание типа 3":
                    checkedListBox1.Items.AddRange(key_HostList.ConvertAll(b => DBParameterElement.GetParValueAsString(b, BuiltInParameter.DOOR_NUMBER, true, false)).FindAll(b => b != null && b.Length > 0 && b != Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol).ToArray());
                    break;
                case "Описание типа 4":
                    checkedListBox1.Items.AddRange(key_HostList.ConvertAll(b => DBParameterElement.GetParValueAsString(b, BuiltInParameter.ALL_MODEL_TYPE_COMMENTS, true, false)).FindAll(b => b != null && b.Length > 0 && b != Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol).ToArray());         
                    break;
                default:
                    checkedListBox1.Items.AddRange(key_HostList.ConvertAll(b => DBParameterElement.GetParValueAsString(b, new BuiltInParameter[] { BuiltInParameter.ELEM_NAME_PARAM,BuiltInParameter.ROOM_NAME, BuiltInParameter.SPACE_NAME }, true, false)).FindAll(b => b != null && b.Length > 0 && b != Quavevia_Tools_2019.RM.DBStr.Str_StopSymbol).ToArray());
                    break;
            }



            // Only the first parameter with this name is read.
            ResultName = key_element.GetParameters(DBStr.Str_FROM_ROOM)[0].AsValueString();


        }
      
     
        private void DBSubZoneByName_Shown(object sender, System.EventArgs e)
        {
            switch (ResultName)
            {
                case DBStr.Str_FROM_ROOM:
                    // Each checked entry is unchecked, repainted and checked again; its position
                    // is found by text, so repeated texts resolve to the first matching entry.
                    for(int i=0;i<checkedListBox1.CheckedItems.Count;i++)
                    {
                       string currItem = checkedListBox1.CheckedItems[i].ToString();
                       checkedListBox1.SetItemChecked(checkedListBox1.Items.IndexOf(currItem), false);
                       checkedListBox1.Refresh();
                       checkedListBox1.SetItemChecked(checkedListBox1.Items.IndexOf(currItem), true);
                    }
                    break;

                default:
                    Parameter par_to_one_or_to_many;
                    // The to-one link parameter is preferred; the to-many one is used only when
                    // the key element has no to-one parameter.
                    if (key_element.LookupParameter(DBStr.Str_TO_ONE_ELEMENT)==null)
                    {
                        par_to_one_or_to_many = key_element.LookupParameter(DBStr.Str_TO_MANY_ELEMENT);
                    }
                    else
                    {
                        par_to_one_or_to_many = key_element.LookupParameter(DBStr.Str_TO_ONE_ELEMENT);
                    }

                    string id_Space = par_to_one_or_to_many.AsValueString();
                    List<string> ids = new List<string>(); 
                    if (id_Space!=null)
                    {
                        // Linked ids are stored as one string split on semicolons with empty
                        // pieces removed, so "12;;34" gives "12" and "34".
                        ids .AddRange( id_Space.Split(new string[] { DBStr.Str_semicolon }, System.StringSplitOptions.RemoveEmptyEntries));
                    }
                   
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        string currItem = checkedListBox1.Items[i].ToString();
                                 
                        // An entry's text is matched first against element names, then against
                        // type name, mark, number or type comment; the first element found is
                        // used.
                        Element copyElement = key_HostList.Find(b=>b.Name == currItem);
                        if (copyElement==null)
                        {
                            copyElement = key_HostList.Find(b => new[] { BuiltInParameter.ALL_MODEL_TYPE_NAME, BuiltInParameter.ALL_MODEL_MARK, BuiltInParameter.DOOR_NUMBER, BuiltInParameter.ALL_MODEL_TYPE_COMMENTS }
                                .Any(p => DBParameterElement.GetParValueAsString(b, p, true, false) == currItem));
                        }

                        // An entry is ticked only when its matched element's integer id appears
                        // among the stored ids; entries without a matching element stay unticked.
                        if (copyElement != null && ids.Contains(copyElement.Id.IntegerValue.ToString()))
                        {
                            checkedListBox1.SetItemChecked(checkedListBox1.Items.IndexOf(checkedListBox1.Items[i]), true);   
                               
                        }

                        checkedListBox1.Refresh();
                    }
                    break;
            }


        }

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

      
    }

}
