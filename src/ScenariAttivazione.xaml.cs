/*
 * Code-behind for a user control that lists Model.ScenarioAttivazione items in an Infragistics
 * grid. It keeps each item's isChecked flag in step with a checkbox and with the grid selection.
 * Loaded clears every flag, and double clicks outside record cells are marked handled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace View
{
    /// <summary>
    /// Logica di interazione per ScenariAttivazione.xaml
    /// </summary>
    public partial class ScenariAttivazione : UserControl
    {

        #region vars
        /// <summary>
        /// Assigned in UserControl_Loaded. It is null until then, or if DataContext is of another
        /// type.
        /// </summary>
        ViewModel.ScenariAttivazioneViewModel vm=null;
        #endregion

        public ScenariAttivazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks every record. Each record must be a DataRecord carrying a
        /// Model.ScenarioAttivazione.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var grid = this.infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var dr = grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.ScenarioAttivazione;
                dataItem.isChecked = true;
            }
        }
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var grid = this.infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var dr = grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.ScenarioAttivazione;
                dataItem.isChecked = false;
            }
        }
        /// <summary>
        /// Double clicks with no DataRecordCellArea ancestor are marked handled.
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
        /// After each selection change, isChecked equals IsSelected for every record.
        /// </summary>
        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {

            for (int i = 0; i < this.infragrid.Records.Count; i++)
            {
                var dr = this.infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord;
                var dataItem = dr.Cells[0].Record.DataItem as Model.ScenarioAttivazione;
                if (this.infragrid.Records[i].IsSelected)
                    dataItem.isChecked = true;
                else
                    dataItem.isChecked = false;
            }
        }
        
        /// <summary>
        /// Resets isChecked on all scenarios in the view model. This is skipped if DataContext is
        /// not a ScenariAttivazioneViewModel.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.ScenariAttivazioneViewModel;
            if (vm != null)
            {
                foreach (Model.ScenarioAttivazione item in vm.ScenariAttivazione)
                {
                    item.isChecked = false;
                }
            }
        }
    }
}
