/*
 * Keeps each Output row's isChecked flag in step with the grid named infragrid. The check-box
 * handlers set or clear the flag on every row, and the selection handler copies each row's
 * selection state into it. Loading the control clears all flags in the view model's outputs list.
 * Double-clicks outside any data record cell area are swallowed.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Model;
using System;
using System.Windows;
using System.Windows.Controls;
using ViewModel;
using System.Windows.Input;
using System.Security.Principal;
using System.Net.Mail;

namespace View
{
    /// <summary>
    /// Interaction logic for Outputs.xaml
    /// </summary>
    public partial class Outputs : UserControl
    {
        public Outputs()
        {
            InitializeComponent();
        }
        public Guid Token { get; set; }
        private OutputsViewModel vm = null;
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Each record's DataItem is read through its first cell and cast to Output, and the
            // flag is set on every top-level record in the grid. The Unchecked handler below
            // mirrors this with false.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var tt = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Model.Output;
                tt.isChecked = true;
            }
        }
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var tt = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Model.Output;
                tt.isChecked = false;
            }
        }
        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Searches up the visual tree from the clicked element for a DataRecordCellArea. When
            // none is found, the event is marked handled, so the double-click goes no further.
            var dataRecordCellArea = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true);
            if (dataRecordCellArea == null)
            {
                e.Handled = true;
            }
        }
        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Every row is rewritten, so selection replaces the check state: a selected row
            // becomes checked, and an unselected row is cleared even if it was checked before.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var item = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Model.Output;
                if (infragrid.Records[i].IsSelected)
                {
                    item.isChecked = true;
                }
                else
                {
                    item.isChecked = false;
                }
            }
        }


        private void cmbDeviceType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void cmbTerminals_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on each Loaded. If the DataContext is not an OutputsViewModel, nothing is
            // cleared.
            vm = this.DataContext as OutputsViewModel;
            if (vm != null)
            {
                foreach (var item in vm.outputs)
                {
                    item.isChecked = false;
                }
            }
        }
    }
}
