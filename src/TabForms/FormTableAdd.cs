/*
 * Lets the user check values for the caller: the constructor empties the shared
 * StBuild._listResult and, for DbValue, lists StBuild.list_ResultOnt. OK appends the checked ones,
 * so Cancel leaves the list empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма выбора значений: выбранные попадают в StBuild._listResult
    /// </summary>
    public partial class FormTableAdd : Form
    {
        public CheckedListBox checkedListBox;
        private Button button_Ok;
        private Button button_Cancel;

        public FormTableAdd(TypeElem type)
        {
            InitializeComponent();
            StBuild._listResult.Clear();
            if (type == TypeElem.DbValue)
                checkedListBox.Items.AddRange(StBuild.list_ResultOnt.ToArray<object>());
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // Every item comes from list_ResultOnt as a string, so the cast holds.
            StBuild._listResult.AddRange(checkedListBox.CheckedItems.Cast<string>());
        }
    }
}
