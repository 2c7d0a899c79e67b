/*
 * Code-behind for a zone view. Beyond the tab and Enter handlers, it swaps the UDDurataImpulso
 * up-down between two unit texts at fixed thresholds. It also stops cmbShock and cmbInclinazione
 * from both holding a non-zero choice.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;
using Xceed.Wpf.Toolkit;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedZonaMemsRadio.xaml
    /// </summary>
    public partial class SelectedZonaMemsRadio : UserControl
    {
        public SelectedZonaMemsRadio()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Crossing a threshold switches the unit text and Tag, then moves the value so the other
        /// check cannot fire straight back. For example, 7200 under strCs becomes 72 under strSec,
        /// and 71 under strSec becomes 7199 under strCs, which is not above 7199.
        /// </summary>
        private void UDDurataImpulso_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            if (uD.Value > 7199 && txtDurataImpulsoUnit.Text == Properties.Resources.strCs)
            {
                txtDurataImpulsoUnit.Text = Properties.Resources.strSec;
                txtDurataImpulsoUnit.Tag = 1;
                uD.Value = 72;
            }

            if (uD.Value < 72 && txtDurataImpulsoUnit.Text == Properties.Resources.strSec)
            {
                txtDurataImpulsoUnit.Text = Properties.Resources.strCs;
                txtDurataImpulsoUnit.Tag = 0;
                uD.Value = 7199;
            }

            // The uDImpulso ceiling follows the unit now shown: 127 under strSec, 7200 otherwise.
            if (txtDurataImpulsoUnit.Text == Properties.Resources.strSec)
            {
                uDImpulso.Maximum = 127;
            }
            else
            {
                uDImpulso.Maximum = 7200;
            }
        }
        
        /// <summary>
        /// Same tab-to-entity mapping as the other zone views: index 0 gives MyEntity, any other
        /// index gives MyEntity2.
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

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Keyboard.ClearFocus();
            }
        }

        /// <summary>
        /// A non-zero choice here resets cmbInclinazione to index 0. That reset fires its handler,
        /// which does nothing at index 0, so the pair cannot loop.
        /// </summary>
        private void cmbShock_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(cmbShock.SelectedIndex > 0) cmbInclinazione.SelectedIndex = 0;
        }

        private void cmbInclinazione_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(cmbInclinazione.SelectedIndex > 0) cmbShock.SelectedIndex = 0;
        }
    }
}
