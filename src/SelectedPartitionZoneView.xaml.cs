/*
 * Code-behind for a user control that moves an integer spinner between minute and hour units as
 * its value crosses the limits, and passes mouse-wheel scrolling from a grid on to the grid's
 * parent.
 */
using Xceed.Wpf.Toolkit;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using View.Properties;

namespace View
{
    /// <summary>
    /// Logica di interazione per SelectedPartition.xaml
    /// </summary>
    public partial class SelectedPartition : UserControl
    {
        public SelectedPartition()
        {
            InitializeComponent();
        }

        private void IupTempoMonAttivita_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var sen = sender as IntegerUpDown;
            if (txtTempoMonAttivitaUnit.Text == Properties.Resources.strMin)
            {
                sen.Maximum = 120;
            }
            if (txtTempoMonAttivitaUnit.Text == Properties.Resources.strOre)
            {
                sen.Maximum = 18;
            }
            // Reaching 120 minutes switches to hours: 120 / 60 = 2 hours, with the hour limit of
            // 18 applied.
            if (sen.Value > 119 && txtTempoMonAttivitaUnit.Text == Properties.Resources.strMin)
            {
                txtTempoMonAttivitaUnit.Text = Properties.Resources.strOre;
                sen.Value = sen.Value / 60;
                sen.Maximum = 18;
            }
            // Stepping below 2 hours switches back to minutes at 119, one under the value that
            // would flip it to hours again.
            if (sen.Value < 2 && txtTempoMonAttivitaUnit.Text == Properties.Resources.strOre)
            {
                txtTempoMonAttivitaUnit.Text = Properties.Resources.strMin;
                sen.Value = 119;
                sen.Maximum = 120;
            }
        }

        private void dgAreeRT_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                // The grid's own wheel handling is suppressed, and a new MouseWheel event with the
                // grid as its source is raised on the parent so an enclosing container can scroll.
                e.Handled = true;
                MouseWheelEventArgs eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = UIElement.MouseWheelEvent;
                eventArg.Source = sender;
                UIElement parent = ((Control)sender).Parent as UIElement;
                parent?.RaiseEvent(eventArg);
            }
        }
    }
}
