/*
 * Code-behind for a keyboard settings view that works on the SelectedKeyboardViewModel taken from
 * DataContext. The serial box drops non-alphanumeric characters. When the first three characters
 * match PREFIX_TASTIERACOMPLETA, it sets the entity's subtype to KeyboardCompleted. Each Unchecked
 * handler resets one field of one fixed macroList entry: Intrusione handlers set act_type to
 * no_action, and Automazione handlers set automazioneElemento to no_output. The QR button wires
 * this view's controls into the shared QRCamera singleton, and closing its popup stops capture.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using ViewModel;


namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedKeyboard.xaml
    /// </summary>
    public partial class SelectedKeyboard : UserControl
    {
        /// <summary>
        /// Cached view model, set in UserControl_Loaded and refreshed by the serial and check box
        /// handlers. btnQrCode_Click reads it without refreshing it.
        /// </summary>
        SelectedKeyboardViewModel vm = null;
        /// <summary>
        /// This is the singleton shared with other views. Its target controls are reassigned on
        /// every QR click.
        /// </summary>
        Utility.QRCamera qRCamera = null;
        /// <summary>
        /// Stays null; no code in this class assigns or reads it.
        /// </summary>
        View.UserControls.UcFunzioneIntrusione ucFI = null;



        public SelectedKeyboard()
        {
            InitializeComponent();
            qRCamera = Utility.QRCamera.QRCameraInstance;

        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string serial = ((TextBox)sender).Text;
            // Empty text also matches, so clearing the box goes to the else branch and changes
            // nothing.
            Match match = Regex.Match(serial, "^[a-zA-Z0-9]*$");
            if (!match.Success)
            {
                // Only the bad characters are dropped, wherever they were typed or pasted.
                // Setting Text raises this handler again, which finds that the text
                // matches.
                if (serial.Length > 1)
                    serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                else
                    serial = "";
                txtSerial.Text = serial;
                // Puts the caret at the end of the cleaned text.
                txtSerial.Select(serial.Length, 0);
            }
            else
            {
                // Only one prefix is recognised here. Any other prefix, or text shorter than three
                // characters, leaves sottoTipo as it was.
                if (serial.Length >= 3)
                {
                    vm = this.DataContext as SelectedKeyboardViewModel;
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA)
                    {
                        vm.MyEntity.sottoTipo = Model.KeyboardSubType.KeyboardCompleted;
                    }
                }
            }
        }

        /// <summary>
        /// Entry 0 of macroList is the one the Pin check boxes drive; unchecking resets its action
        /// to no_action.
        /// </summary>
        private void chkRiconoscimentoPinIntrusione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                vm.MyEntity.macroList[0].act_type = Model.act_type.no_action;
            }
        }

        /// <summary>
        /// Automazione counterpart for entry 0: it clears the output to no_output and leaves
        /// act_type alone.
        /// </summary>
        private void chkRiconoscimentoPinAutomazione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                vm.MyEntity.macroList[0].automazioneElemento = Model.UsciteLineeScenari.no_output;
            }
        }

        /// <summary>
        /// Entry 1 belongs to the Key check boxes, and MyEntity is tested for null before indexing.
        /// </summary>
        private void chkRiconoscimentoKeyIntrusione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                    vm.MyEntity.macroList[1].act_type = Model.act_type.no_action;
            }
        }

        /// <summary>
        /// Resets only automazioneElemento on entry 1, keeping any act_type set through the
        /// Intrusione box.
        /// </summary>
        private void chkRiconoscimentoKeyAutomazione_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                {
                    vm.MyEntity.macroList[1].automazioneElemento = Model.UsciteLineeScenari.no_output;
                }
            }
        }

        /// <summary>
        /// The colour handlers follow the same Intrusione/Automazione pairing, and Red uses entry
        /// 2.
        /// </summary>
        private void chkRiconoscimentoIntrusioneRed_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                    vm.MyEntity.macroList[2].act_type = Model.act_type.no_action;
            }
        }

        private void chkRiconoscimentoAutomazioneRed_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                {
                    vm.MyEntity.macroList[2].automazioneElemento = Model.UsciteLineeScenari.no_output;
                }
            }
        }

        /// <summary>
        /// Blue uses entry 3.
        /// </summary>
        private void chkRiconoscimentoIntrusioneBlue_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                    vm.MyEntity.macroList[3].act_type = Model.act_type.no_action;
            }
        }

        private void chkRiconoscimentoAutomazioneBlue_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                {
                    vm.MyEntity.macroList[3].automazioneElemento = Model.UsciteLineeScenari.no_output;
                }
            }
        }

        /// <summary>
        /// Green uses entry 4.
        /// </summary>
        private void chkRiconoscimentoIntrusioneGreen_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                    vm.MyEntity.macroList[4].act_type = Model.act_type.no_action;
            }
        }

        private void chkRiconoscimentoAutomazioneGreen_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                {
                    vm.MyEntity.macroList[4].automazioneElemento = Model.UsciteLineeScenari.no_output;
                }
            }
        }

        /// <summary>
        /// Yellow uses entry 5, the highest index touched, so macroList must hold at least six
        /// entries for these handlers.
        /// </summary>
        private void chkRiconoscimentoIntrusioneYellow_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                    vm.MyEntity.macroList[5].act_type = Model.act_type.no_action;
            }
        }

        private void chkRiconoscimentoAutomazioneYellow_Unchecked(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
            if (vm != null)
            {
                if (vm.MyEntity != null)
                {
                    vm.MyEntity.macroList[5].automazioneElemento = Model.UsciteLineeScenari.no_output;
                }
            }
        }

        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            // Stops capture whenever the popup closes.
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            // Only unchecks the toggle; capture is stopped by ToggledPopupQR_Closed.
            btnQrCode.IsChecked = false;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // The camera is taken two parents up, through vm.MyParent.MyParent.myCam. vm must
            // already be set by UserControl_Loaded or by one of the other handlers.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Only caches the view model; unlike the Nexus view, nothing is reset on load.
            vm = this.DataContext as ViewModel.SelectedKeyboardViewModel;
        }
    }
}
