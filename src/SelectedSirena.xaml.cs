/*
 * Code-behind for a control that edits one bound bus siren entry. The serial text box keeps only
 * ASCII letters and digits. A serial starting with PREFIX_ESPANSIONE5IO sets the entity's subtype.
 * The QR toggle points the shared camera at this control's widgets and starts it, and closing the
 * popup stops capture. The timeout spinner switches between seconds and minutes at fixed
 * thresholds, and the unit label's Tag records the unit: 0 for seconds, 1 for minutes. The QR
 * handler uses the view model cached on Loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using ViewModel;
using Xceed.Wpf.Toolkit;
using TalmenexOvvioSDK;
using System.Text.RegularExpressions;
using Model;
using System.Windows.Controls.Primitives;
using Utility;


namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedSirena.xaml
    /// </summary>
    public partial class SelectedSirena : UserControl
    {
        private SelectedSirenaViewModel vm = null;
        private QRCamera qRCamera = null;

        public SelectedSirena()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            // allow text and digits but not spaces or special chars
            string userInput = (sender as TextBox).Text;
            // Empty text matches; "A 1" fails.
            Match match = Regex.Match(userInput, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // The bad characters are dropped; writing Text raises this handler again, and the
                // whole text matches.
                if (userInput.Length > 1)
                    userInput = Regex.Replace(userInput, "[^a-zA-Z0-9]", "");
                else
                    userInput = "";

                txtSerial.Text = userInput;
                // Moves the caret to the end of the cleaned text.
                txtSerial.Select(userInput.Length, 0);
            }
            else
            {
                // Only this one prefix is checked; other prefixes leave the subtype as it is.
                if (userInput.Length >= 3)
                {
                    vm = this.DataContext as SelectedSirenaViewModel;

                    if (userInput.Substring(0, 3) == Constants.PREFIX_ESPANSIONE5IO)
                    {
                        vm.MyEntity.sottoTipo = SireneBusSubType.SPAZIO5IO;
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

        private void OnListBoxItemContainerFocused(Object sender, KeyboardFocusChangedEventArgs e)
        {
            ListBoxItem ownerItem = (ListBoxItem)sender as ListBoxItem;

            ownerItem.IsSelected = true;
        }

        private void uDTimeoutInterruzioneCentrale_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Setting Value below raises this handler again, and the thresholds keep that re-entry
            // stable.
            IntegerUpDown integerUpDown = sender as IntegerUpDown;
            // From 120 seconds up the unit becomes minutes by integer division: 120 gives 2 and
            // 150 gives 2. The result of 2 minutes does not trip the check below.
            if (integerUpDown.Value > 119 && txttempoRilevazioneNoCommUnit.Text == Properties.Resources.strSec)
            {
                txttempoRilevazioneNoCommUnit.Text = Properties.Resources.strMin;
                txttempoRilevazioneNoCommUnit.Tag = 1;
                integerUpDown.Value /= 60;
            }

            // Dropping below 2 minutes returns to seconds at 119, which is not above 119. The
            // seconds minimum becomes 10.
            if (integerUpDown.Value < 2 && txttempoRilevazioneNoCommUnit.Text == Properties.Resources.strMin)
            {
                txttempoRilevazioneNoCommUnit.Text = Properties.Resources.strSec;
                txttempoRilevazioneNoCommUnit.Tag = 0;
                integerUpDown.Value = 119;
                integerUpDown.Minimum = 10;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Cached here for btnQrCode_Click, which reads vm.MyParent.MyParent.myCam.
            vm = this.DataContext as SelectedSirenaViewModel;
        }
    }
}
