/*
 * Code-behind for a user control that builds its XAML content and selects a list box item whenever
 * that item gains keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedScenarioAttivazione.xaml
    /// </summary>
    public partial class SelectedScenarioAttivazione : UserControl
    {
        public SelectedScenarioAttivazione()
        {
            this.InitializeComponent();
        }

        void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The cast throws if the handler is attached to anything other than a ListBoxItem.
            ListBoxItem listBoxItem = (ListBoxItem)sender;
            listBoxItem.IsSelected = true;
        }
    }

}
