/*
 * Lists StazioneVigilanza rows in the grid named infragrid and builds one hidden check-box column
 * at run time for each Partition in the view model. Each column is bound by index to the matching
 * entry of a row's partitions list. The columns are created once, when the field layout
 * initializes or when records come into view. The second of these handlers also fills each
 * station's list, so every column index has an entry. A click handler toggles the partition
 * columns against the AreeExpand column. Each partition check box copies its entry's isInEvid into
 * its Tag whenever it loads, toggles or changes visibility.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ViewModel;
using System.Windows.Input;
using System.Security.Principal;
using System.Windows.Data;
using System.Net.Mail;

namespace View
{
    /// <summary>
    /// Interaction logic for StazioniVigilanza.xaml
    /// </summary>
    public partial class StazioniVigilanza : UserControl
    {
        public StazioniVigilanza()
        {
            InitializeComponent();
        }
        public Guid Token { get; set; }
        private StazioniVigilanzaViewModel vm = null;

        /// <summary>
        /// Sets isChecked on the StazioneVigilanza behind every top-level grid record. The
        /// Unchecked handler below mirrors it with false.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var u = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Model.StazioneVigilanza;
                u.isChecked = true;
            }
        }
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var u = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Model.StazioneVigilanza;
                u.isChecked = false;
            }
        }

        /// <summary>
        /// Copies selection into isChecked for every row, so an unselected row is cleared even if
        /// it was checked before.
        /// </summary>
        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var item = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Model.StazioneVigilanza;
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

        private void BntExpandAree_Click(object sender, RoutedEventArgs e)
        {
            // Each partition column is toggled on its own, and AreeExpand takes the opposite state
            // of the last column toggled. For example, with all partition columns collapsed, one
            // click shows them all and hides AreeExpand, and a second click reverses both.
            foreach (var area in infragrid.FieldLayouts[0].Fields.Where(a => (string)a.Tag == "PARTITION"))
            {
                if (area.Visibility == Visibility.Collapsed)
                {
                    area.Visibility = Visibility.Visible;
                    infragrid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Collapsed;
                }
                else
                {
                    area.Visibility = Visibility.Collapsed;
                    infragrid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Visible;
                }
            }
        }
        private void Infragrid_FieldLayoutInitialized(object sender, Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs e)
        {
            // Both the view model and the grid are taken afresh from the event and the DataContext
            // each time the layout initializes.
            vm = this.DataContext as StazioniVigilanzaViewModel;
            XamDataGrid grid = e.OriginalSource as XamDataGrid;
            if (vm.stazioniVigilanza.Count > 0)
            {
                foreach (var sv in vm.stazioniVigilanza)
                {
                    // Because of the Tag check, the partition columns are added only on the first
                    // station's pass. Later passes find them present and skip the loop.
                    if (!grid.FieldLayouts[0].Fields.Any(a => (string)a.Tag == "PARTITION"))
                    {
                        for (int i = 0; i < vm.partitions.Count; i++)
                        {
                            var unboundField = new UnboundField();
                            unboundField.Name = vm.partitions[i].Description.TrimEnd();
                            unboundField.BindingMode = BindingMode.TwoWay;
                            // Column i binds to the i-th element of the record's partitions list,
                            // not to an entry matched by EntityID. With partitions A and B, the
                            // columns bind partitions[0].isIn and partitions[1].isIn.
                            unboundField.BindingPath = new PropertyPath($"partitions[{i}].isIn");
                            unboundField.Width = new FieldLength(2d, default(FieldLengthUnitType));
                            unboundField.Tag = "PARTITION";
                            // Columns start hidden, and BntExpandAree_Click shows them.
                            unboundField.Visibility = Visibility.Collapsed;

                            unboundField.Settings.EditAsType = typeof(bool);
                            unboundField.Settings.CellValuePresenterStyle = (Style)infragrid.Resources["CheckBoxCellStylePartitions"];
                            // The columns are inserted into the same field group that holds
                            // AreeExpand, so they are laid out alongside it.
                            grid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(unboundField);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This runs whenever the grid holds records. It adds the area columns if they are still
        /// missing, then makes sure each station holds an entry for every area, matched by
        /// EntityID, adding the missing ones at the end of the list.
        /// </summary>
        private void Infragrid_RecordsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.RecordsInViewChangedEventArgs e)
        {
            vm = this.DataContext as StazioniVigilanzaViewModel;
            XamDataGrid grid = e.OriginalSource as XamDataGrid;
            if (grid.Records.Count > 0)
            {
                if (vm.stazioniVigilanza.Count > 0)
                {
                    foreach (var sv in vm.stazioniVigilanza)
                    {
                        if (!grid.FieldLayouts[0].Fields.Any(a => (string)a.Tag == "PARTITION"))
                        {
                            for (int i = 0; i < vm.partitions.Count; i++)
                            {
                                var unboundField = new UnboundField();
                                unboundField.Name = vm.partitions[i].Description.TrimEnd();
                                unboundField.BindingMode = BindingMode.TwoWay;
                                unboundField.BindingPath = new PropertyPath($"partitions[{i}].isIn");
                                unboundField.Width = new FieldLength(2d, default(FieldLengthUnitType));
                                unboundField.Tag = "PARTITION";
                                unboundField.Visibility = Visibility.Collapsed;

                                unboundField.Settings.EditAsType = typeof(bool);
                                unboundField.Settings.CellValuePresenterStyle = (Style)infragrid.Resources["CheckBoxCellStylePartitions"];
                                grid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(unboundField);
                            }
                        }
                        // For each view-model partition, an entry the station already holds with
                        // the same EntityID gets its Description refreshed. Otherwise a new
                        // Partition with that Description and EntityID is appended. For example, a
                        // station with an empty list ends with one entry per view-model partition,
                        // in view-model order, so indexes 0 to Count-1 all exist for the bound
                        // columns.
                        foreach (Partition item in vm.partitions)
                        {
                            var par = sv.partitions.FirstOrDefault(a => a.EntityID == item.EntityID);
                            if (par != null)
                            {
                                par.Description = item.Description;
                                par.EntityID = item.EntityID;
                            }
                            else
                            {
                                var p = new Partition();
                                p.Description = item.Description;
                                p.EntityID = item.EntityID;
                                sv.partitions.Add(p);

                            }
                        }
                    }
                }
            }
        }


        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // If no DataRecordCellArea lies above the clicked element, the double-click is marked
            // handled and goes no further.
            var dataRecordCellArea = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true);
            if (dataRecordCellArea == null)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loaded, Checked, Unchecked and IsVisibleChanged all call SetCheckBoxEvid, so Tag is
        /// recomputed whenever the check box is created, toggled or shown.
        /// </summary>
        private void ChkArea_Checked(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        private void ChkArea_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }
        /// <summary>
        /// Maps a partition check box to its station's Partition. It finds the cell index of the
        /// record's first PARTITION-tagged field and subtracts it from the check box's own field
        /// index. The difference is used as the index into partitions. For example, if partition
        /// cells start at 4 and the check box sits in field 6, it reads partitions[2].
        /// </summary>
        private void SetCheckBoxEvid(object sender)
        {
            XamDataGrid grid = infragrid;
            CheckBox chk = sender as CheckBox;
            int i = 0;
            bool flag = false;
            // The sender's TemplatedParent is cast to DataItemPresenter, and the loop stops at the
            // first cell whose field Tag is PARTITION.
            for (int lm = 0; lm < (((DataItemPresenter)((FrameworkElement)sender).TemplatedParent)).Record.Cells.Count; lm++)
            {
                if (!flag && (string)(((DataItemPresenter)((FrameworkElement)sender).TemplatedParent)).Record.Cells[lm].Field.Tag == "PARTITION")
                {
                    i = lm;
                    flag = true;
                    break;
                }
            }

            // When no PARTITION column exists, nothing is done. Tag is also left unchanged when
            // the check box's DataContext is not a DataRecord or when the station's list is null
            // or empty.
            if (flag)
            {
                var fir = ((DataItemPresenter)((FrameworkElement)sender).TemplatedParent).Field;
                var x = fir.Index;
                StazioneVigilanza p2 = null;
                if (((FrameworkElement)sender).DataContext as DataRecord != null)
                {
                    p2 = (((sender as FrameworkElement).DataContext as DataRecord).DataItem as StazioneVigilanza);
                    if (p2.partitions != null)
                    {
                        if (p2.partitions.Count > 0)
                        {
                            var l = p2.partitions[x - i];
                            // The entry's isInEvid ends up in the check box's Tag.
                            chk.Tag = l.isInEvid;
                        }
                    }
                }
            }
        }

        private void ChkArea_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        private void ChkArea_Loaded(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Clears isChecked on every station each time the control loads, provided the
            // DataContext is a StazioniVigilanzaViewModel.
            vm = this.DataContext as StazioniVigilanzaViewModel;
            if (vm != null)
            {
                foreach (var item in vm.stazioniVigilanza)
                {
                    item.isChecked = false;
                }
            }
        }
    }

    public static class ExtensionMethods
    {
        private static readonly Action EmptyDelegate = delegate () { };
        /// <summary>
        /// Invokes an empty delegate synchronously at Render priority. The call returns only after
        /// the dispatcher has run the queued work of higher priority, so pending layout and render
        /// work is processed first.
        /// </summary>
        public static void Refresh(this UIElement uiElement)
        {
            uiElement.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, EmptyDelegate);
        }
    }
}
