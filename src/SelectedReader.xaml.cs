/*
 * Code-behind for a reader's detail panel: it reads the SelectedReaderViewModel from DataContext
 * into the vm field and edits that view model's entity directly. Each Unchecked handler clears one
 * slot of MyEntity.macroList: slot 0 belongs to the reader key, and slots 1 to 4 to the red, blue,
 * green and yellow LEDs. For each slot, one handler resets act_type and another resets
 * automazioneElemento. The serial box keeps only letters and digits, and a known three-character
 * prefix sets the reader subtype. The QR button points the static QRCamera instance at this
 * panel's controls and starts it, and closing the popup stops capture.
 */
using Model;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Utility;
using ViewModel;
using ComboBox = System.Windows.Controls.ComboBox;
using Image = System.Windows.Controls.Image;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace View
{
    /// <summary>
    /// Interaction logic for SelectedReader.xaml
    /// </summary>
    public partial class SelectedReader : UserControl
    {
        /// <summary>
        /// Cached view model; re-read from DataContext in most handlers, so it follows DataContext
        /// changes only once one of them runs.
        /// </summary>
        private SelectedReaderViewModel vm = null;
        /// <summary>
        /// Taken from the static QRCamera.QRCameraInstance rather than created per panel.
        /// </summary>
        private QRCamera qRCamera = null;
        public SelectedReader()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }

        #region Eventi Macro
        private void ChkList_Checked(object sender, RoutedEventArgs e)
        {
            updateItemsource();
        }

        private void ChkList_Unchecked(object sender, RoutedEventArgs e)
        {
            updateItemsource();
        }

        /// <summary>
        /// Despite its name, this only refreshes vm from DataContext; the selection and check
        /// handlers above call it for that alone.
        /// </summary>
        private void updateItemsource()
        {
            vm = DataContext as SelectedReaderViewModel;
        }

        private void CmbintrusionMacro_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            updateItemsource();
        }

        private void CmbintrusionRosso_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            updateItemsource();
        }
        private void CmbintrusionBlue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            updateItemsource();
        }
        private void CmbintrusionVerde_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            updateItemsource();
        }
        private void CmbintrusionGiallo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            updateItemsource();
        }
        #endregion


        #region  EVENTI SELEZIONE CHECKBOX
        //------------------------
        //intrusione tasto su lettore

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = (sender as TextBox).Text;
            // The pattern allows an empty string, so clearing the box is accepted and changes
            // nothing else.
            Match match = Regex.Match(text, @"^[a-zA-Z0-9]*$");
            if(!match.Success) {
                // Strips every disallowed character wherever it is, e.g. "ab-1" becomes "ab1"; a
                // single bad character leaves an empty box.
                if(text.Length > 1) text = Regex.Replace(text, @"[^a-zA-Z0-9]", "");
                else text = "";
                // Assigning Text raises this handler again; the cleaned text then matches and goes
                // through the prefix check.
                txtSerial.Text = text;
                // Moves the caret to the end, since replacing Text would otherwise leave it at the
                // start.
                txtSerial.Select(text.Length, 0);
            }
            else {
                // Substring(0, 3) below needs at least three characters.
                if(text.Length < 3) return;
                vm = DataContext as SelectedReaderViewModel;
                // A matching prefix sets the subtype; any other prefix leaves sottoTipo as it was,
                // so the subtype is never switched back here.
                if(text.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_LETTOREDAFRUTTO) {
                    vm.MyEntity.sottoTipo = ReaderSubType.fruttiero;
                }
            }
        }

        private void chkRiconoscimentoKeyIntrusione_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking key recognition clears the intrusion action of macro slot 0.
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[0].act_type = act_type.none;
        }

        private void chkRiconoscimentoKeyAutomazione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[0].automazioneElemento = UsciteLineeScenari.none;

        }
        //-------------------
        // intrusione led multi rosso

        private void chkRiconoscimentoIntrusioneRed_Unchecked(object sender, RoutedEventArgs e)
        {
            // Slots 1 to 4 follow the LED colours: red 1, blue 2, green 3, yellow 4.
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[1].act_type = act_type.none;
        }
        //-----------------
        //led multi rosso attiva automazioni

        private void chkRiconoscimentoAutomazioneRed_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[1].automazioneElemento = UsciteLineeScenari.none;
        }
        //------------------------------
        // intrusione led multi blue

        private void chkRiconoscimentoIntrusioneBlue_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[2].act_type = act_type.none;
        }
        //------------------
        //led multi blue attiva automazioni

        private void chkRiconoscimentoAutomazioneBlue_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[2].automazioneElemento = UsciteLineeScenari.none;
        }
        //-----------------
        //intrusione led multi verde

        private void chkRiconoscimentoIntrusioneGreen_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[3].act_type = act_type.none;
        }
        //-----------------
        //led multi verde attiva automazioni

        private void chkRiconoscimentoAutomazioneGreen_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[3].automazioneElemento = UsciteLineeScenari.none;
        }
        //---------------------------
        //intrusione led multi giallo

        private void chkRiconoscimentoIntrusioneYellow_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[4].act_type = act_type.none;
        }
        //-------------------------
        //led multi giallo attiva automazioni

        private void chkRiconoscimentoAutomazioneYellow_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = DataContext as SelectedReaderViewModel;
            if(vm != null)
                vm.MyEntity.macroList[4].automazioneElemento = UsciteLineeScenari.none;
        }
        #endregion


        #region EVENTI QRCODE

        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            // Capture is stopped here, so any way the popup closes ends the camera feed.
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            // Only unchecks the toggle; stopping the camera is left to ToggledPopupQR_Closed.
            btnQrCode.IsChecked = false;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            // The targets are assigned before initializeCam so the camera instance writes its
            // result into this panel's serial box and preview image, replacing whatever controls
            // it held before.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // Uses the cached vm, which Loaded or an earlier handler must have set; the camera to
            // use comes from the view model two MyParent levels up.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets vm on load so btnQrCode_Click has a view model even if no other handler has
            // run.
            vm = this.DataContext as SelectedReaderViewModel;
        }
    }
}
