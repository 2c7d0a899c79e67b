/*
 * Code-behind for a user control that edits Model.Expansion items shown in an Infragistics grid,
 * with the same check and selection syncing as the other list controls plus serial-number entry.
 * The serial text box is filtered to letters and digits, and its prefix can set the expansion's
 * subtype. Choosing the IO subtype in turn writes a fixed serial. A shared QR camera is wired to
 * the serial box, a preview image and a toggle when the QR button is clicked, and it stops when
 * the popup closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;

namespace View
{
    /// <summary>
    /// Logica di interazione per Expansions.xaml
    /// </summary>
    public partial class Expansions : UserControl
    {

        #region vars
        /// <summary>
        /// Read from DataContext in Loaded and again in the serial and subtype handlers.
        /// btnQrCodeExp_Click relies on it being set already.
        /// </summary>
        ViewModel.ExpansionsViewModel vm=null;
        Utility.QRCamera qRCamera = null;
        #endregion

        public Expansions()
        {
            InitializeComponent();
            // The camera comes from QRCameraInstance rather than being created here, and its
            // target controls are reassigned on every QR click.
            qRCamera = Utility.QRCamera.QRCameraInstance;
        }

        /// <summary>
        /// Sets isChecked on every record. Each record must be a DataRecord holding a
        /// Model.Expansion.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var grid = this.infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var dr = grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.Expansion;
                dataItem.isChecked = true;
            }
        }
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var grid = this.infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var dr = grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.Expansion;
                dataItem.isChecked = false;
            }
        }

        /// <summary>
        /// Makes each record's isChecked equal its selection state, which clears records that are
        /// no longer selected.
        /// </summary>
        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < this.infragrid.Records.Count; i++)
            {
                var dr = this.infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.Expansion;
                if (this.infragrid.Records[i].IsSelected)
                    dataItem.isChecked = true;
                else
                    dataItem.isChecked = false;
            }
        }
        /// <summary>
        /// Only double clicks inside a record's cell area pass through; all others are marked
        /// handled.
        /// </summary>
        private void Infragrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as System.Windows.DependencyObject,
                                                               typeof(Infragistics.Windows.DataPresenter.DataRecordCellArea), true)
                                                               == null)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the serial alphanumeric by dropping every other character whenever the text fails
        /// the match. Setting Text raises this handler again, and the cleaned text
        /// matches. An empty string matches the pattern.
        /// </summary>
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string input = (sender as TextBox).Text;

            
            if (!Regex.Match(input, @"^[a-zA-Z0-9]*$").Success)//allow only alphanumeric chars
            {
                // Removes each character that is not a letter or digit. For example, "ab-c"
                // becomes "abc", while a single bad character such as "#" becomes empty. The caret
                // is then moved to the end of the new text.
                if (input.Length > 1)
                    input = Regex.Replace(input, @"[^a-zA-Z0-9]", "");
                else
                    input = "";
                
                txtSerial.Text = input;
                txtSerial.Select(input.Length,0);
            }
            else
            {
                // With valid text of three or more characters, the first three are compared with
                // the SDK's expansion prefix constant. A match switches the subtype to IO, and no
                // match leaves the subtype unchanged.
                if (input.Length >= 3)
                {
                    vm = this.DataContext as ViewModel.ExpansionsViewModel;

                    if (input.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
                    {
                        vm.Expansion.sottoTipo = Model.ExpansionSubType.IO;
                    }
                }
            }
        }

        /// <summary>
        /// Choosing IO writes a fixed serial number onto the expansion, viewed as a BusDevice.
        /// Other subtypes, or a null selection, leave the serial as it is.
        /// </summary>
        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = this.DataContext as ViewModel.ExpansionsViewModel;
            if ((sender as ComboBox).SelectedItem != null)
            {
                Model.ExpansionSubType s = (Model.ExpansionSubType)(sender as ComboBox).SelectedItem;
                if (s == Model.ExpansionSubType.IO)
                {
                    (vm.Expansion as Model.BusDevice).serialNumber = "2C600000000032";
                }
            }
        }
        /// <summary>
        /// Clears isChecked on every expansion in the view model, but only when DataContext is an
        /// ExpansionsViewModel.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.ExpansionsViewModel;

            if (vm != null)
            {
                foreach (Model.Expansion item in vm.expansions)
                {
                    item.isChecked = false;
                }
            }
        }
        /// <summary>
        /// Gives the camera the serial box to fill, the image to preview into and the toggle to
        /// control. It then starts the camera with the device held by the view model's parent.
        /// </summary>
        private void btnQrCodeExp_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = this.txtSerial;
            qRCamera.myImage = ViewingPanelExp;
            qRCamera.myToggle = btnQrCodeExp;
            qRCamera.initializeCam(this.vm.MyParent.myCam);
        }

        /// <summary>
        /// Closing the popup always stops capture, however the popup was closed.
        /// </summary>
        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            qRCamera.StopCapturing();
        }
        private void ToggledPopupExp_Opened(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecks the same toggle that btnQrCodeExp_Click gave to the camera.
        /// </summary>
        private void btnCloseQrcodeExp_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeExp.IsChecked = false;
        }
    }
}
