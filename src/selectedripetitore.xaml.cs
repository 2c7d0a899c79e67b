/*
 * Code-behind for SelectedRipetitore. It keeps the serial text box to ASCII letters and digits and
 * sets the entity's sottoTipo to hotspotRadio when the serial starts with PREFIX_HOTSPOTRADIO. A
 * QR button hands the serial box, image panel and toggle to the QRCamera object and starts it with
 * the camera found two parents above the view model, and the popup's Closed event stops capture.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedRipetitore.xaml
    /// </summary>
    public partial class SelectedRipetitore : UserControl
    {
        private SelectedRipetitoreViewModel vm = null;
        private Utility.QRCamera qRCamera = null;
        public SelectedRipetitore()
        {
            InitializeComponent();
            qRCamera = Utility.QRCamera.QRCameraInstance;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = (sender as TextBox).Text;

            Match match = Regex.Match(text, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // Only the characters outside the allowed set are dropped. The Text assignment below
                // re-enters this handler, which checks the result again.
                if (text.Length > 1)
                    text = Regex.Replace(text, "[^a-zA-Z0-9]", "");
                else
                    text = "";

                // The re-entered pass sees only letters and digits, so it goes to the else branch
                // and checks the prefix on the cleaned value; the caret is then put at its end.
                txtSerial.Text = text;

                txtSerial.Select(text.Length, 0);
            }
            else
            {
                if (text.Length >= 3)
                {
                    vm = this.DataContext as SelectedRipetitoreViewModel;
                    // Length three or more keeps Substring safe from throwing, and a non-matching
                    // prefix leaves sottoTipo as it was.
                    if (text.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_HOTSPOTRADIO)
                    {
                        vm.MyEntity.sottoTipo = Model.RipetitoriSubType.hotspotRadio;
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
            // vm must already be set, by Loaded or by the serial handler, before this click.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRipetitoreViewModel;
        }
    }
}
