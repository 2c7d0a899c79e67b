/*
 * Links tab selection to the parent ZonesViewModel. The chosen tab decides whether MyEntity or
 * MyEntity2 of the SelectedZoneViewModel in DataContext becomes selectedZone, and Enter in a text
 * box removes keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedZonaPirRadio.xaml
    /// </summary>
    public partial class SelectedZonaPirRadio : UserControl
    {
        public SelectedZonaPirRadio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs only when DataContext is a SelectedZoneViewModel. Index 0 selects MyEntity and
        /// every other index selects MyEntity2.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (DataContext != null)
            {
                TabControl control = sender as TabControl;

                SelectedZoneViewModel vm = DataContext as SelectedZoneViewModel;

                if (vm != null)
                {
                    ZonesViewModel zoneVM = vm.MyParent as ZonesViewModel;
                    if (control.SelectedIndex == 0)
                    {
                        zoneVM.selectedZone = vm.MyEntity;
                    }
                    else
                    {
                        zoneVM.selectedZone = vm.MyEntity2;
                    }
                }
            }
        }

        /// <summary>
        /// Return clears focus without setting e.Handled, so the key continues routing.
        /// </summary>
        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Keyboard.ClearFocus();
            }
        }
    }
}
