/*
 * Code-behind for a QIR200W detail panel, with a serial box restricted to ASCII letters and digits
 * and a QR popup that can fill it. The text handler cleans invalid input and writes it back, which
 * triggers a second run. On valid text, a QIR200W prefix sets the bound entity's subtype to
 * QIR200W. The QR button hands the serial box, preview panel and toggle to the camera object from
 * QRCamera.QRCameraInstance and starts it with the camera from the view model's grandparent.
 * Closing the popup stops capture. The view model field is filled on Loaded and refreshed while
 * typing.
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
    /// Logica di interazione per SelectedQIR200W.xaml
    /// </summary>
    public partial class SelectedQIR200W : UserControl
    {
        private Utility.QRCamera qRCamera = null;


        /// <summary>
        /// Set from DataContext on Loaded and on each valid serial of three or more characters, and
        /// read by btnQrCode_Click.
        /// </summary>
        SelectedQIR200WViewModel vm = null;
        public SelectedQIR200W()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            string serial = txt.Text;

            Match match =  Regex.Match(serial, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // Every bad character is dropped, wherever it was pasted or typed, and the
                // reassignment below raises this handler again on text that matches or is empty.
                if (serial.Length > 1)
                    serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                else
                    serial = "";


                txtSerial.Text = serial;
                // Places the caret at the end of the cleaned text.
                txtSerial.Select(serial.Length, 0);

            }
            else
            {
                if (serial.Length >= 3)
                {
                    // Re-read here so the entity update uses the current DataContext.
                    vm = (this.DataContext as SelectedQIR200WViewModel);

                    // The case-sensitive match on the first three characters is the only path that
                    // sets the subtype here.
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QIR200W)
                    { 
                        ((SensoreRivelatoreBase)vm.MyEntity).sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_QIR200W;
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
            // Assumes vm is set and its MyParent.MyParent chain is populated.
            qRCamera.initializeCam(((SelectedEntityViewModel)vm).MyParent.MyParent.myCam);
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = (this.DataContext as SelectedQIR200WViewModel);
        }
    }
}
