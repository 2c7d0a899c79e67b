/*
 * Code-behind for a WPF user control whose only logic forwards text-box change events to a shared
 * static helper.
 */
using System.Windows.Controls;
using Utility;

namespace View
{
    /// <summary>
    /// Interaction logic for UcRadio.xaml
    /// </summary>
    public partial class UcRadio : UserControl
    {
        public UcRadio()
        {
            InitializeComponent();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The original sender and event arguments are passed through unchanged.
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
