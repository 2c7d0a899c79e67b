/*
 * WPF user control whose code-behind loads its XAML layout and passes text-change events to a
 * shared utility handler.
 */
using System.Windows.Controls;
using Utility;
using static Utility.Utility;

namespace View
{
    /// <summary>
    /// Interaction logic for UcNexusBase.xaml
    /// </summary>
    public partial class UcNexusBase : UserControl
    {
        public UcNexusBase()
        {
            InitializeComponent();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Fully qualified so the call reaches the utility method instead of recursing into
            // this identically named handler.
            Utility.Utility.TextBox_TextChanged(sender, e);
        }
    }
}
