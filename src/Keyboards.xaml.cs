/*
 * Code-behind for a keyboard list built on a XamDataGrid. It keeps each keyboard's isChecked flag
 * in step with the header checkbox and with the grid selection. It adds one hidden checkbox column
 * per view-model partition, and sets each partition checkbox's Tag from the matching Partition's
 * isInEvid. It also filters the serial box to letters and digits, sets the keyboard subtype from
 * the serial's three-character prefix, and rewrites the serial when the subtype combo changes. The
 * QR button points the shared camera at this view's controls. The field vm is reread from
 * DataContext in several handlers, and the QR button relies on an earlier handler having set it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Shapes;
using Model;
using ViewModel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows;
using InimOvvioSDK;
using System.Text.RegularExpressions;
using Utility;

namespace View
{
    /// <summary>
    /// Logica di interazione per Keyboards.xaml
    /// </summary>
    public partial class Keyboards : UserControl
    {
        /// <summary>
        /// Stays null until a handler reads DataContext; btnQrCodeKeypads_Click uses it without a
        /// check.
        /// </summary>
        private KeyboardsViewModel vm = null;
        private QRCamera qRCamera = null;

        public Keyboards()
        {
            InitializeComponent();

            // The camera is a single shared instance, so each QR click must rewire it to this
            // view's controls before starting.
            qRCamera = QRCamera.QRCameraInstance;
        }

        #region CheckBoxes

        /// <summary>
        /// Select all keyboards
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;
            // Each record is taken as a DataRecord whose data item is a KeyboardBase, and every
            // record is marked.
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var a = ((grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as KeyboardBase);
                a.isChecked = true;
            }
        }

        /// <summary>
        /// Deselect all keyboards
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;
            for (int i = 0; i < grid.Records.Count; i++)
            {
                var a = ((grid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as KeyboardBase);
                a.isChecked = false;
            }
        }

        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Makes isChecked mirror the grid selection for every record, so unselected records
            // are cleared too, which overrides a previous check from the header box.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                var a = ((infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as KeyboardBase);

                if (infragrid.Records[i].IsSelected) a.isChecked = true;
                else a.isChecked = false;
            }
        }

        #endregion

        #region ComboBoxInGrid

        private void BntExpandAree_Click(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = infragrid;

            // "PARTITION" is the tag given to the columns generated in
            // Infragrid_FieldLayoutInitialized and Infragrid_RecordsInViewChanged.
            var cellsAree = grid.FieldLayouts[0].Fields.Where(a => a.Tag == "PARTITION");

            // The partition columns are created collapsed and switched together, so they flip as a
            // group; the AreeExpand column is shown while they are hidden and hidden while they
            // are shown.
            foreach (Field field in cellsAree)
            {
                if (field.Visibility == Visibility.Collapsed)
                {
                    field.Visibility = Visibility.Visible;
                    grid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Collapsed;
                }
                else
                {
                    field.Visibility = Visibility.Collapsed;
                    grid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Visible;
                }
            }
        }
        #endregion

        #region QR
        /// <summary>
        /// Open QR camera
        /// </summary>
        private void btnQrCodeKeypads_Click(object sender, RoutedEventArgs e)
        {
            // The camera gets this view's serial box, preview image and toggle before it starts.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelKeypads;
            qRCamera.myToggle = btnQrCodeKeypads;
            // The camera device comes from the parent view model's myCam.
            qRCamera.initializeCam(vm.MyParent.myCam);
        }

        /// <summary>
        /// Close camera
        /// </summary>
        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            qRCamera.StopCapturing();
        }

        /// <summary>
        /// Qr closing button
        /// </summary>
        private void btnCloseQrcodeKeypads_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeKeypads.IsChecked = false;
        }

        #endregion

        /// <summary>
        /// The Any check on the "PARTITION" tag lets the columns be added only once per layout, so
        /// the loop over keyboards only needs at least one keyboard to exist. Column i is named
        /// from the trimmed Description of vm.partitions[i] and bound two-way to partitions[i].isIn
        /// of the row's item. It is placed collapsed in the same field group as AreeExpand.
        /// </summary>
        private void Infragrid_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            vm = this.DataContext as KeyboardsViewModel;

            XamDataGrid grid = e.OriginalSource as XamDataGrid;

            if (vm.keyboards.Count > 0)
            {
                foreach (var item in vm.keyboards)
                {
                    if (!grid.FieldLayouts[0].Fields.Any(a => a.Tag == "PARTITION"))
                    {
                        for (int i = 0; i < vm.partitions.Count; i++)
                        {
                            Field field = new Field();
                            field.Name = vm.partitions[i].Description.TrimEnd();
                            field.BindingType = BindingType.UseAlternateBinding;
                            field.AlternateBinding = new Binding
                            {
                                Path = new PropertyPath(string.Format("partitions[{0}].isIn", i), null),
                                Mode = BindingMode.TwoWay
                            };
                            field.Width = new FieldLength(2, FieldLengthUnitType.Auto);
                            field.Tag = "PARTITION";
                            field.Visibility = Visibility.Collapsed;
                            field.Settings.EditAsType = typeof(bool);
                            field.Settings.CellValuePresenterStyle = infragrid.Resources["CheckBoxCellStylePartitions"] as Style;

                            grid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(field);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the grid holds exactly one record. It adds the partition columns as in
        /// FieldLayoutInitialized, then aligns each keyboard's partitions with vm.partitions by
        /// EntityID, so the partitions[i] bindings find entries. For example, a keyboard with an
        /// empty list and three view-model partitions ends up with three new Partition objects that
        /// carry only Description and EntityID.
        /// </summary>
        private void Infragrid_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
            vm = this.DataContext as KeyboardsViewModel;
            XamDataGrid grid = e.OriginalSource as XamDataGrid;


            if (grid.Records.Count == 1)
            {
                if (vm.keyboards.Count > 0)
                {
                    foreach (var item in vm.keyboards)
                    {
                        if (!grid.FieldLayouts[0].Fields.Any(a => a.Tag == "PARTITION"))
                        {
                            for (int i = 0; i < vm.partitions.Count; i++)
                            {
                                Field field = new Field();
                                field.Name = vm.partitions[i].Description.TrimEnd();
                                field.BindingType = BindingType.UseAlternateBinding;
                                field.AlternateBinding = new Binding
                                {
                                    Path = new PropertyPath(string.Format("partitions[{0}].isIn", i), null),
                                    Mode = BindingMode.TwoWay
                                };
                                field.Width = new FieldLength(2, FieldLengthUnitType.Auto);
                                field.Tag = "PARTITION";
                                field.Visibility = Visibility.Collapsed;
                                field.Settings.EditAsType = typeof(bool);
                                field.Settings.CellValuePresenterStyle = infragrid.Resources["CheckBoxCellStylePartitions"] as Style;

                                grid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(field);
                            }
                        }

                        foreach (var partition in vm.partitions)
                        {
                            // A matching entry keeps its other values and only takes the current
                            // Description; partitions missing from the keyboard are appended after
                            // its existing entries.
                            var a = item.partitions.FirstOrDefault(c => c.EntityID == partition.EntityID);
                            if (a != null)
                            {
                                a.Description = partition.Description;
                                a.EntityID = partition.EntityID;
                            }
                            else
                            {
                                var q = new Partition() { Description = partition.Description, EntityID = partition.EntityID };
                                item.partitions.Add(q);
                            }
                        }

                    }
                }
            }
        }



        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicks whose source has no DataRecordCellArea ancestor, such as headers or
            // empty space, are marked handled, so only double-clicks inside a record's cells go
            // on.
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true) == null)
                e.Handled = true;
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
        /// Finds the index of the first PARTITION cell in the checkbox's record, subtracts it from
        /// this cell's field index to get the partition position, and copies that partition's
        /// isInEvid into the checkbox Tag. For example, if the first partition cell has index 5 and
        /// this checkbox is in field 7, it reads partitions[2]. It runs on check, uncheck, load and
        /// visibility change, so Tag is refreshed each time the box is toggled or shown.
        /// </summary>
        private void SetCheckBoxEvid(object sender)
        {
            XamDataGrid grid = infragrid;
            CheckBox c = sender as CheckBox;

            int firstAreaIndex = 0; bool exitFor = false;
            for (int i = 0; i < (((sender as FrameworkElement).TemplatedParent) as DataItemPresenter).Record.Cells.Count; i++)
            {
                if (!exitFor)
                {
                    var partion = (((sender as FrameworkElement).TemplatedParent) as DataItemPresenter).Record.Cells[i].Field.Tag;

                    if (partion == "PARTITION")
                    {
                        firstAreaIndex = i;
                        exitFor = true;

                        break;
                    }
                }
            }

            // If the record has no partition cells, Tag is left untouched.
            if (exitFor)
            {
                int index = (((sender as FrameworkElement).TemplatedParent) as DataItemPresenter).Field.Index;
                Model.KeyboardBase k = null;
                if ((DataRecord)(sender as FrameworkElement).DataContext != null)
                {
                    k = ((DataRecord)(sender as FrameworkElement).DataContext).DataItem as Model.KeyboardBase;
                    // A keyboard with a null or empty partitions list leaves Tag as it was.
                    if (k.partitions != null && k.partitions.Count > 0)
                    {
                        Partition a = k.partitions[index - firstAreaIndex];
                        c.Tag = a.isInEvid;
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



        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string word = (sender as TextBox).Text;
            // The pattern accepts only ASCII letters and digits, and the empty string also
            // matches. On a mismatch every other character is removed and the text is written back
            // with the caret at the end; writing Text raises this handler again with clean text.
            Match sRes = Regex.Match(word, "^[a-zA-Z0-9]*$");
            if (!sRes.Success)
            {
                word = Regex.Replace(word, "[^a-zA-Z0-9]", "");

                txtSerial.Text = word;
                txtSerial.Select(word.Length, 0);
            }
            else
            {
                // Once there are at least three characters, the prefix chooses the subtype; any
                // other prefix leaves sottoTipo unchanged.
                if (word.Length >= 3)
                {
                    vm = this.DataContext as KeyboardsViewModel;

                    if (word.Substring(0, 3) == Constants.PREFIX_TASTIERABASE)
                    {
                        vm.Keyboard.sottoTipo = KeyboardSubType.BASICKEYPAD;
                    }
                    else if (word.Substring(0, 3) == Constants.PREFIX_TASTIERACOMPLETA)
                    {
                        vm.Keyboard.sottoTipo = KeyboardSubType.TOUCHKEYPAD;
                    }
                }
            }
        }

        /// <summary>
        /// Choosing a subtype whose prefix the current serial lacks replaces the serial with that
        /// prefix, nine zeros and SUFFIX_BUSDEVICE. A null serial is left as it is.
        /// </summary>
        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = this.DataContext as KeyboardsViewModel;

            if ((sender as ComboBox).SelectedItem != null)
            {
                KeyboardSubType a = (KeyboardSubType)(sender as ComboBox).SelectedItem;
                if (a == KeyboardSubType.BASICKEYPAD)
                {
                    if (vm.Keyboard.serialNumber != null && !vm.Keyboard.serialNumber.StartsWith(Constants.PREFIX_TASTIERABASE)) vm.Keyboard.serialNumber = Constants.PREFIX_TASTIERABASE + "000000000" + Constants.SUFFIX_BUSDEVICE;
                }
                else if (a == KeyboardSubType.TOUCHKEYPAD)
                {
                    if (vm.Keyboard.serialNumber != null && !vm.Keyboard.serialNumber.StartsWith(Constants.PREFIX_TASTIERACOMPLETA)) vm.Keyboard.serialNumber = Constants.PREFIX_TASTIERACOMPLETA + "000000000" + Constants.SUFFIX_BUSDEVICE;
                }
            }
        }

        /// <summary>
        /// Every keyboard's isChecked is cleared on load, so the view opens with nothing checked.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as KeyboardsViewModel;

            if (vm != null)
            {
                foreach (var item in vm.keyboards)
                {
                    item.isChecked = false;
                }
            }
        }
    }
}
