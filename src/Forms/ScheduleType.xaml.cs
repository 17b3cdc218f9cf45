/*
 * Modal dialog that binds the given names to a combo box, preselects the default, and returns true
 * when the button is clicked.
 */
using System.Collections.Generic;
using System.Windows;

namespace Quavevia.Rm.Forms
{
    /// <summary>
    /// Логика взаимодействия для ScheduleType.xaml
    /// </summary>
    public partial class ScheduleType : Window
    {
       
        public ScheduleType(List<string> names, string namedefault)
        {
            InitializeComponent();

            ComboBox_1.ItemsSource = names;
            // The default is matched by string equality, so a name absent from the list selects
            // nothing.
            ComboBox_1.SelectedItem = namedefault;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
