/*
 * Code-behind for a WPF user control that enables or disables the description box as the serial
 * text changes.
 */
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcQrCodeRecord.xaml
    /// </summary>
    public partial class UcQrCodeRecord : UserControl
    {
        public UcQrCodeRecord()
        {
            InitializeComponent();
        }

        private void txtSeriale_TextChanged(object sender, TextChangedEventArgs e)
        {
            // disabilito la descrizione in caso di Radiochiave

            if (txtSeriale.Text.Length == 14)
            {

                // Only a 14-character serial is checked, by its first three characters; any other
                // length leaves the description's enabled state as it was.
                if (txtSeriale.Text.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                {
                    txtDescription.IsEnabled = false;
                }
                else
                {
                    txtDescription.IsEnabled = true;
                }

            }

        }
    }
}
