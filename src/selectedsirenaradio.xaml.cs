/*
 * Code-behind for SelectedSirenaRadio. It keeps the serial text box to ASCII letters and digits
 * and sets sottoTipo to RADIO_DEVICE_SIRENAIP when the serial starts with PREFIX_ESPANSIONE5IO. QR
 * scanning passes this control's serial box, image panel and toggle to the QRCamera object and
 * starts it with the camera two parents above the view model, and closing the popup stops capture.
 * Keyboard focus on a list item also selects it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedSirenaRadio.xaml
    /// </summary>
    public partial class SelectedSirenaRadio : UserControl
    {
        private SelectedSirenaRadioViewModel vm = null;
        private Utility.QRCamera qRCamera = null;

        public SelectedSirenaRadio()
        {
            InitializeComponent();
            qRCamera = Utility.QRCamera.QRCameraInstance;
        }

        /// <summary>
        /// Rejected input loses its characters outside the pattern, and the resulting Text assignment
        /// runs this handler again on the shorter value.
        /// </summary>
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = (sender as TextBox).Text;

            // An empty string matches too, so clearing the box is accepted without changes.
            Match match = Regex.Match(text, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                if (text.Length > 1)
                    text = Regex.Replace(text, "[^a-zA-Z0-9]", "");
                else
                    text = "";

                txtSerial.Text = text;

                // The caret goes after the last kept character: pasting A#B1 leaves AB1 with the
                // caret at 3.
                txtSerial.Select(text.Length, 0);
            }
            else
            {
                // Substring(0, 3) needs at least three characters, so shorter serials skip the
                // prefix check.
                if (text.Length >= 3)
                {
                    vm = this.DataContext as SelectedSirenaRadioViewModel;
                    if (text.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
                    {
                        vm.MyEntity.sottoTipo = Model.RADIO_DEV_TYPE_T.RADIO_DEVICE_SIRENAIP;
                    }
                }

            }
        }

        private void ToggledPopupQR_Closed(object sender, EventArgs e)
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
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        private void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The cast expects this handler to be attached to a ListBoxItem, and giving an item
            // keyboard focus makes it the selected one.
            var element = (ListBoxItem)sender;
            element.IsSelected = true;
        }

        private void uDTimeoutInterruzioneCentrale_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedSirenaRadioViewModel;
        }
    }
}
