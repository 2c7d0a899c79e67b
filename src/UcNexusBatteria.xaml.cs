/*
 * Code-behind for a WPF user control whose single handler passes each text-changed event of its
 * text box unchanged to a shared utility method.
 */
using System.Windows.Controls;

namespace View
{
    /// <summary>
    /// Logica di interazione per UcNexusBatteria.xaml
    /// </summary>
    public partial class UcNexusBatteria : UserControl
    {
        public UcNexusBatteria()
        {
            InitializeComponent();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
