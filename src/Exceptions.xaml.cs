/*
 * Code-behind for a user control that lists Model.Exception items in an Infragistics data grid and
 * edits a start date and a stop date. Three handlers drive each item's isChecked flag. Loaded
 * clears it on every item in the view model, a checkbox sets or clears it on all grid records at
 * once, and a change of grid selection makes it mirror each record's selection. Two month combo
 * boxes clamp their matching day inputs to the month's length.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace View
{
    /// <summary>
    /// Logica di interazione per Exceptions.xaml
    /// </summary>
    public partial class Exceptions : UserControl
    {

        #region vars
        /// <summary>
        /// Set in UserControl_Loaded from DataContext. It stays null if the context is not an
        /// ExceptionsViewModel.
        /// </summary>
        ViewModel.ExceptionsViewModel vm=null;
        #endregion

        public Exceptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Marks every record in the grid as checked, in record order. Each record must be a
        /// DataRecord whose data item is a Model.Exception, because both casts are used without a
        /// null check.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var grid = this.infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var dr = grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.Exception;
                dataItem.isChecked = true;
            }
        }
        /// <summary>
        /// Mirror of CheckBox_Checked: it clears isChecked on every grid record, with the same
        /// precondition on record and item types.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var grid = this.infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var dr = grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.Exception;
                dataItem.isChecked = false;
            }
        }

        /// <summary>
        /// Rebuilds isChecked from the grid's selection on each change, so a record checked earlier
        /// but no longer selected is cleared. After the loop, the checked records and the selected
        /// records are the same set, whatever the checkbox set before.
        /// </summary>
        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {

            for (int i = 0; i < this.infragrid.Records.Count; i++)
            {
                var dr = this.infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.Exception;
                if (this.infragrid.Records[i].IsSelected)
                    dataItem.isChecked = true;
                else
                    dataItem.isChecked = false;
            }
        }
        /// <summary>
        /// A double click whose source has no DataRecordCellArea ancestor, such as one on a header
        /// or on empty space, is marked handled. Double clicks inside a record's cells pass on
        /// untouched.
        /// </summary>
        private void Infragrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as System.Windows.DependencyObject,
                                                               typeof(Infragistics.Windows.DataPresenter.DataRecordCellArea), true)
                                                               == null)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clamps the start day to the chosen month. February caps it at 29, while April, June,
        /// September and November cap it at 30, and the other months leave the day as it is. For
        /// example, day 31 becomes 30 when April is chosen, and day 30 becomes 29 when February is
        /// chosen. A cleared selection (null) changes nothing.
        /// </summary>
        private void txtMonthStart_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox c=sender as ComboBox;

            if (c.SelectedItem != null)
            {
                switch ((Model.Months)c.SelectedItem)
                {
                    case Model.Months.January:
                        break;
                    case Model.Months.February:
                        if (this.iupDayStart.Value > 29)
                        {
                            this.iupDayStart.Value = 29;
                        }
                        break;
                    case Model.Months.March:
                        break;
                    case Model.Months.April:
                        if (this.iupDayStart.Value > 30)
                        {
                            this.iupDayStart.Value = 30;
                        }
                        break;
                    case Model.Months.May:
                        break;
                    case Model.Months.June:
                        if (this.iupDayStart.Value > 30)
                        {
                            this.iupDayStart.Value = 30;
                        }
                        break;
                    case Model.Months.July:
                        break;
                    case Model.Months.August:
                        break;
                    case Model.Months.September:
                        if (this.iupDayStart.Value > 30)
                        {
                            this.iupDayStart.Value = 30;
                        }
                        break;
                    case Model.Months.October:
                        break;
                    case Model.Months.November:
                        if (this.iupDayStart.Value > 30)
                        {
                            this.iupDayStart.Value = 30;
                        }
                        break;
                    case Model.Months.December:
                        break;
                }
            }
        }
        /// <summary>
        /// Same clamping as txtMonthStart_SelectionChanged, applied to the stop day input, so the
        /// start day and the stop day are bounded independently of each other.
        /// </summary>
        private void txtMonthStop_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox c = sender as ComboBox;

            if (c.SelectedItem != null)
            {
                switch ((Model.Months)c.SelectedItem)
                {
                    case Model.Months.January:
                        break;
                    case Model.Months.February:
                        if (this.iupDayStop.Value > 29)
                        {
                            this.iupDayStop.Value = 29;
                        }
                        break;
                    case Model.Months.March:
                        break;
                    case Model.Months.April:
                        if (this.iupDayStop.Value > 30)
                        {
                            this.iupDayStop.Value = 30;
                        }
                        break;
                    case Model.Months.May:
                        break;
                    case Model.Months.June:
                        if (this.iupDayStop.Value > 30)
                        {
                            this.iupDayStop.Value = 30;
                        }
                        break;
                    case Model.Months.July:
                        break;
                    case Model.Months.August:
                        break;
                    case Model.Months.September:
                        if (this.iupDayStop.Value > 30)
                        {
                            this.iupDayStop.Value = 30;
                        }
                        break;
                    case Model.Months.October:
                        break;
                    case Model.Months.November:
                        if (this.iupDayStop.Value > 30)
                        {
                            this.iupDayStop.Value = 30;
                        }
                        break;
                    case Model.Months.December:
                        break;
                }
            }
        }
        /// <summary>
        /// Clears isChecked on every item the view model holds, whatever flags the items carried,
        /// so the grid starts with nothing checked. If DataContext is not an ExceptionsViewModel,
        /// the items are left alone.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.ExceptionsViewModel;

            if (vm != null)
            {
                foreach (Model.Exception item in vm.exceptions)
                {
                    item.isChecked = false;
                }
            }
        }

        
    }
}
