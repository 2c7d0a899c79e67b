/*
 * Code-behind for an MC200S detail panel that limits the serial box to ASCII letters and digits
 * and lets a QR scan fill it. When the serial is valid and starts with the MC200S prefix, the text
 * handler sets the bound entity's subtype to MC200S. The QR button gives this control's serial
 * box, preview panel and toggle to the camera object, then starts it with the camera found two
 * parents above the view model. Closing the popup stops capture. The view model field is set on
 * Loaded and again while typing, and the QR path needs it to be set first.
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
using static TalmenexOvvioSDK.Constants;
namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedMC200S.xaml
    /// </summary>
    public partial class SelectedMC200S : UserControl
    {
        /// <summary>
        /// Obtained from QRCamera.QRCameraInstance in the constructor rather than created here.
        /// </summary>
        private Utility.QRCamera qRCamera = null;

        SelectedMC200SViewModel vm = null;

        public SelectedMC200S()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;

        }
        /// <summary>
        /// Text that fails the pattern is cleaned and written back, so the prefix check only runs
        /// on the handler's second pass over the cleaned text.
        /// </summary>
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            string serial = txt.Text;

            Match match = Regex.Match(serial, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // e.g. "1#2" becomes "12"; the assignment below re-runs this handler on the
                // trimmed text.
                if (serial.Length > 1)
                    serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                else
                    serial = "";


                txtSerial.Text = serial;
                txtSerial.Select(serial.Length, 0);

            }
            else
            {
                // Substring(0, 3) needs at least three characters, so one- and two-character
                // serials are skipped.
                if (serial.Length >= 3)
                {
                    vm = (this.DataContext as SelectedMC200SViewModel);

                    // The comparison is ordinal and case-sensitive, and any other prefix leaves
                    // sottoTipo unchanged.
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC200S)
                    {
                        ((SensoreRivelatoreBase)vm.MyEntity).sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_MC200S;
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
            // Relies on vm already being set by UserControl_Loaded or by the text handler; the
            // camera passed in is read from the grandparent of the view model.
            qRCamera.initializeCam(((SelectedEntityViewModel)vm).MyParent.MyParent.myCam);
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = (this.DataContext as SelectedMC200SViewModel);
        }
    }
}
