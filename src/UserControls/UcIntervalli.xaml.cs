/*
 * Hosts a list in which any item that receives keyboard focus becomes the selected item.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace View.UserControls {
    /// <summary>
    /// Logica di interazione per UcIntervalli.xaml
    /// </summary>
    public partial class UcIntervalli : UserControl {
        public UcIntervalli() {
            InitializeComponent();
        }

        private void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e) {
            // The sender must be a ListBoxItem, or the cast throws InvalidCastException.
            ListBoxItem item = (ListBoxItem)sender;
            item.IsSelected = true;
        }
    }
}
