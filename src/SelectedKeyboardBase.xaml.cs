/*
 * Code-behind for a keyboard editing view. It keeps the serial box to letters and digits and, when
 * the first three characters match the base-keyboard prefix, sets the entity's subtype. Unchecking
 * a recognition checkbox sets act_type or automazioneElemento to zero in a fixed macroList slot: 0
 * PIN, 1 key, 2 red, 3 blue, 4 green, 5 yellow. The QR button hands this view's controls to the
 * shared QRCamera and starts it, and closing the popup stops it. The vm field is cached on Loaded
 * and re-read by most handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using View.UserControls;
using Utility;
using ViewModel;
using Model;
using System.Text.RegularExpressions;
using TalmenexOvvioSDK;

namespace View
{
    /// <summary>
    /// Interaction logic for SelectedKeyboardBase.xaml
    /// </summary>
    public partial class SelectedKeyboardBase : UserControl
    {
        #region attributi
        SelectedKeyboardBaseViewModel vm = null;
        /// <summary>
        /// Shared camera instance. Each QR click reassigns its target controls to this view.
        /// </summary>
        QRCamera qRCamera = null;
        UcFunzioneIntrusione ucFI = null;
        #endregion

        #region costruttore
        public SelectedKeyboardBase()
        {
            InitializeComponent();
            // QRCameraInstance is a single shared object, so every view of this type drives the
            // same camera.
            qRCamera = QRCamera.QRCameraInstance;
        }
        #endregion

        #region gestione Qr e cambiamento vista Nilde
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            String serial = (sender as TextBox).Text;
            // The pattern is anchored and uses *, so an empty box also matches and goes to the
            // else branch without change.
            Match m = Regex.Match(serial, "^[a-zA-Z0-9]*$");
            if (!m.Success)
            {
                // Drops only the invalid characters, wherever they were typed.
                if (serial.Length > 1)
                    serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                else
                    serial = "";
                // Assigning Text raises TextChanged again. The cleaned string then matches, so the
                // handler does not loop. Example: "AB-1" becomes "AB1" with the caret at 3. A lone
                // invalid character such as "-" becomes "".
                txtSerial.Text = serial;
                txtSerial.Select(serial.Length, 0);
            }
            else
            {
                // The length check guards Substring(0, 3). Only a matching prefix changes
                // sottoTipo, to STA_30_10C_TF. A non-matching serial leaves the subtype as it was.
                if (serial.Length >= 3)
                {
                    vm = DataContext as SelectedKeyboardBaseViewModel;
                    if (serial.Substring(0, 3) == Constants.PREFIX_TASTIERABASE)
                    {
                        vm.MyEntity.sottoTipo = KeyboardSubType.STA_30_10C_TF;
                    }
                }
            }

        }
        #endregion

        #region gestione dei controlli e macroAzioni0
        #region TastieraBase
        /// <summary>
        /// Slot 0 is the PIN macro. Only unchecking is handled, and checking changes nothing here.
        /// This handler and the next write through MyEntity without the Keyboard cast used for
        /// slots 1 to 5.
        /// </summary>
        private void chkRiconoscimentoPinIntrusione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null) { vm.MyEntity.macroList[0].act_type = 0; }
        }
        private void chkRiconoscimentoPinAutomazione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null) { vm.MyEntity.macroList[0].automazioneElemento = 0; }
        }
        #endregion

        #region gestioni viste nilde USATI
        /// <summary>
        /// Slot 1, key recognition.
        /// </summary>
        private void chkRiconoscimentoKeyIntrusione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                // If MyEntity is not a Keyboard, the cast yields null and nothing is reset.
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[1].act_type = 0;
            }
        }
        private void chkRiconoscimentoKeyAutomazione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[1].automazioneElemento = 0;
            }
        }
        #endregion

        #region gestioni viste nilde red
        /// <summary>
        /// Slot 2, red.
        /// </summary>
        private void chkRiconoscimentoIntrusioneRed_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[2].act_type = 0;
            }
        }
        private void chkRiconoscimentoAutomazioneRed_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[2].automazioneElemento = 0;
            }
        }
        #endregion

        #region gestioni viste nilde blue
        /// <summary>
        /// Slot 3, blue.
        /// </summary>
        private void chkRiconoscimentoIntrusioneBlue_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[3].act_type = 0;
            }
        }
        private void chkRiconoscimentoAutomazioneBlue_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[3].automazioneElemento = 0;
            }
        }
        #endregion

        #region gestioni viste nilde green
        /// <summary>
        /// Slot 4, green.
        /// </summary>
        private void chkRiconoscimentoIntrusioneGreen_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[4].act_type = 0;
            }
        }
        private void chkRiconoscimentoAutomazioneGreen_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[4].automazioneElemento = 0;
            }
        }
        #endregion

        #region gestioni viste nilde yellow
        /// <summary>
        /// Slot 5, yellow. The handler resets act_type, while the next one resets
        /// automazioneElemento.
        /// </summary>
        private void chkRiconoscimentoIntrusioneYellow_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[5].act_type = 0;
            }
        }
        private void chkRiconoscimentoAutomazioneYellow_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedKeyboardBaseViewModel;
            if (vm != null)
            {
                Keyboard myTastiera = vm.MyEntity as Keyboard;
                if (myTastiera != null) myTastiera.macroList[5].automazioneElemento = 0;
            }
        }
        #endregion

        #region chiusura pop dello scanner + gestione btn scanner
        /// <summary>
        /// Runs however the popup closes, so the camera stops whenever the scanner view goes away.
        /// </summary>
        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            qRCamera.StopCapturing();
        }
        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            // Only clears the toggle. Stopping the camera is left to ToggledPopupQR_Closed.
            btnQrCode.IsChecked = false;
        }
        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            // The targets are set before initializeCam, so the shared camera works against this
            // view's serial box, image panel and toggle. They replace whatever view used it last.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // The camera device comes from two parent levels above vm. vm is not re-read here, so
            // it must already have been set by Loaded or an earlier handler.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }
        #endregion
        #endregion

        #region UserControl_Loaded
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Caches the view model for btnQrCode_Click, which uses vm without reading
            // DataContext.
            vm = DataContext as SelectedKeyboardBaseViewModel;
        }
        #endregion
    }
}
