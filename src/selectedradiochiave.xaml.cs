/*
 * Code-behind for SelectedRadioChiave. It limits the serial text box to ASCII letters and digits
 * and sets the entity's sottoTipo to radioChiave when the serial starts with PREFIX_RADIOCHIAVI.
 * When a button's checkbox is unchecked, it clears that button's automation element or act_type.
 * Handlers reach the entity through a SelectedRadioChiaveViewModel read from DataContext. QR
 * scanning hands this control's serial box, image panel and toggle to the QRCamera object before
 * starting it, and capture stops when the popup closes.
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
    /// Logica di interazione per SelectedRadioChiave.xaml
    /// </summary>
    public partial class SelectedRadioChiave : UserControl
    {
        /// <summary>
        /// Loaded and most handlers refresh this from DataContext, but btnQrCode_Click uses it
        /// without refreshing, so one of them must have run first.
        /// </summary>
        private SelectedRadioChiaveViewModel vm = null;
        private Utility.QRCamera qRCamera = null;

        public SelectedRadioChiave()
        {            
            InitializeComponent();
            qRCamera = Utility.QRCamera.QRCameraInstance;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Rejected input has every character outside the allowed set removed, wherever it
            // was typed or pasted, and the cleaned value comes back through this handler after the
            // Text assignment below.
            string text = (sender as TextBox).Text;

            // The anchored pattern succeeds only when every character is an ASCII letter or digit;
            // an empty box also succeeds, so clearing it is accepted.
            Match match = Regex.Match(text, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // A single invalid character becomes the empty string rather than going through
                // the replace, which would give the same result.
                if (text.Length > 1)
                    text = Regex.Replace(text, "[^a-zA-Z0-9]", "");
                else
                    text = "";

                // On the re-entered pass the cleaned text matches and takes the else branch, so
                // the prefix check sees it: pasting AB-12 leaves AB12.
                txtSerial.Text = text;

                // The caret goes after the last character with nothing selected; for AB12 that is
                // position 4.
                txtSerial.Select(text.Length, 0);
            }
            else
            {
                // This bound keeps Substring(0, 3) from throwing on one or two characters.
                if (text.Length >= 3)
                {
                    vm = this.DataContext as SelectedRadioChiaveViewModel;
                    // The == comparison is ordinal and case-sensitive, and a serial with another
                    // prefix leaves sottoTipo unchanged.
                    if (text.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                    {
                        vm.MyEntity.sottoTipo = Model.RadiochiaviSubType.radioChiave;
                    }
                }

            }
        }

        /// <summary>
        /// Tasto n maps to zero-based macroList index n-1, so this handler and the other Tasto
        /// handlers need that many entries; automation checkboxes reset automazioneElemento to
        /// Nessuno.
        /// </summary>
        private void chkRiconoscimentoAutomazioneTasto4_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[3].automazioneElemento = Model.UsciteLineeScenari.Nessuno;
        }

        /// <summary>
        /// Intrusion checkboxes reset act_type to NESSUN_CONSENSO instead.
        /// </summary>
        private void chkRiconoscimentoIntrusioneTasto4_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[3].act_type = Model.act_type.NESSUN_CONSENSO;
        }

        private void chkRiconoscimentoAutomazioneTasto3_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[2].automazioneElemento = Model.UsciteLineeScenari.Nessuno;
        }

        private void chkRiconoscimentoIntrusioneTasto3_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[2].act_type = Model.act_type.NESSUN_CONSENSO;
        }

        private void chkRiconoscimentoAutomazioneTasto2_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[1].automazioneElemento = Model.UsciteLineeScenari.Nessuno;
        }

        private void chkRiconoscimentoIntrusioneTasto2_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[1].act_type = Model.act_type.NESSUN_CONSENSO;
        }

        private void chkRiconoscimentoAutomazioneTasto1_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[0].automazioneElemento = Model.UsciteLineeScenari.Nessuno;
        }

        private void chkRiconoscimentoIntrusioneTasto1_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
            if (vm != null)
                vm.MyEntity.macroList[0].act_type = Model.act_type.NESSUN_CONSENSO;
        }

        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            // Capture is stopped only here, on the popup's Closed event, while
            // btnCloseQrcode_Click just unchecks the toggle.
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
            // The camera comes from vm.MyParent.MyParent.myCam, so vm, its parent and its
            // grandparent must all be set.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedRadioChiaveViewModel;
        }
    }
}
