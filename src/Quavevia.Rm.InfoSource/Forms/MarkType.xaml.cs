using System;
using System.Collections.Generic;
using System.Windows;

namespace Quavevia.Rm.Forms
{
    /// <summary>
    /// Логика взаимодействия для MarkType.xaml
    /// </summary>
    public partial class MarkType : Window
    {
        

        public MarkType(List<string> names, List<Object> images, List<string> comments, string namedefault)
        {
             InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
           
        }
    }
}
