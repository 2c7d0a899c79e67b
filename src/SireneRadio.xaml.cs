/*
 * Code-behind for a user control that shows SirenaRadio items in a grid and edits one item's
 * serial number. The header checkbox sets or clears every row's isChecked flag. Grid selection
 * rewrites each row's flag to match. Loading clears the flags across the view model's MyList. The
 * serial box keeps only ASCII letters and digits, and once it holds three characters it sets the
 * entity's subtype from the prefix. The QR button points the camera at this control's serial box,
 * image and toggle, and closing the popup stops capture.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows;
using Model;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Utility;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SireneRadio.xaml
    /// </summary>
    public partial class SireneRadio : UserControl
    {
        /// <summary>
        /// Read again from DataContext by the load, serial and subtype handlers; the QR button
        /// handler uses whatever value they last stored.
        /// </summary>
        SireneRadioViewModel vm = null;
        QRCamera qRCamera = null;
        public SireneRadio()
        {
            InitializeComponent();
            // Keeps the instance exposed by QRCamera.QRCameraInstance; the QR button sets its
            // targets each time before starting the camera.
            qRCamera = QRCamera.QRCameraInstance;
        }
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid data = infragrid;
            // Walks every grid record and marks its bound SirenaRadio item, which is reached
            // through the first cell's record.
            for (int x=0; x< data.Records.Count; x++)
            {
                SirenaRadio iList = (data.Records[x] as DataRecord).Cells[0].Record.DataItem as SirenaRadio;
                iList.isChecked = true;
                
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            XamDataGrid data = infragrid;
            for (int x=0; x< data.Records.Count; x++)
            {
                SirenaRadio iList = (data.Records[x] as DataRecord).Cells[0].Record.DataItem as SirenaRadio;
                iList.isChecked = false;
            }
        }

        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Selected rows become checked and all other rows unchecked, so this replaces whatever
            // the header checkbox set.
            for (int x=0; x< infragrid.Records.Count; x++)
            {
                SirenaRadio iList = (infragrid.Records[x] as DataRecord).Cells[0].Record.DataItem as SirenaRadio;
                if(infragrid.Records[x].IsSelected)
                {
                    iList.isChecked = true;
                }
                else
                {
                    iList.isChecked = false;
                }
            }
        }


        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicks that did not start inside a record's cell area, such as on headers or
            // blank grid space, are marked handled.
            if (Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(Infragistics.Windows.DataPresenter.DataRecordCellArea), true) == null)
            {
                e.Handled = true;
            }
        }

        

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Matches only ASCII letters and digits; the empty string matches too.
            string PATTERN = @"^[a-zA-Z0-9]*$";
            string letter = (sender as TextBox).Text;
            Match match = Regex.Match(letter, PATTERN);
            if (!match.Success)
            {
                //valore cancellato perchè non rispetta la regexp
                if (letter.Length > 1)
                    letter = Regex.Replace(letter, @"[^a-zA-Z0-9]", "");
                else
                    letter = "";

                // Assigning Text fires this handler again, and a pasted value, cleared of the
                // characters outside the pattern, now matches it.
                txtSerial.Text = letter;
                // Pasting "AB-12" leaves "AB12", with the caret after its fourth character.
                txtSerial.Select(letter.Length, 0);
            }
            else
            {
                // At least three characters are needed before the prefix is compared, which also
                // keeps Substring(0, 3) in range.
                if (letter.Length >= 3)
                {
                    vm = this.DataContext as SireneRadioViewModel;
                    // Imposta subito il sottotipo in base al prefisso del seriale.
                    if (letter.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_SIRENA_RADIO)
                    {
                        // Only a matching prefix changes the subtype; any other prefix leaves the
                        // current subtype as it is.
                        vm.Entity.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_SIREN;
                    }

                    
                }
            }

        }

        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = this.DataContext as SireneRadioViewModel;
            // A cleared selection is ignored; a non-null item is cast to SireneRadioSubType, so
            // the combo box must hold that enum.
            if ((sender as ComboBox).SelectedItem != null)
            {
                SireneRadioSubType ds = (SireneRadioSubType)(sender as ComboBox).SelectedItem;
                if (ds == SireneRadioSubType.BASE)
                {
                    // Choosing BASE overwrites any typed serial with this fixed value; other
                    // subtypes leave the serial unchanged.
                    vm.Entity.serialNumber = "2C800000000032";
                }

            }

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SireneRadioViewModel;
            if (vm != null)
            {
                // Every flag is cleared on load so no item starts out checked; without a view
                // model nothing is reset.
                foreach(SirenaRadio tt in vm.MyList)
                {
                    tt.isChecked = false;
                }
            }
        }

        private void btnQrCodeExp_Click(object sender, RoutedEventArgs e)
        {
            // The camera writes to these three elements of this control, then starts with the
            // camera held by the parent view model.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelExp;
            qRCamera.myToggle = btnQrCodeExp;
            qRCamera.initializeCam(vm.MyParent.myCam);
        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Capture stops whenever the popup closes, whether through the close button or
            // otherwise.
            qRCamera.StopCapturing();
        }
        private void ToggledPopupExp_Opened(object sender, EventArgs e)
        {

        }

        private void btnCloseQrcodeExp_Click(object sender, RoutedEventArgs e)
        {
            // Unchecks the QR toggle instead of stopping the camera directly; stopping is left to
            // ToggledPopup_Closed.
            btnQrCodeExp.IsChecked = false;
        }
    }
}
