/*
 * Keyboard focus on a list item selects that item, using the same handler as the other interval
 * lists.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace View.UserControls {
    /// <summary>
    /// Logica di interazione per UcIntervalliAutomatismo.xaml
    /// </summary>
    public partial class UcIntervalliAutomatismo : UserControl {
        public UcIntervalliAutomatismo() {
            InitializeComponent();
        }

        private void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e) {
            // The cast throws if the sender is not a ListBoxItem.
            ListBoxItem item = (ListBoxItem)sender;
            item.IsSelected = true;
        }
    }
}
