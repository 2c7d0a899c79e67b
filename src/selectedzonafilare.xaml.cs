/*
 * Code-behind for a zone editor control. Two spinner handlers switch their unit when the value
 * crosses a threshold, and the unit label's Text is both the state they test and the state they
 * set, with its Tag changed to match (0 for the first unit, 1 for the second). A tab change points
 * the parent ZonesViewModel at one of two entities, and Return drops keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedZonaFilare.xaml
    /// </summary>
    public partial class SelectedZonaFilare : UserControl
    {
        #region Init

        public SelectedZonaFilare()
        {
            InitializeComponent();
        }

        #endregion

        private void UDDurataImpulso_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Xceed.Wpf.Toolkit.IntegerUpDown ud = sender as Xceed.Wpf.Toolkit.IntegerUpDown;

            // Going past 1980 in strCs switches to strSec at 20. For example, 1980 stepped by 5
            // becomes 1985 and then 20 strSec. Setting Value raises this handler again, but the
            // label already reads strSec and 20 is not below 20, so nothing more happens.
            if (ud.Value > 1980 && txtDurataImpulsoUnit.Text == Properties.Resources.strCs)
            {
                txtDurataImpulsoUnit.Text = Properties.Resources.strSec;
                txtDurataImpulsoUnit.Tag = 1;
                ud.Value = 20;
                ud.Maximum = 1200;
                ud.Increment = 5;
            }

            // Going below 20 in strSec goes back to strCs at 1980. The re-raised event stops
            // because 1980 is not above 1980.
            if (ud.Value < 20 && txtDurataImpulsoUnit.Text == Properties.Resources.strSec)
            {
                txtDurataImpulsoUnit.Text = Properties.Resources.strCs;
                txtDurataImpulsoUnit.Tag = 0;
                ud.Value = 1980;
                ud.Maximum = 2000;
                ud.Increment = 5;
            }

            // The minimum is set after any switch, so it always matches the unit now shown.
            if (txtDurataImpulsoUnit.Text == Properties.Resources.strCs)
            {
                ud.Minimum = 20;
                ud.Increment = 5;
            }

            if (txtDurataImpulsoUnit.Text == Properties.Resources.strSec)
            {
                ud.Minimum = 0;
                ud.Increment = 5;
            }
        }

        private void UDFinestraTemporale_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            Xceed.Wpf.Toolkit.IntegerUpDown ud = sender as Xceed.Wpf.Toolkit.IntegerUpDown;

            // Going past 119 sec divides by 60 using integer division, so 120 becomes 2 min. The
            // re-raised event stops because 2 is not below 2.
            if (ud.Value > 119 && txtFinestraTemporaleUnit.Text == "sec")
            {
                txtFinestraTemporaleUnit.Text = "min";
                txtFinestraTemporaleUnit.Tag = 1;
                ud.Value /= 60;
            }

            // Going below 2 min returns to 119 sec, one step under the switch point.
            if (ud.Value < 2 && txtFinestraTemporaleUnit.Text == "min")
            {
                txtFinestraTemporaleUnit.Text = "sec";
                txtFinestraTemporaleUnit.Tag = 0;
                ud.Value = 119;
            }
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(this.DataContext != null)
            {
                TabControl tabControl = sender as TabControl;
                SelectedZoneViewModel selectedZoneViewModel = this.DataContext as SelectedZoneViewModel;
                if(selectedZoneViewModel != null)
                {
                    ZonesViewModel zonesViewModel = selectedZoneViewModel.MyParent as ZonesViewModel;
                    // Tab index 0 selects MyEntity, and any other index selects MyEntity2.
                    if(tabControl.SelectedIndex == 0)
                    {
                        zonesViewModel.selectedZone = selectedZoneViewModel.MyEntity;
                    }
                    else
                    {
                        zonesViewModel.selectedZone = selectedZoneViewModel.MyEntity2;
                    }
                }
            }
        }

        private void TextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Keyboard.ClearFocus();
            }
        }
    }
}
