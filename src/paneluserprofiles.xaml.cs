/*
 * Code-behind for a grid of PanelUserProfile rows that adds one check-box column per partition at
 * run time and keeps per-row flags in step with the UI. When the field layout initializes or the
 * records in view change, the partition columns are created once, collapsed, in the group of the
 * AreeExpand field; the expand button then toggles them. Selection and a header check box drive
 * each profile's isChecked, and each partition check box copies its row's isInEvid into its Tag.
 * Every handler except DataSourceChanged reports failures by storing the exception on the view
 * model and raising its exceptionVisibility flag.
 */
using ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Threading;
using System.Data;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Model;

namespace View
{
    /// <summary>
    /// PanelUserProfiles.xaml 
    /// </summary>
    public partial class PanelUserProfiles : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Cached view model, refreshed from DataContext by the loading and column-building
        /// handlers; the catch blocks of the handlers write errors to it, so they rely on it having
        /// been set.
        /// </summary>
        PanelUserProfilesViewModel vm = null;

        public PanelUserProfiles()
        {
            InitializeComponent();
        }

        private void infragrid_FieldLayoutInitialized(object sender, Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs e)
        {
            try
            {
                // Reads the view model afresh rather than relying on the Loaded handler having
                // already set vm.
                vm = this.DataContext as PanelUserProfilesViewModel;
                Infragistics.Windows.DataPresenter.XamDataGrid infragrid = e.OriginalSource as Infragistics.Windows.DataPresenter.XamDataGrid;

                // Columns are built only once profiles exist; with an empty list nothing is added
                // here, and the records-in-view handler can build them later.
                if (vm.panelUserProfiles.Count>0)
                {
                    PanelUserProfile panelUserProfile = vm.panelUserProfiles.First();

                    // Se non esiste creo le colonne relative alle aree..
                    if (!infragrid.FieldLayouts[0].Fields.Any(a => a.Tag== "PARTITION"))
                    {
                        // The Tag check above makes this run once: the first handler call that
                        // finds profiles creates the columns, and later calls see a PARTITION
                        // field and skip. There is one column per view-model partition, so 3
                        // partitions give fields bound to partitions[0].isIn, partitions[1].isIn
                        // and partitions[2].isIn.
                        for (int i = 0; i < vm.partitions.Count; i++)
                        {

                            // Mi creo la colonna
                            Field cfc = new Field
                            {
                                Name = vm.partitions[i].Description.TrimEnd(),
                                BindingType = BindingType.UseAlternateBinding,
                                AlternateBinding = new System.Windows.Data.Binding
                                {
                                    Path = new PropertyPath(string.Format("partitions[{0}].isIn", i)),
                                    Mode = BindingMode.TwoWay
                                },
                                Width = new Infragistics.Windows.DataPresenter.FieldLength(2, FieldLengthUnitType.Auto),
                                Tag = "PARTITION",
                                Visibility = Visibility.Collapsed


                            };
                            // The cell is edited as a Boolean and drawn with the grid's
                            // CheckBoxCellStylePartitions resource; the two-way binding reads each
                            // row's own partitions list, so every profile needs its partitions in
                            // the same order as the view model's, and at least as many.
                            cfc.Settings.EditAsType = typeof(System.Boolean);
                            cfc.Settings.CellValuePresenterStyle = this.infragrid.Resources["CheckBoxCellStylePartitions"] as Style;

                            // Inserisco la colonna nel gruppo.. sperando sia lo stesso..
                            infragrid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(cfc) ;

                        }
                    }


                }





            }
            catch (System.Exception ex)
            {

                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }

        private void infragrid_RecordsInViewChanged(object sender, Infragistics.Windows.DataPresenter.Events.RecordsInViewChangedEventArgs e)
        {
            try
            {
                vm = this.DataContext as PanelUserProfilesViewModel;
                Infragistics.Windows.DataPresenter.XamDataGrid infragrid = e.OriginalSource as Infragistics.Windows.DataPresenter.XamDataGrid;
                // Unlike the layout handler, this one stops while the grid holds no records yet.
                if (infragrid.Records.Count < 1)
                    return;

                if (vm.panelUserProfiles.Count > 0)
                {
                    PanelUserProfile panelUserProfile = vm.panelUserProfiles.First();

                    // Se non esiste creo le colonne relative alle aree..
                    if (!infragrid.FieldLayouts[0].Fields.Any(a => a.Tag == "PARTITION"))
                    {
                        // Same column building as in infragrid_FieldLayoutInitialized; whichever
                        // of the two runs first with profiles available creates the columns.
                        for (int i = 0; i < vm.partitions.Count; i++)
                        {

                            // Mi creo la colonna
                            Field cfc = new Field
                            {
                                Name = vm.partitions[i].Description.TrimEnd(),
                                BindingType = BindingType.UseAlternateBinding,
                                AlternateBinding = new System.Windows.Data.Binding
                                {
                                    Path = new PropertyPath(string.Format("partitions[{0}].isIn", i)),
                                    Mode = BindingMode.TwoWay
                                },
                                Width = new Infragistics.Windows.DataPresenter.FieldLength(2, FieldLengthUnitType.Auto),
                                Tag = "PARTITION",
                                Visibility = Visibility.Collapsed


                            };
                            cfc.Settings.EditAsType = typeof(System.Boolean);
                            cfc.Settings.CellValuePresenterStyle = this.infragrid.Resources["CheckBoxCellStylePartitions"] as Style;

                            // Inserisco la colonna nel gruppo.. sperando sia lo stesso..
                            infragrid.FieldLayouts[0].Fields["AreeExpand"].ParentFieldGroup.Children.Add(cfc);

                        }
                    }


                }





            }
            catch (System.Exception ex)
            {

                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }


        // Gestisco il clic sul pulsante di exapandi
        private void BntExpandAree_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                XamDataGrid datagrid = infragrid;
                // Finds the generated partition fields by their Tag; if none have been created
                // yet, the loop does nothing.
                var hiddenFields = datagrid.FieldLayouts[0].Fields.Where(a => a.Tag == "PARTITION");
                foreach (Field field in hiddenFields)
                {
                    // Each field flips on its own, and AreeExpand is set opposite to it on every
                    // pass, so AreeExpand ends up matching the last field: expanding collapsed
                    // columns hides AreeExpand, and a second toggle restores both.
                    if (field.Visibility == Visibility.Collapsed)
                    {
                        field.Visibility = Visibility.Visible;
                        datagrid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        field.Visibility = Visibility.Collapsed;
                        datagrid.FieldLayouts[0].Fields["AreeExpand"].Visibility = Visibility.Visible;
                    }
                }
            }
            catch (System.Exception ex)
            {
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }

        }


