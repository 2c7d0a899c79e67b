/*
 * Drives the zones grid and its editing controls. When the grid builds its layout, it adds one
 * hidden checkbox column per partition of the view model, placed beside the "AreeExpand" field,
 * and then fills a single attribute column chosen by a header combo. A header button shows or
 * hides the partition columns in place of "AreeExpand". Grid selection and a header checkbox both
 * write each zone's isChecked. The vm field is set from DataContext by the layout, records-in-view
 * and Loaded handlers, and CreateDynamicColumnField reads it, so it depends on one of those having
 * run first. Partition columns carry the Tag "PARTITION", and later handlers find them by that
 * tag.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Model;
using ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace View
{
  /// <summary>
  /// Logica di interazione per Zones.xaml
  /// </summary>
  public partial class Zones : UserControl
    {
        /// <summary>
        /// View model shared by the handlers. It is assigned from DataContext in
        /// InfragridZone_FieldLayoutInitialized, InfragridZone_RecordsInViewChanged and
        /// UserControl_Loaded, and read by CreateDynamicColumnField and the exception path.
        /// </summary>
        ZonesViewModel vm = null;
        public Zones()
        {
            // Loads the XAML and connects the grid, combo and checkbox handlers below. Later calls
            // return at once because _contentLoaded is already set.
            InitializeComponent();
        }

        #region Eventi infragid

        /// <summary>
        /// Runs when the grid initializes a field layout. It adds the partition columns if none
        /// exist yet, then sets the attribute column for the combo index already stored on the view
        /// model. Any exception is handed to the view model rather than propagated.
        /// </summary>
        private void InfragridZone_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            try
            {

              // Refreshing vm here gives CreateDynamicColumnField, called at the end of this
              // handler, the current view model.
              vm = this.DataContext as ZonesViewModel;
                XamDataGrid dataGrid = e.OriginalSource as XamDataGrid;
                // With no zones, no partition columns are added, but the attribute column is still
                // set below.
                if (vm.zones.Count > 0)
                {
                    // The Any check on the "PARTITION" tag is true after the first pass, so only
                    // the first zone's pass adds columns and later zones add nothing.
                    foreach (ZonaBase item in vm.zones)
                    {
                        //inserisco i campi delle dinamic column non editabili solo la prima volta
                        if (!dataGrid.FieldLayouts[0].Fields.Any(a => a.Tag == "PARTITION"))
                        {
                            // Adds one column per partition, in the view model's order. Index i is
                            // built into the binding path, so column i shows partitions[i].isIn of
                            // each row's zone. Example: with 3 partitions the paths are
                            // partitions[0].isIn, partitions[1].isIn and partitions[2].isIn.
                            for (int i = 0; i < vm.partitions.Count; i++)
                            {
                                // The field name is the partition description with trailing spaces
                                // trimmed. Tag "PARTITION" is the marker that BntExpandAree_Click
                                // and SetCheckBoxEvid search for. Columns start collapsed and use
                                // the CheckBoxCellStylePartitions style from the grid's resources.
                                Field field = new Field()
                                {
                                    Name = vm.partitions[i].Description.TrimEnd(),
                                    BindingType = BindingType.UseAlternateBinding,
                                    AlternateBinding = new Binding() { Path = new PropertyPath(string.Format("partitions[{0}].isIn", i)), Mode = BindingMode.TwoWay },
                                    Width = new FieldLength(2f, FieldLengthUnitType.Star),
                                    Tag = "PARTITION",
                                    Visibility = Visibility.Collapsed,
                                    Settings = {
                                        EditAsType = typeof(bool),
                                        CellValuePresenterStyle = this.infragridZone.Resources["CheckBoxCellStylePartitions"] as System.Windows.Style
                                    }
                                };
                                // Adds the column to the same field group as "AreeExpand", so it
                                // sits beside that field. The name indexer needs a field called
                                // "AreeExpand" in layout 0.
                                dataGrid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(field);
                            }
                        }
                    }
                }

                // dinamic colum select 
                CreateDynamicColumnField();
            }
            catch (System.Exception ex)
            {
                // The error goes to the view model's exception and exceptionVisibility properties
                // instead of being rethrown.
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }

        // evento delle righe non piu aggiornate
        private void InfragridZone_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
            // Also refreshes vm from DataContext, so the view model is current even when this
            // event fires first.
            vm = this.DataContext as ZonesViewModel;
            XamDataGrid dataGrid = e.OriginalSource as XamDataGrid;

            // Acts only when the grid holds exactly one record. With zero records or more than
            // one, this handler adds nothing.
            if (dataGrid.Records.Count == 1)
            {

                if (vm.zones.Count > 0)
                {
                    ZonaBase item = vm.zones.First();
                    //inserisco i campi delle dinamic column non editabili solo la prima volta

                    if (!dataGrid.FieldLayouts[0].Fields.Any(a => a.Tag == "PARTITION"))
                    {
                        for (int i = 0; i < vm.partitions.Count; i++)
                        {
                            // Same partition column as in InfragridZone_FieldLayoutInitialized,
                            // but with centered content. The "PARTITION" check above keeps the two
                            // handlers from adding the columns twice.
                            Field field = new Field()
                            {
                                Name = vm.partitions[i].Description.TrimEnd(),
                                BindingType = BindingType.UseAlternateBinding,
                                AlternateBinding = new Binding() { Path = new PropertyPath(string.Format("partitions[{0}].isIn", i)), Mode = BindingMode.TwoWay },
                                HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center,
                                Width = new FieldLength(2f, FieldLengthUnitType.Star),
                                Tag = "PARTITION",
                                Visibility = Visibility.Collapsed,
                                Settings = {
                                        EditAsType = typeof(bool),
                                        CellValuePresenterStyle = this.infragridZone.Resources["CheckBoxCellStylePartitions"] as System.Windows.Style
                                    }
                            };
                            dataGrid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(field);
                        }
                    }
                }
            }
        }
        // area expander btn starter
        private void BntExpandAree_Click(object sender, RoutedEventArgs e)
        {
            // Toggles each "PARTITION" column on its own, showing a collapsed one and hiding a
            // visible one. Because the columns are created and toggled together, they share one
            // state, and AreeExpand is set to the opposite. With no partition columns the click
            // changes nothing.
            XamDataGrid dataGrid = this.infragridZone;
            Button btn = sender as Button;
            foreach (Field item in dataGrid.FieldLayouts[0].Fields.Where(a => a.Tag == "PARTITION"))
            {
                if (item.Visibility == Visibility.Collapsed)
                {
                    item.Visibility = Visibility.Visible;
                    dataGrid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Collapsed;
                    // Records the expanded state on the grid's Tag. An empty Tag is set when the
                    // columns are collapsed again.
                    infragridZone.Tag = "EXPANDED";
                }
                else
                {
                    item.Visibility = Visibility.Collapsed;
                    dataGrid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Visible;
                    infragridZone.Tag = "";
                }
            }
        }

        /// <summary>
        /// Depth-first search of the visual tree below reference. It returns the first descendant
        /// whose runtime type is exactly childType (a subclass does not match) and, when childName
        /// is non-empty, whose Name equals childName. Returns null when reference is null or
        /// nothing matches.
        /// </summary>
        public DependencyObject FindChild(DependencyObject reference, string childName, Type childType)
        {
            DependencyObject foundChild = null;

            if (reference != null)
            {
                int childrenCount = VisualTreeHelper.GetChildrenCount(reference);

                for (int i = 0; i < childrenCount; i++)
                {
                    var child = VisualTreeHelper.GetChild(reference, i);

                    // Only children of a different type are searched recursively. A child of the
                    // matching type is never descended into, so a match nested inside a same-type
                    // element whose name differs is not found.
                    if (child.GetType() != childType)
                    {
                        // A match found in a deeper search ends the search, so later siblings
                        // cannot replace it.
                        foundChild = FindChild(child, childName, childType);
                        if (foundChild != null) break;
                    }
                    else if (!string.IsNullOrEmpty(childName))
                    {
                        // A child of the right type that is not a FrameworkElement has no Name to
                        // compare, so it is skipped when a name is required.
                        var frameworkElement = child as FrameworkElement;

                        if (frameworkElement != null && frameworkElement.Name == childName)
                        {
                            foundChild = child;
                            break;
                        }
                    }
                    else
                    {
                        // With no name given, the first child of the right type in visual order is
                        // returned.
                        foundChild = child;
                        break;
                    }
                }
            }

            return foundChild;
        }

        // check box change
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Header checkbox checked: sets isChecked on the zone behind every record the grid
            // currently holds.
            XamDataGrid dataGrid = infragridZone;
            for (int i = 0; i < dataGrid.Records.Count; i++)
            {
                // Each record is cast to DataRecord and its data item to ZonaBase. Cells[0].Record
                // is that same record, so any cell would give the same item.
                ZonaBase zona = (dataGrid.Records[i] as DataRecord).Cells[0].Record.DataItem as ZonaBase;
                zona.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Header checkbox unchecked: clears isChecked on every zone in the grid.
            XamDataGrid dataGrid = infragridZone;
            for (int i = 0; i < dataGrid.Records.Count; i++)
            {
                ZonaBase zona = (dataGrid.Records[i] as DataRecord).Cells[0].Record.DataItem as ZonaBase;
                zona.isChecked = false;
            }
        }





        public int selectedIndexCombo { get; set; }

        // create dynamic column field in datagrid on header combobox change
        private void ComboEditorHeader_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This local shadows the vm field. The index is stored on the view model, and
            // CreateDynamicColumnField reads it through the field, which refers to the same object
            // once a load or layout handler has set it.
            ZonesViewModel vm = this.DataContext as ZonesViewModel;
            vm.selectedIndexColumnCombo = (sender as ComboBox).SelectedIndex;
       
            CreateDynamicColumnField();
        }

        /// <summary>
        /// Replaces the one attribute column named "emptyField2" with a new field for the zone
        /// attribute at vm.selectedIndexColumnCombo. An index of -1 (no choice) or above 10 leaves
        /// the grid unchanged. The cases differ only in the label resource, the bound property and
        /// the cell style key.
        /// </summary>
        private void CreateDynamicColumnField()
        {
            if (vm.selectedIndexColumnCombo > -1)
            {
                // Each index maps to one boolean property of the row item. For example, index 1
                // binds attSoloIngresso and uses the attSoloIngressoVisChartCellStyle cell style.
                switch (vm.selectedIndexColumnCombo)
                {
                    case 0:
                        // Every new field keeps the name "emptyField2", so the next selection can
                        // look it up again by that name.
                        Field field1 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strTestMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attTest"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field1.Settings.EditAsType = typeof(bool);
                        field1.Settings.CellMinWidth = 100d;
                        field1.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attTestVisChartCellStyle"] as System.Windows.Style;
                        field1.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field1.Settings.LabelTextAlignment = TextAlignment.Center;

                        // Finds the current "emptyField2" and writes the new field into slot 0 of
                        // its parent group. This relies on the dynamic column being the first
                        // child of that group.
                        int indexDynCol1 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol1].ParentFieldGroup.Children[0] = field1;
                        break;
                    // Index 1 binds attSoloIngresso, labelled with strSoloIngressoMaiusc.
                    case 1:
                        Field field2 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strSoloIngressoMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attSoloIngresso"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field2.Settings.EditAsType = typeof(bool);
                        field2.Settings.CellMinWidth = 100d;
                        field2.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attSoloIngressoVisChartCellStyle"] as System.Windows.Style;
                        field2.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field2.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol2 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol2].ParentFieldGroup.Children[0] = field2;
                        break;
                    // Index 2 binds attSoloUscita.
                    case 2:
                        Field field3 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strSoloUscitaMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attSoloUscita"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field3.Settings.EditAsType = typeof(bool);
                        field3.Settings.CellMinWidth = 100d;
                        field3.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attSoloUscitaVisChartCellStyle"] as System.Windows.Style;
                        field3.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field3.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol3 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol3].ParentFieldGroup.Children[0] = field3;
                        break;
                    // Index 3 binds attTerminatoreUscita, labelled with strUltimaDiUscitaMaiusc.
                    case 3:
                        Field field4 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strUltimaDiUscitaMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attTerminatoreUscita"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field4.Settings.EditAsType = typeof(bool);
                        field4.Settings.CellMinWidth = 100d;
                        field4.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attTerminatoreUscitaVisChartCellStyle"] as System.Windows.Style;
                        field4.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field4.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol4 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol4].ParentFieldGroup.Children[0] = field4;
                        break;

                    // Index 4 binds attAutoInibizione.
                    case 4:
                        Field field5 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strAutoinibizioneMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attAutoInibizione"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field5.Settings.EditAsType = typeof(bool);
                        field5.Settings.CellMinWidth = 100d;
                        field5.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attAutoInibizioneVisChartCellStyle"] as System.Windows.Style;
                        field5.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field5.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol5 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol5].ParentFieldGroup.Children[0] = field5;
                        break;

                    // Index 5 binds attSilenziosa.
                    case 5:
                        Field field6 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strSilenziosaMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attSilenziosa"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field6.Settings.EditAsType = typeof(bool);
                        field6.Settings.CellMinWidth = 100d;
                        field6.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attSilenziosaVisChartCellStyle"] as System.Windows.Style;
                        field6.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field6.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol6 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol6].ParentFieldGroup.Children[0] = field6;
                        break;

                    // Index 6 binds attLogOFF, labelled with strLogTempoRealeMaiusc.
                    case 6:
                        Field field7 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strLogTempoRealeMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attLogOFF"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field7.Settings.EditAsType = typeof(bool);
                        field7.Settings.CellMinWidth = 100d;
                        field7.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attLogOFFVisChartCellStyle"] as System.Windows.Style;
                        field7.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field7.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol7 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol7].ParentFieldGroup.Children[0] = field7;
                        break;


                    // Index 7 binds attReportOFF.
                    case 7:
                        Field field8 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strReportOffMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attReportOFF"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field8.Settings.EditAsType = typeof(bool);
                        field8.Settings.CellMinWidth = 100d;
                        field8.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attReportOFFVisChartCellStyle"] as System.Windows.Style;
                        field8.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field8.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol8 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol8].ParentFieldGroup.Children[0] = field8;
                        break;

                    // Index 8 binds attZonaRonda, labelled with strIgnoraRondaMaiusc.
                    case 8:
                        Field field9 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strIgnoraRondaMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attZonaRonda"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field9.Settings.EditAsType = typeof(bool);
                        field9.Settings.CellMinWidth = 100d;
                        field9.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attZonaRondaVisChartCellStyle"] as System.Windows.Style;
                        field9.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field9.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol9 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol9].ParentFieldGroup.Children[0] = field9;
                        break;

                    // Index 9 binds attTestAttivita, labelled with strMonitorAttivitaMaiusc.
                    case 9:
                        Field field10 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strMonitorAttivitaMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attTestAttivita"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field10.Settings.EditAsType = typeof(bool);
                        field10.Settings.CellMinWidth = 100d;
                        field10.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attTestAttivitaVisChartCellStyle"] as System.Windows.Style;
                        field10.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field10.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol10 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol10].ParentFieldGroup.Children[0] = field10;
                        break;


                    // Index 10, the last handled, binds attAutoTest. Higher indexes fall through
                    // the switch with no change.
                    case 10:
                        Field field11 = new Field()
                        {
                            Name = "emptyField2",
                            Label = Properties.Resources.strAutoTestMaiusc,
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = new Binding() { Path = new PropertyPath("attAutoTest"), Mode = BindingMode.TwoWay },
                            Width = new FieldLength(2f, FieldLengthUnitType.Star),
                            Visibility = Visibility.Visible
                        };
                        field11.Settings.EditAsType = typeof(bool);
                        field11.Settings.CellMinWidth = 100d;
                        field11.Settings.CellValuePresenterStyle = this.infragridZone.Resources["attAutoTestVisChartCellStyle"] as System.Windows.Style;
                        field11.Settings.LabelPresenterStyle = this.infragridZone.Resources["stContextMenuDynamicColumn"] as System.Windows.Style;
                        field11.Settings.LabelTextAlignment = TextAlignment.Center;

                        int indexDynCol11 = infragridZone.FieldLayouts[0].Fields["emptyField2"].Index;
                        infragridZone.FieldLayouts[0].Fields[indexDynCol11].ParentFieldGroup.Children[0] = field11;
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Makes each zone's isChecked match whether its record is selected: selected gives true
        /// and every other record gives false. This overwrites any values the header checkbox set
        /// on the next selection change.
        /// </summary>
        private void InfragridZone_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < infragridZone.Records.Count; i++)
            {
                ZonaBase zona = (infragridZone.Records[i] as DataRecord).Cells[0].Record.DataItem as ZonaBase;
                if (infragridZone.Records[i].IsSelected)
                {
                    zona.isChecked = true;
                }
                else
                {
                    zona.isChecked = false;
                }
            }
        }

        private void InfragridZone_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click whose source has no DataRecordCellArea ancestor (a header or empty
            // space) is marked handled and goes no further. Double-clicks on record cells pass
            // through.
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true) == null)
                e.Handled = true;
        }

        //check box evidenziamento nella dynamic column partitions
        private void ChkArea_Checked(object sender, RoutedEventArgs e)
        {
            // Checked, Unchecked, IsVisibleChanged and Loaded all recompute the highlight flag, so
            // it stays current when a cell is recycled or re-shown.
            SetCheckBoxEvid(sender);
        }

        private void ChkArea_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }

        // set checkbox evidenziato
        private void SetCheckBoxEvid(object sender)
        {
            // Sets the checkbox's Tag to the isInEvid flag of the partition its column stands for,
            // which the cell style can use to highlight it.
            XamDataGrid dataGrid = infragridZone;
            CheckBox chk = sender as CheckBox;
            int firstDynamicColumnIndex = 0;
            bool isFounded = false;

            // Finds the cell index of the first "PARTITION" field in this checkbox's record. The
            // partition columns were added next to each other, so the field index minus this
            // offset gives the partition index.
            for (int i = 0; i < (((sender as FrameworkElement).TemplatedParent as DataItemPresenter).Record).Cells.Count; i++)
            {
                if (!isFounded && ((((sender as FrameworkElement).TemplatedParent as DataItemPresenter).Record).Cells[i].Field as FieldItem).Tag == "PARTITION")
                {
                    firstDynamicColumnIndex = i;
                    isFounded = true;
                    break;
                }
            }
            // Records without partition columns leave the Tag unchanged.
            if (isFounded)
            {
                // Example: if the first partition cell is at index 5 and this checkbox's field
                // index is 7, partition 7 - 5 = 2 of the zone is used.
                int index = ((sender as FrameworkElement).TemplatedParent as DataItemPresenter).Field.Index;
                ZonaBase zona = null;
                // A checkbox whose DataContext is not a DataRecord, or a zone with a null or empty
                // partitions list, leaves the Tag as it was.
                if ((sender as FrameworkElement).DataContext as DataRecord != null)
                {
                    zona = ((sender as FrameworkElement).DataContext as DataRecord).DataItem as ZonaBase;
                    if (zona.partitions != null && zona.partitions.Count > 0)
                    {
                        Partition partition = zona.partitions[index - firstDynamicColumnIndex];
                        chk.Tag = partition.isInEvid;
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

    
        private void infragridZone_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
        
        }

        private void cmbTerminals_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Choosing a terminal clears the zone type selection by setting its index to -1.
            this.cmbZoneType.SelectedIndex = -1;
        }

        private void cmbDeviceType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Stores the view model for the other handlers and clears isChecked on every zone each
            // time the control loads. If DataContext is not a ZonesViewModel, nothing is cleared.
            vm = this.DataContext as ZonesViewModel;
            if (vm != null)
            {
                foreach (var item in vm.zones)
                {
                    item.isChecked = false;
                }
            }
        }
    }
}
