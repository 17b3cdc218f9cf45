/*
 * Modal dialog for choosing a mark type from a combo box. Each entry shows an image and a comment
 * in its tooltip. The entry matching the default name is preselected, and the button closes the
 * dialog with a true result.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Quavevia.Rm.Forms
{
    /// <summary>
    /// Логика взаимодействия для MarkType.xaml
    /// </summary>
    public partial class MarkType : Window
    {
        

        /// <summary>
        /// The three lists are matched by index. Images and comments need at least as many entries
        /// as names. An image that is not an ImageSource gives a null Source.
        /// </summary>
        public MarkType(List<string> names, List<Object> images, List<string> comments, string namedefault)
        {
             InitializeComponent();

             // Имена типов марок; подсказка - картинка и комментарий
             for (int i = 0; i < names.Count; i++)
             {
                 StackPanel tip = new StackPanel();
                 tip.Children.Add(new Image { Source = images[i] as ImageSource });
                 tip.Children.Add(new TextBlock { Text = comments[i] });
                 ComboBox_1.Items.Add(new ComboBoxItem { Content = names[i], ToolTip = tip });
             }
             // IndexOf returns -1 when namedefault is missing, which leaves nothing selected.
             ComboBox_1.SelectedIndex = names.IndexOf(namedefault);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
