/*
 * Code-behind for a zone view whose two up-downs switch between unit texts at fixed thresholds.
 * Each switch rewrites the value, Tag and limits so the shown number fits the new unit. It also
 * has the tab-to-entity and Enter handlers shared with the other zone views.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;
using Xceed.Wpf.Toolkit;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedZonaReedRadio.xaml
    /// </summary>
    public partial class SelectedZonaReedRadio : UserControl
    {
        public SelectedZonaReedRadio()
        {
            InitializeComponent();
        }
        /// <summary>
        /// After a switch to strCs the step is 20 with Maximum 2000 and Minimum 20, so 1980 plus
        /// one step gives 2000. That flips to strSec at 20 with step 5, ceiling 1200 and floor 0.
        /// From there, 20 minus 5 gives 15, which flips back to strCs at 1980.
        /// </summary>
        private void UDDurataImpulso_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            if (uD.Value > 1980 && txtDurataImpulsoUnit.Text == Properties.Resources.strCs)
            {
                txtDurataImpulsoUnit.Text = Properties.Resources.strSec;
                txtDurataImpulsoUnit.Tag = 1;
                uD.Value = 20;
                uD.Maximum = 1200;
                uD.Increment = 5;
            }

            if (uD.Value < 20 && txtDurataImpulsoUnit.Text == Properties.Resources.strSec)
            {
                txtDurataImpulsoUnit.Text = Properties.Resources.strCs;
                txtDurataImpulsoUnit.Tag = 0;
                uD.Value = 1980;
                uD.Maximum = 2000;
                uD.Increment = 20;
                uD.Minimum = 0;
            }

            // Runs after the swaps, so a switch to strCs ends with Minimum 20 even though the
            // block above set it to 0.
            if (txtDurataImpulsoUnit.Text == Properties.Resources.strCs)
            {
                uD.Minimum = 20;
            }

            if (txtDurataImpulsoUnit.Text == Properties.Resources.strSec)
            {
                uD.Minimum = 0;
            }

        }

        /// <summary>
        /// Above 119 under strSec, the value is divided by 60 using integer division, so both 120
        /// and 150 become 2 under strMin. Since 2 is not below 2, the reverse check does not fire.
        /// Below 2 under strMin, the value returns to strSec at 119, just under the threshold.
        /// </summary>
        private void UDFinestraTemporale_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            if (uD.Value > 119 && txtFinestraTemporaleUnit.Text == Properties.Resources.strSec)
            {
                txtFinestraTemporaleUnit.Text = Properties.Resources.strMin;
                txtFinestraTemporaleUnit.Tag = 1;
                uD.Value = uD.Value / 60;
            }

            if (uD.Value < 2 && txtFinestraTemporaleUnit.Text == Properties.Resources.strMin)
            {
                txtFinestraTemporaleUnit.Text = Properties.Resources.strSec;
                txtFinestraTemporaleUnit.Tag = 0;
                uD.Value = 119;
            }
        }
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

    }
}
