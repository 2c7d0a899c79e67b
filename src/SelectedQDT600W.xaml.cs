/*
 * Code-behind for a QDT600W detail panel that keeps its serial box to ASCII letters and digits and
 * can fill it from a QR scan. Each edit is checked against the pattern. Rejected text is cleaned
 * and written back, which re-runs the handler. Accepted text of three or more characters is tested
 * for the QDT600W prefix, and a match sets the entity's subtype. The QR toggle passes this
 * control's serial box, preview panel and toggle to the camera object, then starts it with the
 * camera held by the view model's grandparent. Closing the popup stops capture.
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
    /// Logica di interazione per SelectedQDT600W.xaml
    /// </summary>
    public partial class SelectedQDT600W : UserControl
    {
        SelectedQDT600WViewModel vm = null;
        /// <summary>
        /// Taken from QRCamera.QRCameraInstance and shared with the camera setup in
        /// btnQrCode_Click.
        /// </summary>
        private Utility.QRCamera qRCamera = null;

        public SelectedQDT600W()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            string serial = txt.Text;

            Match match = Regex.Match(serial, "^[a-zA-Z0-9]*$");

            // Unlike the length check used elsewhere, a single bad character is also run through
            // Replace, which leaves it empty.
            if (!match.Success)
            {
                // Every character that is not an ASCII letter or digit is dropped, e.g. "AB-C"
                // becomes "ABC"; the valid characters around it are kept.
                serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");


                // The write-back raises TextChanged again, and the cleaned text then reaches the
                // prefix check below.
                txtSerial.Text = serial;
                txtSerial.Select(serial.Length, 0);

            }
            else
            {
                // The length guard keeps Substring(0, 3) from throwing on shorter text.
                if (serial.Length >= 3)
                {
                    vm = (this.DataContext as SelectedQDT600WViewModel);

                    // A match sets sottoTipo to QDT600W, and no other outcome changes or resets
                    // it.
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT600W)
                    {
                        ((SensoreRivelatoreBase)vm.MyEntity).sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_QDT600W;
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
            // vm must already be set by Loaded or typing before the parent chain can be followed.
            qRCamera.initializeCam(((SelectedEntityViewModel)vm).MyParent.MyParent.myCam);

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = (this.DataContext as SelectedQDT600WViewModel);
        }


    }
}
