using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Model;
using Utility;

namespace View.Styles
{
    public partial class InfragisticsStyles : ResourceDictionary, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        public InfragisticsStyles()
        {
            InitializeComponent();
        }

        private void TextBox_PreviewKeyDown(object sender, RoutedEventArgs e)
        {
            if (((KeyEventArgs)(object)e).Key == Key.Return)
            {
                System.Windows.Input.Keyboard.ClearFocus();
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            foreach (BaseEntity entity in ((Record)
                ((FrameworkElement)((FrameworkElement)sender).TemplatedParent).DataContext).DataPresenter.DataSource)
            {
                entity.isChecked = false;
            }
            ((BaseEntity)((DataRecord)
                ((FrameworkElement)((FrameworkElement)sender).TemplatedParent).DataContext).DataItem).isChecked = true;
        }

        private void TextBoxCodiciSia_TextChanged(object sender, RoutedEventArgs e)
        {
            string s = (sender as System.Windows.Controls.TextBox).Text;
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(s, "^([a-zA-Z]*|--)$");
            if (s != "-")
                if (!m.Success)
                {
                    if (s.Length > 0)
                    {
                        if (s.Length > 1)
                            s = s.Substring(0, s.Length - 1);
                        else
                            s = "";
                        (sender as System.Windows.Controls.TextBox).Text = s;
                        (sender as System.Windows.Controls.TextBox).Select(s.Length, 0);
                    }
                }

        }
    }
}
