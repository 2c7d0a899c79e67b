/*
 * Code-behind for a zone view with two handlers. A tab change stores MyEntity or MyEntity2 from
 * the SelectedZoneViewModel in DataContext as the parent ZonesViewModel's selectedZone, and Enter
 * in a text box clears keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedZonaPirMicrowaveRadio.xaml
    /// </summary>
    public partial class SelectedZonaPirMicrowaveRadio : UserControl
    {
        public SelectedZonaPirMicrowaveRadio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index 0 maps to MyEntity and any other index to MyEntity2. A null or differently typed
        /// DataContext leaves selectedZone unchanged.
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
        /// Other keys pass untouched, and Return is not marked handled.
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
