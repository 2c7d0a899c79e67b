/*
 * Drives a list of saved configurations with a search box and in-place renaming. Typing in the
 * search box is debounced: text reaches MainWindowViewModel.SearchText only after it has stayed
 * unchanged for 250 ms and differs from the last value sent. Selecting an item or right-clicking
 * it finds the name text box inside the item template and puts focus there with the caret at the
 * end. The right click also unlocks the box. Pressing Enter locks it again, copies its text into
 * configApp2.Description and calls UpdateSol, so a rename goes right click, edit, then Enter.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Threading.Tasks;

namespace View
{
    /// <summary>
    /// Interaction logic for UcOpenSolution.xaml
    /// </summary>
    public partial class UcOpenSolution : UserControl
    {
        /// <summary>
        /// Last search text pushed to the view model; cleared when the box is emptied, so the same
        /// text typed again afterwards is pushed again.
        /// </summary>
        private string lastProcessed = null;

        public UcOpenSolution()
        {
            InitializeComponent();
            // Preselects the first configuration, but only if items already exist at construction
            // time.
            if (lstConfiguration.Items.Count > 0) lstConfiguration.SelectedItem = lstConfiguration.Items[0];
        }

        private async void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var txtSender = sender as TextBox;
            if (String.IsNullOrEmpty(txtSender.Text)) lastProcessed = null;

            // Captures the current text, waits 250 ms, and reports whether the text changed in the
            // meantime.
            async Task<Boolean> hasValueChanged()
            {
                var txt = txtSender.Text;
                await Task.Delay(250);
                return txt != txtSender.Text;
            }


            // Example: typing "a" then "ab" quickly, the handler for "a" wakes to find "ab" and
            // returns, while the one for "ab" pushes it. Typing "abc" and backspacing to "ab"
            // within 250 ms is skipped because "ab" equals lastProcessed.
            if (await hasValueChanged() || txtSender.Text == lastProcessed) return;
            lastProcessed = txtSender.Text;

            {
                var vm = this.DataContext as ViewModel.MainWindowViewModel;
                vm.SearchText = lastProcessed;
            }
            txtSender.Focus();
        }

        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var generator = lstConfiguration.ItemContainerGenerator;
                var idx = lstConfiguration.SelectedIndex;
                // SelectedIndex is -1 when nothing is selected; ContainerFromIndex can return null
                // for an ungenerated container, and the pattern match then skips the focusing.
                if (idx > -1)
                {
                    if (generator.ContainerFromIndex(idx) is ListViewItem item)
                    {
                        var dt = lstConfiguration.ItemTemplate;
                        // Assumes the item's first visual child is a Border whose Child is the
                        // ContentPresenter hosting the template, in which tbText is looked up. Any
                        // mismatch throws, and the empty catch leaves focus unchanged.
                        var b = (Border)VisualTreeHelper.GetChild(item, 0);
                        var cp = (ContentPresenter)b.Child;
                        var txt = (TextBox)dt.FindName("tbText", cp);
                        txt.Focus();
                        FocusManager.SetFocusedElement(cp, txt);
                        txt.SelectionStart = txt.Text.Length;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void TextBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    // Enter commits the rename: keyboard focus is cleared, and the box stays
                    // read-only until a right click unlocks it. The text is written into
                    // vm.configApp2 before UpdateSol receives that same object.
                    Keyboard.ClearFocus();
                    var txtBox = sender as TextBox;
                    txtBox.IsReadOnly = true;
                    var vm = this.DataContext as ViewModel.MainWindowViewModel;
                    vm.configApp2.Description = txtBox.Text;
                    vm.UpdateSol(vm.configApp2);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A right click gives the selected item's name box the same focus and caret placement as a
        /// selection change, and makes it editable again after Enter locked it.
        /// </summary>
        private void ListViewItem_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var generator = lstConfiguration.ItemContainerGenerator;
            var idx = lstConfiguration.SelectedIndex;
            if (idx > -1)
            {
                if (generator.ContainerFromIndex(idx) is ListViewItem item)
                {
                    var dt = lstConfiguration.ItemTemplate;
                    var b = (Border)VisualTreeHelper.GetChild(item, 0);
                    var cp = (ContentPresenter)b.Child;
                    var txt = (TextBox)dt.FindName("tbText", cp);
                    txt.IsReadOnly = false;
                    txt.Focus();
                    FocusManager.SetFocusedElement(cp, txt);
                    txt.SelectionStart = txt.Text.Length;
                }
            }
        }
    }
}
