/*
 * Code-behind for a WPF panel that edits one station's settings, which live in the MyEntity of the
 * DataContext view model. It keeps the polling interval in range while switching the unit label
 * between seconds and hours. It sets the key box length to match the chosen cipher and strips
 * non-hex characters from three identifier boxes. Toggles for encryption and polling write default
 * values straight to the entity. Two handlers test IsKeyboardFocusWithin to tell a change made by
 * the user from the panel being refilled for another station.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using ViewModel;
using Model;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedStazioneVigilanza.xaml
    /// </summary>
    public partial class SelectedStazioneVigilanza : UserControl
    {
        public SelectedStazioneVigilanza()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rolls the interval between units, with Tag 0 meaning seconds and 1 meaning hours; a null
        /// Value matches no branch.
        /// </summary>
        private void IntegerUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var myControl =  sender as Xceed.Wpf.Toolkit.IntegerUpDown;
            // Example: stepping 3599 seconds up to 3600 switches to hours and sets 1. Setting
            // Value raises this event again, but 1 hour matches no branch, so the loop ends.
            if (myControl.Value > 3599 && txtPollingUnit.Text == Properties.Resources.strSec)
            {
                txtPollingUnit.Text = Properties.Resources.strOre;
                txtPollingUnit.Tag = 1;
                myControl.Value = 1;
            }

            // Stepping 1 hour down to 0 switches back to seconds at 3599, which again matches no
            // branch on the re-raised event.
            if (myControl.Value < 1 && txtPollingUnit.Text == Properties.Resources.strOre)
            {
                txtPollingUnit.Text = Properties.Resources.strSec;
                txtPollingUnit.Tag = 0;
                myControl.Value = 3599;
            }

            // Hours are capped at 1080.
            if (myControl.Value > 1080 && txtPollingUnit.Text == Properties.Resources.strOre)
            {
                myControl.Value = 1080;
            }

        }

        private void tgCrypt_Checked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Turning encryption off has no focus test, so it clears the entity's cipher type and key
        /// whether the user or code unticks it. Nothing happens without a
        /// SelectedStazioneVigilanzaViewModel as DataContext.
        /// </summary>
        private void tgCrypt_Unchecked(object sender, RoutedEventArgs e)
        {
            SelectedStazioneVigilanzaViewModel SelectedStazione = (this.DataContext as SelectedStazioneVigilanzaViewModel);
            if (SelectedStazione != null)
            {
                // sensitive data set to default
                SelectedStazione.MyEntity.tipoChiaveCifraturaSIA_IP = Model.TipoCifratura.Nessuna;
                SelectedStazione.MyEntity.chiaveCifraturaSIA_IP = "";
            }
         
        }

        /// <summary>
        /// Indexes are compared with TipoCifratura values, so the combo's item order must follow
        /// that enum. The key length is 16, 24 or 32 characters for AES-128, -192 and -256, and 16
        /// for any other choice.
        /// </summary>
        private void cmbtipoCriptazione_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var myControl = sender as ComboBox;
            // Only a type the user picks clears the key: a station's panel showing its stored type keeps the stored key.
            string chiave = myControl.IsKeyboardFocusWithin ? "" : txtChiave.Text;

            if (myControl.SelectedIndex == (int)TipoCifratura.AES_128)
            {
                txtChiave.Text = "";
                txtChiave.MaxLength = 16;
            }
            else if (myControl.SelectedIndex == (int)TipoCifratura.AES_192)
            {
                txtChiave.Text = "";
                txtChiave.MaxLength = 24;
            }
            else if (myControl.SelectedIndex == (int)TipoCifratura.AES_256)
            {
                txtChiave.Text = "";
                txtChiave.MaxLength = 32;
            } else
            {
                txtChiave.Text = "";
                txtChiave.MaxLength = 16;
            }
            // The saved text is written back after MaxLength changes. WPF applies MaxLength only
            // to typed input, so a stored key longer than the new limit is kept whole.
            txtChiave.Text = chiave;

        }

        private void txtNumeroClienteSia_TextChanged(object sender, TextChangedEventArgs e)
        {
            var str = (sender as TextBox).Text;
            var match = Regex.Match(str, @"^[0-9A-F]+$");
            // Every character that is not uppercase hex is dropped, and setting Text re-raises
            // TextChanged on text that is all uppercase hex or empty: "12g4" becomes "124".
            // An empty field also fails the pattern and stays empty.
            if (!match.Success)
            {
              
                // A failing one-character string is cleared directly, while longer strings keep
                // their hex characters, so "g1" becomes "1".
                if (str.Length > 1)
                    str = Regex.Replace(str, @"[^0-9A-F]", "");
                else
                    str = "";

                txtNumeroClienteSia.Text = str;
                // Puts the caret after the last kept character so typing continues at the end.
                txtNumeroClienteSia.Select(str.Length, 0);
            }

        }

        /// <summary>
        /// Applies the same uppercase-hex filter as txtNumeroClienteSia_TextChanged to this box.
        /// </summary>
        private void txtPrefissoClienteSia_TextChanged(object sender, TextChangedEventArgs e)
        {
            var str = (sender as TextBox).Text;
            var match = Regex.Match(str, @"^[0-9A-F]+$");
            if (!match.Success)
            {

                if (str.Length > 1)
                    str = Regex.Replace(str, @"[^0-9A-F]", "");
                else
                    str = "";

                txtPrefissoClienteSia.Text = str;
                txtPrefissoClienteSia.Select(str.Length, 0);
            }
        }

        /// <summary>
        /// Applies the same uppercase-hex filter as txtNumeroClienteSia_TextChanged to this box.
        /// </summary>
        private void txtNumeroRicevitoreSia_TextChanged(object sender, TextChangedEventArgs e)
        {
            var str = (sender as TextBox).Text;
            var match = Regex.Match(str, @"^[0-9A-F]+$");
            if (!match.Success)
            {

                if (str.Length > 1)
                    str = Regex.Replace(str, @"[^0-9A-F]", "");
                else
                    str = "";

                txtNumeroRicevitoreSia.Text = str;
                txtNumeroRicevitoreSia.Select(str.Length, 0);
            }
        }

        /// <summary>
        /// This handler has no focus test, so ticking the box by the user or in code sets the
        /// interval to 0.
        /// </summary>
        private void chkPolligDisabled_Checked(object sender, RoutedEventArgs e)
        {
            SelectedStazioneVigilanzaViewModel SelectedStazione = (this.DataContext as SelectedStazioneVigilanzaViewModel);
            if (SelectedStazione != null)
                   { 
                SelectedStazione.MyEntity.intervalloPolling = 0;

            }
        }

        private void chkPolligDisabled_Unchecked(object sender, RoutedEventArgs e)
        {
            // Only the user's untick restores 60: the panel turning to a station with polling on keeps its interval.
            if (!chkPolligDisabled.IsKeyboardFocusWithin)
                return;
            SelectedStazioneVigilanzaViewModel SelectedStazione = (this.DataContext as SelectedStazioneVigilanzaViewModel);
            if (SelectedStazione != null)
            {
                // 60 replaces the 0 written on tick, so the interval is non-zero again.
                SelectedStazione.MyEntity.intervalloPolling = 60;

            }
        }
    }
}
