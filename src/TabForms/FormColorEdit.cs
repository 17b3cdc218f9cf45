/*
 * Dialog for picking a color id: its combo box lists each distinct key_color from ColColors.Colors
 * and opens showing the given id.
 */
using System.Linq;
using System.Windows.Forms;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Форма выбора идентификатора цвета из таблицы цветов
    /// </summary>
    public partial class FormColorEdit : Form
    {
        public ComboBox comboBox;
        private Button button_Ok;
        private Button button_Cancel;

        public FormColorEdit(string colorId)
        {
            InitializeComponent();
            comboBox.Items.AddRange(ColColors.Colors.Select(c => c.key_color).Distinct().ToArray<object>());
            // This runs after the list is filled, so the current id is shown with the choices
            // already loaded.
            comboBox.Text = colorId;
        }
    }
}
