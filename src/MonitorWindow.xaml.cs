/*
 * Code-behind for a Metro window; its one handler keeps selection changes raised by nested
 * controls from bubbling past the main tab control.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Helpers;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per MonitorWindow.xaml
    /// </summary>
    public partial class MonitorWindow : MetroWindow
    {
        private int selectedIndex = 0;
        public MonitorWindow()
        {
            InitializeComponent();
          
        }

        private void tbcMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // Selection changes bubble up from nested selectors; only the tab control's own event
            // passes through unhandled.
            if (e.OriginalSource != sender)
            {
                e.Handled = true;
            }


        }

    }
}
