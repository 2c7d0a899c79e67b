/*
 * Code-behind for editing a single radio receiver. It filters the serial text box down to ASCII
 * letters and digits, and it sets the entity's subtype to hotspot when the serial begins with the
 * SDK's hotspot prefix. It also starts QR scanning through the QRCamera instance and stops it when
 * the popup closes. The view model is read from DataContext on load and again in the serial
 * handler, and the scan handler needs it to be set.
 */
using Utility;
using Model;
using System.Windows;
using System.Windows.Controls;
using ViewModel;
using Infragistics.Windows.DataPresenter;
using System.Text.RegularExpressions;
using System.Windows.Threading;


namespace View
{
    public partial class SelectedRadioReceiver
    {
        SelectedRadioReceiverViewModel vm = null;

        private QRCamera qRCamera = null;

        public SelectedRadioReceiver()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string textSerial = (sender as TextBox).Text;

            // The pattern also matches an empty string, so clearing the box counts as valid.
            var isValid = System.Text.RegularExpressions.Regex.Match(textSerial, "^[a-zA-Z0-9]*$");
            if (!isValid.Success)
            {
                // Only the invalid characters are dropped. Setting Text raises this handler again,
                // on text that is valid.
                if (textSerial.Length >= 1)
                    textSerial = System.Text.RegularExpressions.Regex.Replace(textSerial, "[^a-zA-Z0-9]", "");
                else
                    textSerial = "";
                txtSerial.Text = textSerial;
                // Places the caret at the end of the filtered text; for "AB-12", which becomes
                // "AB12", the caret goes to position 4.
                txtSerial.Select(textSerial.Length, 0);
            }
            else
            {
                // Serials shorter than three characters cannot hold the prefix, so they are
                // skipped and Substring(0, 3) is never called on them.
                if (textSerial.Length >= 3)
                {
                    vm = this.DataContext as SelectedRadioReceiverViewModel;
                    // The subtype is only ever set to hotspot here; a serial that does not match
                    // leaves the current subtype as it is.
                    if (textSerial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_HOTSPOTRADIO)
                        vm.MyEntity.sottoTipo = RadioReceiverSubType.HostpotRadioReceiver;
                }
            }
        }
        private void ToggledPopupQR_Closed(object sender, System.EventArgs e)
        {
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            btnQrCode.IsChecked = false;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // The camera is reached through two levels of parent view models, so vm must already
            // be set from DataContext.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioReceiverViewModel;
        }
    }
}
