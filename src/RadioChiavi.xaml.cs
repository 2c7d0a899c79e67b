/*
 * Code-behind for a radio key editor that keeps each grid item's isChecked flag in step with the
 * check-all box and the grid selection. It also filters the serial text box to letters and digits,
 * and links serial and subtype both ways through the view model. A shared QR camera is given this
 * control's serial box, preview image and toggle so a scan can fill in the serial. The view model
 * is re-read from DataContext by several handlers and cached in one field, which the QR button
 * later relies on.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using Model;
using System.Drawing;
using Image = System.Windows.Controls.Image;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using MahApps.Metro.Controls;
using Utility;
using ViewModel;


namespace View
{
    /// <summary>
    /// Logica di interazione per RadioChiavi.xaml
    /// </summary>
    public partial class RadioChiavi : UserControl
    {
        /// <summary>
        /// Each handler that reads DataContext overwrites this, and the QR button uses whatever
        /// value was stored last.
        /// </summary>
        private RadioChiaviViewModel vm = null;
        /// <summary>
        /// Singleton camera taken once in the constructor and shared with other controls.
        /// </summary>
        private QRCamera qRCamera = null;


        public RadioChiavi()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;          
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The cast assumes every record is a DataRecord bound to a Radiochiave item.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                
                Radiochiave rk = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Radiochiave;
                rk.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {

                Radiochiave rk = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Radiochiave;
                rk.isChecked = false;
            }
        }


        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {


            // After any selection change, exactly the selected records end up checked and all
            // others are cleared.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {

                Radiochiave rk = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Radiochiave;

                if (infragrid.Records[i].IsSelected)
                {
                    rk.isChecked = true;
                }
                else
                {
                    rk.isChecked = false;
                }           
            }
        }


        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double click outside any record's cell area, such as on a header or empty space,
            // is swallowed.
            DependencyObject card = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true);
            if (card == null)
            {
                e.Handled = true;
            }
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = (sender as TextBox).Text;
            // Only ASCII letters and digits match, and an empty box also matches.
            Match match = Regex.Match(text, @"^[a-zA-Z0-9]*$");
            if (!match.Success)
            {
                // Drops every invalid character, so pasted text with an invalid character in the
                // middle keeps the valid characters around it.
                if (text.Length > 1)
                    text = Regex.Replace(text, @"[^a-zA-Z0-9]", "");
                else
                    text = "";
                // Writing Text back raises TextChanged again, and the cleaned text then takes the
                // else branch; "A1-B" becomes "A1B".
                txtSerial.Text = text;
                // Replacing the text moves the caret, so it is put back at the end.
                txtSerial.Select(text.Length, 0);
            }
            else
            {
                // A serial starting with PREFIX_RADIOCHIAVI forces the subtype to ANTIRAPINA, and
                // any other prefix leaves the subtype as it is.
                if (text.Length >= 3)
                {
                    vm = (DataContext as RadioChiaviViewModel);
                    if (text.Substring(0,3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                    {
                        vm.Radiochiave.sottoTipo = RadiochiaviSubType.ANTIRAPINA;
                    }
                }
            }
        }


        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = (DataContext as RadioChiaviViewModel);

            if ((sender as ComboBox).SelectedItem != null)
            {

                RadiochiaviSubType selected = (RadiochiaviSubType)(sender as ComboBox).SelectedItem;

                // This is the reverse link: choosing ANTIRAPINA writes a fixed serial into the
                // view model.
                if (selected == RadiochiaviSubType.ANTIRAPINA)
                {
                    vm.Radiochiave.serialNumber = "R0400000000035";
                }
            }
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = (DataContext as RadioChiaviViewModel);
            if (vm != null)
            {
                // Ensures no key starts checked when the control is shown.
                foreach (Radiochiave rc in vm.radioChiavi)
                {
                    rc.isChecked = false;
                }
            }

        }


        private void btnQrCodeRadioChiavi_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelRadioChiavi;
            qRCamera.myToggle = btnQrCodeRadioChiavi;
            // The cast needs vm to have been set already, for example by Loaded.
            qRCamera.initializeCam((vm as MyViewModelBase).MyParent.myCam);
        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            qRCamera.StopCapturing();
        }


        private void btnCloseQrcodeRadioChiavi_Click(object sender, RoutedEventArgs e)
        {
            this.btnQrCodeRadioChiavi.IsChecked = false;
        }
    }
}
