/*
 * Code-behind for a single expansion editor. It filters the serial box to letters and digits, sets
 * the subtype to EXPANSION5IO when the serial starts with that prefix, and points the shared QR
 * camera at this view's serial box, preview image and toggle. vm is set on Loaded and later used
 * by the QR button.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using InimOvvioSDK;
using Model;
using ViewModel;
using Utility;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedExpansion.xaml
    /// </summary>
    public partial class SelectedExpansion : UserControl
    {
        private SelectedExpansionViewModel vm = null;
        private QRCamera qRCamera = null;

        public SelectedExpansion()
        {
            InitializeComponent();

            qRCamera = QRCamera.QRCameraInstance;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string word = (sender as TextBox).Text;
            Match sRes = Regex.Match(word, "^[a-zA-Z0-9]*$");
            if (!sRes.Success)
            {
                // Only the bad characters are dropped, so a pasted string with a bad character in
                // the middle keeps the rest, and rewriting Text raises this handler again
                // on text that matches.
                if (word.Length > 1)
                    word = Regex.Replace(word, "[^a-zA-Z0-9]", "");
                else
                    word = "";

                // A lone bad character, typed into an empty box, clears the text. In either branch
                // the caret is placed at the end.
                txtSerial.Text = word;
                txtSerial.Select(word.Length, 0);
            }
            else
            {
                if (word.Length >= 3)
                {
                    vm = this.DataContext as SelectedExpansionViewModel;

                    // Only the 5IO prefix is recognised; any other serial leaves sottoTipo as it
                    // is.
                    if (word.Substring(0, 3) == Constants.PREFIX_ESPANSIONE5IO)
                    {
                        vm.MyEntity.sottoTipo = ExpansionSubType.EXPANSION5IO;
                    }
                    
                }
            }
        }

        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            // Capture stops whenever the QR popup closes.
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
            // vm comes from UserControl_Loaded, so Loaded must have run first; the camera device
            // is the grandparent view model's myCam.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedExpansionViewModel;
        }
    }
}
