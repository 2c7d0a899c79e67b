using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;
using Utility;
using Xceed.Wpf.Toolkit;
using static View.Properties.Resources;
using Model;
using System.Windows.Controls.Primitives;

namespace View.Styles
{
    public partial class MyControls : ResourceDictionary, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        public MyControls()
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


        int count = 0;
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabControl tc = sender as TabControl;
            if (tc.DataContext != null)
            {
                TabControl tabControl = sender as TabControl;
                SelectedZoneViewModel zone = tc.DataContext as SelectedZoneViewModel;
                if (zone != null)
                {
                    ZonesViewModel myParent = zone.MyParent as ZonesViewModel;
                    if (tabControl.SelectedIndex == 0)
                    {
                        myParent.selectedZone = zone.MyEntity;
                    }
                    else
                    {
                        myParent.selectedZone = zone.MyEntity2;
                    }
                }
            }
        }

        private void UDTempoUscita_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown iud = sender as IntegerUpDown;
            TextBlock txtTempoUscitaUnit = Utility.Utility.FindChild<TextBlock>(((FrameworkElement)sender).Parent, "txtTempoUscitaUnit");
            if (iud.Value > 119 && txtTempoUscitaUnit.Text == strSec)
            {
                txtTempoUscitaUnit.Text = strMin;
                txtTempoUscitaUnit.Tag = 1;
                iud.Value = iud.Value / 60;
            }
            if (iud.Value < 2 && txtTempoUscitaUnit.Text == strMin)
            {
                txtTempoUscitaUnit.Text = strSec;
                txtTempoUscitaUnit.Tag = 0;
                iud.Value = 119;
            }

        }
        private void UDTempoIngresso_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown iud = sender as IntegerUpDown;
            TextBlock txtTempoIngressoUnit = Utility.Utility.FindChild<TextBlock>(((FrameworkElement)sender).Parent, "txtTempoIngressoUnit");
            if (iud.Value > 119 && txtTempoIngressoUnit.Text == strSec)
            {
                txtTempoIngressoUnit.Text = strMin;
                txtTempoIngressoUnit.Tag = 1;
                iud.Value = iud.Value / 60;
            }
            if (iud.Value < 2 && txtTempoIngressoUnit.Text == strMin)
            {
                txtTempoIngressoUnit.Text = strSec;
                txtTempoIngressoUnit.Tag = 0;
                iud.Value = 119;
            }
        }
        private void UDTempoAllarme_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TextBlock txtTempoAllarmeUnit = Utility.Utility.FindChild<TextBlock>(((FrameworkElement)sender).Parent, "txtTempoAllarmeUnit");
            IntegerUpDown iud = sender as IntegerUpDown;
            if (iud.Value > 119 && txtTempoAllarmeUnit.Text == strSec)
            {
                txtTempoAllarmeUnit.Text = strMin;
                txtTempoAllarmeUnit.Tag = 1;
                iud.Value = iud.Value / 60;
            }
            if (iud.Value < 2 && txtTempoAllarmeUnit.Text == strMin)
            {
                txtTempoAllarmeUnit.Text = strSec;
                txtTempoAllarmeUnit.Tag = 0;
                iud.Value = 119;

            }
        }

        private void chkCampanello1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            CheckBox chkCampanello2 = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkCampanello2");
            CheckBox chkCampanello3 = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkCampanello3");
            if (cBox.IsChecked.Value)
            {
                chkCampanello2.IsChecked = false;
                chkCampanello3.IsChecked = false;
            }
        }
        private void chkCampanello2_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            CheckBox chkCampanello1 = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkCampanello1");
            CheckBox chkCampanello3 = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkCampanello3");
            if (cBox.IsChecked.Value)
            {
                chkCampanello1.IsChecked = false;
                chkCampanello3.IsChecked = false;
            }
        }
        private void chkCampanello3_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            CheckBox chkCampanello2 = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkCampanello1");
            CheckBox chkCampanello1 = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkCampanello2");
            if (cBox.IsChecked.Value)
            {
                chkCampanello1.IsChecked = false;
                chkCampanello2.IsChecked = false;
            }
        }

        private void chkSoloInserimento_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            CheckBox chkSoloDisinserimento = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkSoloDisinserimento");
            if (cBox.IsChecked.Value)
            {
                chkSoloDisinserimento.IsChecked = false;
            }
        }
        private void chkSoloDisinserimento_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            CheckBox chkSoloInserimento = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkSoloInserimento");
            CheckBox chkForzaInserimento = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkForzaInserimento");
            if (cBox.IsChecked.Value)
            {
                chkSoloInserimento.IsChecked = false;
                chkForzaInserimento.IsChecked = false;
            }
        }
        private void chkForzaInserimento_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            CheckBox chkSoloDisinserimento = Utility.Utility.FindChild<CheckBox>(((FrameworkElement)((FrameworkElement)sender).Parent).Parent, "chkSoloDisinserimento");
            if (chkSoloDisinserimento.IsChecked.Value)
            {
                cBox.IsChecked = false;
            }
        }
        private void btnSelectFirmwareIfup_Click(object sender, RoutedEventArgs e)
        {
            TextBox txt = Utility.Utility.FindChild<TextBox>(((FrameworkElement)sender).Parent, "txtFilePathIfup");
            Button btn = sender as Button;
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Title = "Seleziona il pacchetto";
            fileDialog.Filter = "dat files (*.dat)|*.dat";
            System.Windows.Forms.DialogResult result = fileDialog.ShowDialog();
            switch (result)
            {
                case System.Windows.Forms.DialogResult.OK:
                    var path = fileDialog.FileName;
                    if (!path.EndsWith(".dat"))
                        return;
                    txt.Text = path;
                    txt.ToolTip = path;
                    var paths = fileDialog.FileNames;
                    UserTabViewModel ue8uvm = btn.DataContext as UserTabViewModel;
                    ue8uvm.files = paths;
                    break;
                case System.Windows.Forms.DialogResult.Cancel:
                    break;
            }
        }
        private void btnPrintLogger_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            LoggerViewModel lvm = btn.DataContext as LoggerViewModel;
            View.Views.Reports.rpt.WindowStampe ws = new View.Views.Reports.rpt.WindowStampe(lvm.loggerRT);
            ws.Show();
        }
        private void lblWarning_Click(object sender, RoutedEventArgs e)
        {
            count++;
            if (count >= 7)
            {
                Button btnPrintLoggerGhost = Utility.Utility.FindChild<Button>(((FrameworkElement)sender).Parent, "btnPrintLoggerGhost");
                btnPrintLoggerGhost.Visibility = System.Windows.Visibility.Visible;
            }
        }
    }
}
