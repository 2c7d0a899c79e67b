/*
 * A list item that gains keyboard focus becomes the selected item, the same behaviour as in
 * UcIntervalli.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace View.UserControls {
    /// <summary>
    /// Logica di interazione per UcIntervalliAutoinserimento.xaml
    /// </summary>
    public partial class UcIntervalliAutoinserimento : UserControl {
        public UcIntervalliAutoinserimento() {
            InitializeComponent();
        }

        private void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e) {
            ListBoxItem item = (ListBoxItem)sender;
            // This keeps the list's selection in step with the focused item.
            item.IsSelected = true;
        }
    }
}
