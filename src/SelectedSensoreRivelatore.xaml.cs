/*
 * Code-behind for the sensor/detector base panel, with a serial box restricted to ASCII letters
 * and digits and a QR popup that can fill it. Invalid text is cleaned and written back, and the
 * handler then runs again on the result. Valid text starting with the MC200S prefix sets the bound
 * entity's subtype to MC200S. The QR button wires this control's serial box, preview panel and
 * toggle into the camera object from QRCamera.QRCameraInstance and starts it with the camera from
 * the view model's grandparent. Closing the popup stops capture, and the close button only
 * unchecks the toggle.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Utility;
using ViewModel;
using static TalmenexOvvioSDK.Constants;
using MahApps.Metro.IconPacks;
using Infragistics.Controls.Editors;
using TalmenexOvvioSDK;
using Model;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Timers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Helpers;
using MahApps.Metro.Controls.Dialogs;
using MaterialDesignThemes.Wpf;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Collections.Concurrent;
using System.Linq;
using Model;
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Runtime.CompilerServices;
using TalmenexOvvioSDK;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedSensoreRivelatore.xaml
    /// </summary>
    public partial class SelectedSensoreRivelatoreBase : UserControl
    {
        private Utility.QRCamera qRCamera = null;
        /// <summary>
        /// Read from DataContext on Loaded and while typing, and needed by the QR button.
        /// </summary>
        SelectedSensoreRivelatoreBaseViewModel vm = null;


        public SelectedSensoreRivelatoreBase()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;

        }
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            string serial = txt.Text;

            Match match = Regex.Match(serial, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // Drops the bad characters, e.g. "A!B" becomes "AB"; the reassignment re-raises
                // the event on text that is valid or empty.
                if (serial.Length > 1)
                    serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                else
                    serial = "";


                txtSerial.Text = serial;
                // Leaves the caret after the last kept character so typing continues at the end.
                txtSerial.Select(serial.Length, 0);

            }
            else
            {
                // Three characters must be present before Substring(0, 3) can run.
                if (serial.Length >= 3)
                {
                    vm = (this.DataContext as SelectedSensoreRivelatoreBaseViewModel);

                    // This base panel tests only the MC200S prefix, and any other prefix leaves
                    // sottoTipo unchanged.
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC200S)
                    {
                        // MyEntity is assigned directly, without a cast to SensoreRivelatoreBase.
                        vm.MyEntity.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_MC200S;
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
            // Does not call StopCapturing itself.
            btnQrCode.IsChecked = false;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // Requires vm to be set, or the cast and the parent chain have nothing to follow.
            qRCamera.initializeCam(((SelectedEntityViewModel)vm).MyParent.MyParent.myCam);
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = (this.DataContext as SelectedSensoreRivelatoreBaseViewModel);
        }
    }
}
