using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedTastieraRadio.xaml
    /// </summary>
    public partial class SelectedTastieraRadio : UserControl
    {
        private SelectedTastieraRadioViewModel vm = null;
        public SelectedTastieraRadio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This screen has no QR scanning. It only checks the serial and detects the subtype.
        /// </summary>
        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = (sender as TextBox).Text;

            Match match = Regex.Match(text, "^[a-zA-Z0-9]*$");

            // The characters outside the pattern are removed and Text is reset, which runs this
            // handler again.
            // The caret is then moved to the end.
            if (!match.Success)
            {
                if (text.Length > 1)
                    text = Regex.Replace(text, "[^a-zA-Z0-9]", "");
                else
                    text = "";

                txtSerial.Text = text;

                txtSerial.Select(text.Length, 0);
            }
            else
            {
                // The prefix compared here is PREFIX_ESPANSIONE5IO, the same as on the siren
                // screen. A match sets tastieraWireless, and any other prefix leaves the subtype
                // unchanged.
                if (text.Length >= 3)
                {
                    vm = this.DataContext as SelectedTastieraRadioViewModel;
                    if (text.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
                    {
                        vm.MyEntity.sottoTipo = Model.TastiereRadioSubType.tastieraWireless;
                    }
                }

            }
        }
    }
}