        // Gestisco la selezione da tastiera.. a me serve la scielta delle righe..
        // Forse non serve a nulla avendo gia' il controllo della riga selezionata
        // ma e' utile solo per mettere in eviedenza la riga selezionata..
        // Verrebbe meglio gestirla proprio sull'evento record selected..
        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            try
            {
                // Rewrites every profile's isChecked to match the selection, overwriting any state
                // set by the header check box.
                for (int i = 0; i < infragrid.Records.Count; i += 1)
                {
                    PanelUserProfile panelUserProfile = (infragrid.Records[i] as DataRecord).Cells[0].Record.DataItem as PanelUserProfile;
                    if (infragrid.Records[i].IsSelected)
                    {
                        panelUserProfile.isChecked = true;
                    }
                    else
                    {
                        panelUserProfile.isChecked = false;
                    }
                }





            }
            catch (System.Exception ex)
            {

                vm.exception = ex;
                vm.exceptionVisibility = true;
            }

        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                XamDataGrid datagrid = infragrid;

                // Marks every record's profile as checked; the Unchecked handler below clears them
                // the same way.
                for (int i = 0; i < datagrid.Records.Count; i += 1)
                {
                    PanelUserProfile set = (datagrid.Records[i] as DataRecord).Cells[0].Record.DataItem as PanelUserProfile;
                    set.isChecked = true;

                }
            }
            catch (System.Exception ex)
            {

                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                XamDataGrid datagrid = infragrid;

                for (int i = 0; i < datagrid.Records.Count; i += 1)
                {
                    PanelUserProfile set = (datagrid.Records[i] as DataRecord).Cells[0].Record.DataItem as PanelUserProfile;
                    set.isChecked = false;

                }
            }
            catch (System.Exception ex)
            {

                vm.exception = ex;
                vm.exceptionVisibility = true;
            }

        }

        // Non permetto il redim delle colonne con un clic sul bordo in una griglia vuota..
        private void Infragrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Double-clicks whose source is not inside a DataRecordCellArea are marked
                // handled, so the grid ignores them.
                if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true) == null)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }

        }



        // Gestiscono il check bo sulle celle delle aree..
        private void ChkArea_Checked(object sender, RoutedEventArgs e)
        {
            // Checking, unchecking, loading or a visibility change of a partition check box all
            // refresh its Tag through SetCheckBoxEvid.
            SetCheckBoxEvid(sender);
        }

        private void ChkArea_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);

        }


        /// <summary>
        /// Maps a partition check box back to the Partition it shows and copies that partition's
        /// isInEvid into the box's Tag. The box sits in a template whose parent is a
        /// DataItemPresenter: its Record gives the row's cells and its Field gives the column.
        /// </summary>
        private void SetCheckBoxEvid(object sender)
        {
            try
            {
                XamDataGrid datagrid = infragrid;
                CheckBox cb = sender as CheckBox;

                // offset becomes the position of the first PARTITION cell in the row; the code
                // takes the partition columns to be contiguous and in list order.
                int offset = 0;
                bool found = false;
                // Recupero l'offset in base alla prima colonna da cui incomincia..
                for (int p = 0; p < ((DataItemPresenter)(sender as FrameworkElement).TemplatedParent).Record.Cells.Count; p++)
                {
                    if (!found && ((DataItemPresenter)(sender as FrameworkElement).TemplatedParent).Record.Cells[p].Field.Tag == "PARTITION")
                    {
                        offset = p;
                        found = true;
                        break;

                    }
                }

                // Without any PARTITION cell in the row, the box is left unchanged.
                if (found)
                {
                    //Integer index
                    int id = ((DataItemPresenter)(sender as FrameworkElement).TemplatedParent).Field.Index;

                    // Recupero l' oggetto corrispondente alla riga..
                    PanelUserProfile panelUserProfile = null;

                    // The check box's DataContext is the row's DataRecord, and its DataItem is the
                    // profile.
                    if ((DataRecord)((FrameworkElement)sender).DataContext != null)
                    {

                        DataRecord dr = (DataRecord)((FrameworkElement)sender).DataContext;
                        panelUserProfile = dr.DataItem as PanelUserProfile;

                        // The partition index is the column's field index minus offset: if
                        // partitions start at cell 4, a box in field 6 reads partitions[2]. A row
                        // with no partitions keeps its Tag as it was.
                        if (panelUserProfile.partitions != null && panelUserProfile.partitions.Count > 0)
                        {
                            Partition p = panelUserProfile.partitions[id - offset];
                            cb.Tag = p.isInEvid; // Se serve in futuro.. setto il tag con l' evidenza..

                        }


                    }
                }

            }
            catch (System.Exception ex)
            {
                vm.exception = ex;
                vm.exceptionVisibility = true;
            }
        }

        // Questi gestiscono come mostrare il checkbox o no..
        // utile x mostrare in rosso lo spegnimento di una area..
        private void ChkArea_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Also runs on visibility changes, so the Tag is refreshed when the expand button
            // shows the collapsed partition columns.
            SetCheckBoxEvid(sender);

        }

        private void ChkArea_Loaded(object sender, RoutedEventArgs e)
        {
            SetCheckBoxEvid(sender);
        }



        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Caches the view model and clears every profile's isChecked so the panel starts with
            // no rows checked.
            vm = this.DataContext as PanelUserProfilesViewModel;
            if (vm != null)
            {
                foreach (PanelUserProfile panelUserProfile in vm.panelUserProfiles)
                {
                    panelUserProfile.isChecked = false;
                }
            }
        }

        private void infragrid_DataSourceChanged(object sender, RoutedPropertyChangedEventArgs<IEnumerable> e)
        {

        }
    }
}
