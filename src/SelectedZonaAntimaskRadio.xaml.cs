/*
 * Code-behind for a zone view. When the tab changes, it stores one of two entities from the
 * SelectedZoneViewModel in DataContext as the parent ZonesViewModel's selectedZone. Pressing Enter
 * in a text box drops keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedZonaAntimaskRadio.xaml
    /// </summary>
    public partial class SelectedZonaAntimaskRadio : UserControl
    {
        public SelectedZonaAntimaskRadio()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Tab index 0 picks MyEntity and any other index picks MyEntity2. Nothing happens when
        /// DataContext is null or is not a SelectedZoneViewModel.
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
        /// Only Return clears focus, and e.Handled is left false, so the key keeps routing.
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
