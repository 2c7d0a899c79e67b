/*
 * Code-behind for a grid of LineaAttivazione rows that keeps each row's isChecked flag in step
 * with the UI. A check box sets or clears the flag on every record, grid selection is copied onto
 * it, and loading clears it on every line of the view model. Double-clicks outside record cells
 * are swallowed.
 */
using ViewModel;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Input;
using Model;

namespace View
{
    /// <summary>
    /// LineeAttivazione.xaml 
    /// </summary>
    public partial class LineeAttivazione : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// View model read from DataContext when the control loads; it stays null if the context is
        /// of another type.
        /// </summary>
        LineeAttivazioneViewModel vm = null;
        public LineeAttivazione()
        {
            InitializeComponent();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid datagrid = infragrid;
            // Each record's data item is the bound LineaAttivazione, so setting isChecked on it
            // marks the row itself; the Unchecked handler below does the reverse.
            for (int i = 0; i < datagrid.Records.Count; i += 1)
            {
                LineaAttivazione LineaAttivazione = (datagrid.Records[i] as DataRecord).Cells[0].Record.DataItem as LineaAttivazione;
                LineaAttivazione.isChecked = true;

            }

        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {

            XamDataGrid datagrid = infragrid;
            for (int i = 0; i < datagrid.Records.Count; i += 1)
            {
                LineaAttivazione LineaAttivazione = (datagrid.Records[i] as DataRecord).Cells[0].Record.DataItem as LineaAttivazione;
                LineaAttivazione.isChecked = false;

            }
        }


        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {

            // Rebuilds every flag on each selection change: selected records become checked and
            // all others unchecked, so any state set by the header check box is overwritten.
            for (int i = 0; i < infragrid.Records.Count; i += 1)
            {
                LineaAttivazione LineaAttivazione = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as LineaAttivazione;
                if (infragrid.Records[i].IsSelected)
                {
                    LineaAttivazione.isChecked = true;

                }
                else
                {
                    LineaAttivazione.isChecked = false;
                }

            }


        }

        // Non permetto il redim delle colonne con un clic sul bordo in una griglia vuota..
        private void Infragrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
           
                // Searches up from the clicked element for a DataRecordCellArea; when none is
                // found, the event is marked handled so the grid's own double-click handling does
                // not run there.
                if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true) == null)
                {
                    e.Handled = true;

                }
           
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as LineeAttivazioneViewModel;
            if (vm != null)
            {
                // Clears every line's flag so that no row starts checked, whatever state the items
                // had before.
                foreach (LineaAttivazione item in vm.linee)
                {
                    item.isChecked = false;
                }
            }
        }
    }
}
