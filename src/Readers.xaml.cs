/*
 * Code-behind for a WPF user control that lists readers in an Infragistics XamDataGrid, plus an
 * empty Report page. A header checkbox and grid selection set each Reader's isChecked flag. The
 * grid layout handlers add one hidden, two-way bound boolean column per partition inside the group
 * that holds the "AreeExpand" field, and a button swaps those columns against that field.
 * Partition checkboxes take their Tag from the matching partition's isInEvid, found by offsetting
 * the cell's field index from the first PARTITION column. The serial text box is limited to
 * letters and digits, and the QR camera singleton is pointed at this control's widgets.
 */
#pragma warning disable CS0618 // Il tipo o il membro è obsoleto

namespace View
{
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using TalmenexOvvioSDK;
    using Model;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using Utility;
    using ViewModel;
    using Xceed.Wpf.Toolkit;
    using Xceed.Wpf.Toolkit.Primitives;
    /// <summary>
    /// Logica di interazione per Readers.xaml
    /// </summary>
    public partial class Readers : UserControl
    {
        /// <summary>
        /// Most handlers refresh this from DataContext before using it, but btnQrCodeReaders_Click
        /// reads it as is, so it depends on an earlier handler having stored it.
        /// </summary>
        ReadersViewModel vm = null;
        /// <summary>
        /// Shared instance from QRCamera.QRCameraInstance; btnQrCodeReaders_Click rewires it to
        /// this control's text box, image panel and toggle each time.
        /// </summary>
        QRCamera qRCamera = null;

        public Readers()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }

        /// <summary>
        /// Walks the grid's records and sets isChecked on each Reader.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid xamDataGrid = infragrid;
            for (int i = 0; i < xamDataGrid.Records.Count; i++)
            {
                // Cells[0].Record is the row's own record, so this reads the row's DataItem; a
                // non-Reader item yields null here.
                Reader reader = (xamDataGrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Reader;
                reader.isChecked = true;
            }

        }

        /// <summary>
        /// Mirror of CheckBox_Checked that clears isChecked on every record.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            XamDataGrid xamDataGrid = infragrid;
            for (int i = 0; i < xamDataGrid.Records.Count; i++)
            {
                Reader reader = (xamDataGrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Reader;
                reader.isChecked = false;
            }
        }

        /// <summary>
        /// Makes isChecked match the selection exactly, so each selection change overwrites
        /// whatever the header checkbox set.
        /// </summary>
        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                Reader reader = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as Reader;

