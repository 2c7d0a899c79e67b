/*
 * Code-behind for an MC300 detail panel: a serial text box limited to ASCII letters and digits,
 * and a QR popup that can fill it. A valid serial that begins with the MC300 prefix switches the
 * bound entity to the MC300 subtype. Opening the popup wires this control's serial box, preview
 * panel and toggle into the camera object from QRCamera.QRCameraInstance and starts the camera
 * reached through the view model's parent chain. Closing the popup stops capture, and the close
 * button only unchecks the toggle. The view model is read from DataContext on Loaded and again
 * while typing.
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

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedMC300.xaml
    /// </summary>
    public partial class SelectedMC300 : UserControl
    {
        private Utility.QRCamera qRCamera = null;

        SelectedMC300ViewModel vm = null;
        public SelectedMC300()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;

        }
        /// <summary>
        /// Rejects any character outside a-z, A-Z and 0-9 by dropping it; on valid
        /// text of three or more characters it may set the subtype to RADIO_DEV_MC300.
        /// </summary>
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            string serial = txt.Text;

            Match match = Regex.Match(serial, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // A single bad character clears the box outright, while longer text keeps its
                // valid characters, e.g. "M-3" becomes "M3".
                if (serial.Length > 1)
                    serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                else
                    serial = "";


                // Setting Text raises TextChanged again, now with valid or empty text, so the next
                // pass takes the else branch.
                txtSerial.Text = serial;
                // Puts the caret after the last character with nothing selected.
                txtSerial.Select(serial.Length, 0);

            }
            else
            {
                if (serial.Length >= 3)
                {
                    vm = (this.DataContext as SelectedMC300ViewModel);

                    // Only an exact, case-sensitive match of the first three characters sets the
                    // subtype, and other prefixes leave it as it was.
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC300)
                    {
                        ((SensoreRivelatoreBase)vm.MyEntity).sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_MC300;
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
            // Only unchecks the toggle and does not call StopCapturing itself.
            btnQrCode.IsChecked = false;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // Needs vm to be non-null, which holds once UserControl_Loaded has run with a
            // SelectedMC300ViewModel as DataContext.
            qRCamera.initializeCam(((SelectedEntityViewModel)vm).MyParent.MyParent.myCam);

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = (this.DataContext as SelectedMC300ViewModel);
        }


    }
}
