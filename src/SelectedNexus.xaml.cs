/*
 * Code-behind for a control that edits one bound device entry. The serial text box keeps only
 * ASCII letters and digits, and a three-character serial prefix sets the entity's subtype. The QR
 * toggle gives the shared camera this control's text box, image panel and toggle, then starts it.
 * Closing the popup stops capture. Unchecking the PIN checkboxes resets the bound macro's field to
 * NONE. The cached view model is set on Loaded, and the QR handler relies on it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalmenexOvvioSDK;
using ViewModel;
using Model;
using Utility;
using System.Windows.Controls.Primitives;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedNexus.xaml
    /// </summary>
    public partial class SelectedNexus : UserControl
    {
        /// <summary>
        /// Cached view model, set on Loaded and refreshed on each valid serial edit; the QR click
        /// reads it.
        /// </summary>
        private SelectedNexusViewModel vm = null;
        /// <summary>
        /// Shared camera instance used by all of this control's QR handlers.
        /// </summary>
        private QRCamera qRCamera = null;

        public SelectedNexus()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            // allow text and digits but not spaces or special chars
            string userInput = (sender as TextBox).Text;
            // Anchored with * so empty text matches; "AB1" matches, "AB-1" does not.
            Match match = Regex.Match(userInput, "^[a-zA-Z0-9]*$");

            if (!match.Success)
            {
                // A one-character failing input becomes empty; longer input loses only the
                // offending characters, so "AB-1" becomes "AB1".
                if (userInput.Length > 1)
                    userInput = Regex.Replace(userInput, "[^a-zA-Z0-9]", "");
                else
                    userInput = "";

                // Writing Text raises this handler again, which finds the cleaned text
                // matching.
                txtSerial.Text = userInput;
                // Puts the caret at the end after the rewrite, so typing continues after the kept
                // characters.
                txtSerial.Select(userInput.Length, 0);
            }
            else
            {
                // The subtype is chosen only from three or more characters, with a case-sensitive
                // comparison; any other prefix leaves it unchanged.
                if (userInput.Length >= 3)
                {
                    vm = this.DataContext as SelectedNexusViewModel;

                    if (userInput.Substring(0, 3) == Constants.PREFIX_COMUNICATOREMOBILE)
                    {
                        vm.MyEntity.sottoTipo = NexusSubType.NEXUS_RADIO;
                    }
                    else if (userInput.Substring(0, 3) == Constants.PREFIX_COMUNICATOREMOBILEBAT)
                    {
                        vm.MyEntity.sottoTipo = NexusSubType.NEXUS_GSM;
                    }
                }
            }
        }

        private void GroupBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void myExpander_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focusing an item's container selects it, so moving the keyboard into a row also
            // selects that row.
            ListBoxItem ownerItem = (ListBoxItem)sender as ListBoxItem;

            ownerItem.IsSelected = true;
        }

        private void chkRiconoscimentoPinIntrusione_Unchecked(object sender, RoutedEventArgs e)
        {
            Macro macro = (sender as CheckBox).DataContext as Macro;
            // Clearing the checkbox also clears the macro's action type.
            macro.act_type = act_type.NONE;
        }

        private void chkRiconoscimentoPinAutomazione_Unchecked(object sender, RoutedEventArgs e)
        {
            Macro macro = (sender as CheckBox).DataContext as Macro;
            macro.automazioneElemento = UsciteLineeScenari.NONE;
        }

        /// <summary>
        /// Second handler with the same effect as the one above.
        /// </summary>
        private void chkRiconoscimentoPinIntrusione_Unchecked_1(object sender, RoutedEventArgs e)
        {
            Macro macro = (sender as CheckBox).DataContext as Macro;
            macro.act_type = act_type.NONE;
        }

        private void chkRiconoscimentoPinAutomazione_Unchecked_1(object sender, RoutedEventArgs e)
        {
            Macro macro = (sender as CheckBox).DataContext as Macro;
            macro.automazioneElemento = UsciteLineeScenari.NONE;
        }

        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            // Runs however the popup closes, so capture always ends with it.
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            btnQrCode.IsChecked = false;
        }

        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            // Targets are assigned before initializeCam so the camera has somewhere to write the
            // scanned serial and show frames.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanel;
            qRCamera.myToggle = btnQrCode;
            // The camera source comes from the grandparent view model, so vm must already be set
            // by Loaded.
            qRCamera.initializeCam(vm.MyParent.MyParent.myCam);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as SelectedNexusViewModel;
        }
    }
}