                if (infragrid.Records[i].IsSelected)
                {
                    reader.isChecked = true;
                }
                else
                {
                    reader.isChecked = false;
                }
            }
        }

        /// <summary>
        /// Adds the partition columns once the layout exists. The Tag guard makes the work run
        /// once: the first reader adds the columns and later iterations find them and skip. With no
        /// readers, no columns are added; with 3 partitions, fields bound to partitions[0] to
        /// partitions[2] are appended.
        /// </summary>
        private void Infragrid_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            vm = this.DataContext as ReadersViewModel;
            XamDataGrid xamDataGrid = e.OriginalSource as XamDataGrid;
            if (vm.readers.Count > 0)
            {
                foreach (Reader readerFromList in vm.readers)
                {
                    // Any column tagged "PARTITION" means the columns already exist.
                    if (!xamDataGrid.FieldLayouts[0].Fields.Any<Field>(delegate (Field a)
                    {
                        string result = ((FieldItem)a).Tag as string;
                        return result == "PARTITION";
                    }))
                    {
                        for (int i = 0; i < vm.partitions.Count; i++)
                        {
                            Field field = new Field();
                            ((FieldItem)field).Name = vm.partitions[i].Description.TrimEnd(Array.Empty<char>());
                            field.BindingType = BindingType.UseAlternateBinding;
                            // The path is resolved against the row's data item, so column i reads
                            // and writes that reader's partitions[i].isIn.
                            field.AlternateBinding = new Binding(string.Format("partitions[{0}].isIn", i))
                            {
                                Mode = BindingMode.TwoWay
                            };
                            ((FieldItem)field).Width = new FieldLength?(new FieldLength(2.0, FieldLengthUnitType.Auto));
                            ((FieldItem)field).Tag = "PARTITION";
                            ((FieldItem)field).Visibility = Visibility.Collapsed;
                            field.Settings.EditAsType = typeof(bool);
                            // The style is looked up in infragrid's resources, not in the grid
                            // that raised the event.
                            field.Settings.CellValuePresenterStyle = (Style)infragrid.Resources["CheckBoxCellStylePartitions"];

                            ((Collection<FieldItem>)((FieldItem)xamDataGrid.FieldLayouts[0].Fields["AreeExpand"]).ParentFieldGroup.Children).Add(field); ;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// A second way to create the same columns, used only when the grid holds exactly one
        /// record and the columns are not there yet.
        /// </summary>
        private void Infragrid_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
            vm = this.DataContext as ReadersViewModel;
            XamDataGrid xamDataGrid = e.OriginalSource as XamDataGrid;

            if (xamDataGrid.Records.Count == 1)
            {
                if (vm.readers.Count > 0)
                {
                    Reader readerFromList = vm.readers.First<Reader>();
                    if (!xamDataGrid.FieldLayouts[0].Fields.Any<Field>(delegate (Field a)
                    {
                        string result = ((FieldItem)a).Tag as string;
                        return result == "PARTITION";
                    }))
                    {
                        // The column count comes from the first reader's partitions, while names
                        // come from vm.partitions at the same index.
                        for (int i = 0; i < readerFromList.partitions.Count; i++)
                        {
                            Field field = new Field();
                            ((FieldItem)field).Name = vm.partitions[i].Description.TrimEnd(Array.Empty<char>());
                            field.BindingType = BindingType.UseAlternateBinding;
                            field.AlternateBinding = new Binding(string.Format("partitions[{0}].isIn", i))
                            {
                                Mode = BindingMode.TwoWay
                            };
                            ((FieldItem)field).Width = new FieldLength?(new FieldLength(2.0, FieldLengthUnitType.Auto));
                            ((FieldItem)field).Tag = "PARTITION";
                            ((FieldItem)field).Visibility = Visibility.Collapsed;
                            field.Settings.EditAsType = typeof(bool);
                            field.Settings.CellValuePresenterStyle = (Style)infragrid.Resources["CheckBoxCellStylePartitions"];

                            ((Collection<FieldItem>)((FieldItem)xamDataGrid.FieldLayouts[0].Fields["AreeExpand"]).ParentFieldGroup.Children).Add(field); ;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Flips each PARTITION column and sets AreeExpand to the opposite state. Because all
        /// partition columns share one state, they end up all visible with AreeExpand hidden, or
        /// the reverse. With no partition columns nothing changes.
        /// </summary>
        private void BntExpandAree_Click(object sender, RoutedEventArgs e)
        {
            XamDataGrid xamDataGrid = infragrid;
            foreach (Field field in from a in xamDataGrid.FieldLayouts[0].Fields
                                    where (a as FieldItem).Tag as string == "PARTITION"
                                    select a)
            {
                if ((field as FieldItem).Visibility == Visibility.Collapsed)
                {
                    (field as FieldItem).Visibility = Visibility.Visible;
                    (xamDataGrid.FieldLayouts[0].Fields["AreeExpand"] as FieldItem).Visibility = Visibility.Collapsed;
                }
                else
                {
                    (field as FieldItem).Visibility = Visibility.Collapsed;
                    (xamDataGrid.FieldLayouts[0].Fields["AreeExpand"] as FieldItem).Visibility = Visibility.Visible;
                }
            }
        }

        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Searches upward from the clicked element, including the element itself, for a record
            // cell area.
            object ancestorFromType = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true);
            if (ancestorFromType == null)
            {
                // Double clicks outside a cell area, such as on headers or empty space, are
                // stopped here; clicks on cells pass through.
                e.Handled = true;
            }
        }

        private void ChkArea_Checked(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        private void ChkArea_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        /// <summary>
        /// Sets the checkbox Tag to the isInEvid of the partition its cell shows. It finds the
        /// first cell tagged PARTITION and subtracts that position from this cell's field index.
        /// For example, if partition cells start at 5 and this field's index is 7, it reads
        /// partitions[2]. This relies on the partition fields being contiguous.
        /// </summary>
        private void SetCheckBoxEvid(object sender)
        {
            XamDataGrid xamDataGrid = infragrid;
            CheckBox checkBox = sender as CheckBox;
            int ini_index = 0;
            bool index_set = false;


            // The sender is assumed to be templated by a DataItemPresenter, from which the row's
            // cells are reached.
            for (int i = 0; i < ((DataItemPresenter)((FrameworkElement)sender).TemplatedParent).Record.Cells.Count; i++)
            {
                if (index_set == false && ((FieldItem)((DataItemPresenter)((FrameworkElement)sender).TemplatedParent).Record.Cells[i].Field).Tag as string == "PARTITION")
                {

                    ini_index = i;
                    index_set = true;
                    break;
                }
            }


            if (index_set == true)
            {
                int index = ((DataItemPresenter)((FrameworkElement)sender).TemplatedParent).Field.Index;
                Reader reader = null;
                // The checkbox's DataContext is the grid's DataRecord, not the Reader itself.
                if (((FrameworkElement)sender).DataContext as DataRecord != null)
                    reader = (((FrameworkElement)sender).DataContext as DataRecord).DataItem as Reader;
                if (reader != null)
                {
                    // If partitions is null or empty, the Tag keeps its previous value.
                    if ((reader.partitions != null) && (reader.partitions.Count > 0))
                    {
                        Model.Partition partition = reader.partitions[index - ini_index];
                        checkBox.Tag = partition.isInEvid;
                    }
                }
            }
        }

        /// <summary>
        /// Called on every state change, load and visibility change, so the Tag is recomputed each
        /// time.
        /// </summary>
        private void ChkArea_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        private void ChkArea_Loaded(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string s = (sender as TextBox).Text;

            // An empty string matches, so clearing the box goes to the else branch and changes
            // nothing.
            Match match = Regex.Match(s, @"^[a-zA-Z0-9]*$");
            if (!match.Success)
            {
                // Drops the rejected characters wherever they were typed. Setting Text raises this
                // handler again, this time with the shortened
                // value.
                if (s.Length > 1)
                    s = Regex.Replace(s, @"[^a-zA-Z0-9]", "");
                else
                    s = "";
                txtSerial.Text = s;


                // Puts the caret after the last character so that typing continues at the end.
                txtSerial.Select(s.Length, 0);
            }
            else
            {
                // Only a serial whose first three characters equal
                // Constants.PREFIX_LETTOREDAFRUTTO changes the subtype; other prefixes leave it as
                // it is.
                if (s.Length >= 3)
                {
                    vm = this.DataContext as ReadersViewModel;
                    if (s.Substring(0, 3) == Constants.PREFIX_LETTOREDAFRUTTO)
                    {
                        vm.Reader.sottoTipo = ReaderSubType.Fruttiera;
                    }


                }
            }
        }

        /// <summary>
        /// Choosing Fruttiera writes a fixed serial into the view model's Reader through its
        /// BusDevice base; other subtypes leave the serial untouched.
        /// </summary>
        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = this.DataContext as ReadersViewModel;
            if ((sender as ComboBox).SelectedItem != null)
            {
                ReaderSubType item = (ReaderSubType)(sender as ComboBox).SelectedItem;
                if (item == ReaderSubType.Fruttiera)
                {
                    ((BusDevice)vm.Reader).serialNumber = "2C300000000032";
                }
            }
        }

        /// <summary>
        /// Clears every reader's isChecked on load. Nothing happens when DataContext is not a
        /// ReadersViewModel.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ReadersViewModel;
            if (vm != null)
            {
                foreach (Reader r in vm.readers)
                    r.isChecked = false;
            }
        }

        private void btnQrCodeReaders_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = this.txtSerial;
            qRCamera.myImage = this.ViewingPanelReaders;
            qRCamera.myToggle = this.btnQrCodeReaders;
            // The widgets are assigned before initializeCam, which receives the camera held by the
            // view model's MyParent.
            qRCamera.initializeCam(((MyViewModelBase)vm).MyParent.myCam);
        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Stopping capture happens only here, when the popup closes.
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcodeReaders_Click(object sender, RoutedEventArgs e)
        {
            // Only clears the toggle's IsChecked; it does not stop the camera itself.
            btnQrCodeReaders.IsChecked = false;
        }
    }

    /// <summary>
    /// Logica di interazione per Report.xaml
    /// </summary>
    public partial class Report : Page
    {
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty handler, so loading the page adds nothing beyond its XAML.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
