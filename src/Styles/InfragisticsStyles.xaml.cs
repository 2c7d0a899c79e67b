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
    public class InfragisticsStyles : ResourceDictionary, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        private bool _contentLoaded;

        public InfragisticsStyles()
        {
            InitializeComponent();
        }

        private void TextBox_PreviewKeyDown(object sender, RoutedEventArgs e)
        {
            if (((KeyEventArgs)(object)e).Key == Key.Return)
            {
                Keyboard.ClearFocus();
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

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded) { }
            else
            {
                _contentLoaded = true;
                Uri resource = new Uri("/By-alarmPlusManager;component/views/styles/infragisticsstyles.xaml", UriKind.Relative);
                Application.LoadComponent((object)this, resource);
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((System.Windows.Controls.CheckBox)target).GotFocus += new System.Windows.RoutedEventHandler(TextBox_GotFocus);
                    break;
                case 2:
                    ((System.Windows.Controls.TextBox)target).GotFocus += new System.Windows.RoutedEventHandler(TextBox_GotFocus);
                    ((System.Windows.Controls.TextBox)target).PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TextBox_PreviewKeyDown);
                    ((System.Windows.Controls.TextBox)target).TextChanged += new System.Windows.Controls.TextChangedEventHandler(TextBox_TextChanged);
                    break;
                case 3:
                    ((System.Windows.Controls.TextBox)target).PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TextBox_PreviewKeyDown);
                    break;
                case 4:
                    ((System.Windows.Controls.TextBox)target).TextChanged += new System.Windows.Controls.TextChangedEventHandler(TextBoxCodiciSia_TextChanged);
                    break;
                case 5:
                    ((System.Windows.Controls.TextBox)target).PreviewKeyDown += new System.Windows.Input.KeyEventHandler(TextBox_PreviewKeyDown);
                    ((System.Windows.Controls.TextBox)target).TextChanged += new System.Windows.Controls.TextChangedEventHandler(TextBox_TextChanged);
                    break;
            }
        }
    }
}
