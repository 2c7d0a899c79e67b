/*
 * Code-behind for the Partitions grid that keeps each bound Partition's isChecked flag in step
 * with the user's input. A change in grid selection rewrites every flag from selection state. The
 * checkbox handlers force all flags on or off. Loading clears the flags of the view model's
 * partitions. Double-clicks that land outside a record's cell area are marked handled.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Model;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using View.UserControls;
using ViewModel;

namespace View
{
    public partial class Partitions 
    {
        public Guid Token { get; set; }

        /// <summary>
        /// Set from DataContext in UserControl_Loaded, and stays null when the DataContext is not a
        /// PartitionsViewModel.
        /// </summary>
        PartitionsViewModel vm = null;

        public Partitions()
        {
            InitializeComponent();
        }
        
        // sets the IsChecked bound property of each record to match its selection
        private void Infragrid_SelectedItemsChanged(
    object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; ++i)
            {

               
                // The record is cast to DataRecord so its first cell can be read; that cell's
                // Record.DataItem is the Partition bound to the row.
                Partition part = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Partition;

                // For three records with only the second selected, the flags end up false, true,
                // false.
                if (infragrid.Records[i].IsSelected)
                {
                    part.isChecked = true;
                }
                else
                {
                    part.isChecked = false;
                }
            }
        }


        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;
            for (int i = 0; i < grid.Records.Count; ++i)
            {

                Partition part = (grid.Records[i] as DataRecord).Cells[0].Record.DataItem as Partition;
                // Selection is left unchanged, so the next SelectedItemsChanged overwrites these
                // flags with the selection state again.
                part.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;
            for (int i = 0; i < grid.Records.Count; ++i)
            {

                Partition part = (grid.Records[i] as DataRecord).Cells[0].Record.DataItem as Partition;
                part.isChecked = false;
            }
        }


        // this method insures that the checkboxes do not get selected in the headers
        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Finds a DataRecordCellArea ancestor of the clicked element; a null result means the
            // click was not inside a data row.
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource
                as DependencyObject, typeof(DataRecordCellArea),
                true) == null)
            {
                e.Handled = true;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as PartitionsViewModel;
            if(vm!=null)
            {
                // Clears flags left over from earlier use, so the grid opens with nothing checked.
                foreach (var item in vm.partitions)
                {
                    item.isChecked = false;
                }
            }
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            PartitionsViewModel vm = button.DataContext as PartitionsViewModel;
        }
        
    }
}
