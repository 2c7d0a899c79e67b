/*
 * Code-behind for a settings panel. The value-changed handlers on the integer spinners switch the
 * shown unit when a value leaves the range of its current unit, and rescale the value to match. A
 * text handler strips non-alphanumeric characters from the serial field. A button opens a single
 * regulation window, filled according to the entity's grade. The button handler stores the view
 * model in a field and sets a shared open flag on the parent. The window's Closed handler later
 * reads that field and clears the flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModel;

using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.PropertyGrid.Editors;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter.Events;

namespace View
{
    /// <summary>
    /// Interaction logic for centrale.xaml
    /// </summary>
    public partial class Centrale : UserControl
    {
        /// <summary>
        /// Stays null until Button_Click reads it from DataContext; NormativaWindow_Closed depends
        /// on that earlier assignment.
        /// </summary>
        CentraleViewModel vm = null;

        #region Costruttore
        public Centrale()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Example: 150 minutes becomes 150/60 = 2 hours, because integer division drops the
        /// remaining 30 minutes. Dropping to 1 hour switches back to 119 minutes. A null Value
        /// fails both lifted comparisons, so nothing changes.
        /// </summary>
        private void uDRefreshNTP_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 120 minuti passo in ore
            if (uD.Value > 119 && txtRefreshNTPUnit.Text == Properties.Resources.strMin)
            {
                txtRefreshNTPUnit.Text = Properties.Resources.strOre;
                // Assigning Value raises this handler again. The re-entrant call sees the new unit
                // and a value inside its range, so it makes no further switch.
                uD.Value = uD.Value / 60;

            }

            if (uD.Value < 2 && txtRefreshNTPUnit.Text == Properties.Resources.strOre)
            {
                txtRefreshNTPUnit.Text = Properties.Resources.strMin;
                uD.Value = 119;
            }

        }

        /// <summary>
        /// Uses the same minutes/hours rule as the NTP handler. For example, 125 minutes becomes 2
        /// hours, and 1 hour becomes 119 minutes.
        /// </summary>
        private void uDRefreshDDNS_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 120 minuti passo in ore
            if (uD.Value > 119 && txtRefreshDDNSUnit.Text == Properties.Resources.strMin)
            {
                txtRefreshDDNSUnit.Text = Properties.Resources.strOre;
                uD.Value = uD.Value / 60;

            }

            if (uD.Value < 2 && txtRefreshDDNSUnit.Text == Properties.Resources.strOre)
            {
                txtRefreshDDNSUnit.Text = Properties.Resources.strMin;
                uD.Value = 119;
            }
        }

        /// <summary>
        /// Example: 100 deciseconds becomes 10 seconds. Going down to 0 seconds returns to 99
        /// deciseconds. The lower bound here is below 1, not below 2 as in the other handlers.
        /// </summary>
        private void uDPeriodoPollingKNX_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 100 decisecondi passo in secondi
            if (uD.Value > 99 && txtPeriodoPollingKNXUnit.Text == Properties.Resources.strDs)
            {
                txtPeriodoPollingKNXUnit.Text = Properties.Resources.strSec;
                uD.Value = uD.Value / 10;

            }

            if (uD.Value < 1 && txtPeriodoPollingKNXUnit.Text == Properties.Resources.strSec)
            {
                txtPeriodoPollingKNXUnit.Text = Properties.Resources.strDs;
                uD.Value = 99;
            }
        }

        /// <summary>
        /// Example: 130 seconds becomes 130/60 = 2 minutes. Going down to 1 minute returns to 119
        /// seconds, so the spinner never shows 120 seconds or more.
        /// </summary>
        private void uDRitardoNotifGuastiAlim_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 120 secondi passo in minuti
            if (uD.Value > 119 && txtRitardoNotifGuastiAlimUnit.Text == Properties.Resources.strSec)
            {
                txtRitardoNotifGuastiAlimUnit.Text = Properties.Resources.strMin;
                uD.Value = uD.Value / 60;

            }

            if (uD.Value < 2 && txtRitardoNotifGuastiAlimUnit.Text == Properties.Resources.strMin)
            {
                txtRitardoNotifGuastiAlimUnit.Text = Properties.Resources.strSec;
                uD.Value = 119;
            }

        }

        /// <summary>
        /// Follows the same seconds/minutes rule as the power-fault delay handler.
        /// </summary>
        private void uDRitardoNotifGuastiCom_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 120 secondi passo in minuti
            if (uD.Value > 119 && txtRitardoNotifGuastiComUnit.Text == Properties.Resources.strSec)
            {
                txtRitardoNotifGuastiComUnit.Text = Properties.Resources.strMin;
                uD.Value = uD.Value / 60;

            }

            if (uD.Value < 2 && txtRitardoNotifGuastiComUnit.Text == Properties.Resources.strMin)
            {
                txtRitardoNotifGuastiComUnit.Text = Properties.Resources.strSec;
                uD.Value = 119;
            }
        }

        /// <summary>
        /// Follows the same seconds/minutes rule as the power-fault delay handler.
        /// </summary>
        private void uDRitardoNotifAltriGuasti_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 120 secondi passo in minuti
            if (uD.Value > 119 && txtRitardoNotifAltriGuastiUnit.Text == Properties.Resources.strSec)
            {
                txtRitardoNotifAltriGuastiUnit.Text = Properties.Resources.strMin;
                uD.Value = uD.Value / 60;

            }

            if (uD.Value < 2 && txtRitardoNotifAltriGuastiUnit.Text == Properties.Resources.strMin)
            {
                txtRitardoNotifAltriGuastiUnit.Text = Properties.Resources.strSec;
                uD.Value = 119;
            }

        }

        private void uDRitardoNotifIncendio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;
        }

        private void uDRitardoNotifAmbientale_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string sFilter = (sender as TextBox).Text; // get the user's input

            // The pattern is anchored at both ends, so it matches only when every character is an
            // ASCII letter or digit. An empty text matches, so clearing the field is accepted.
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(sFilter, "^[a-zA-Z0-9]*$");

            //controllo sul seriale
            if (!match.Success)
            {
                // Every invalid character is dropped, wherever it was typed; a paste containing
                // several invalid characters loses them all at once.
                if (sFilter.Length > 1)
                    sFilter = System.Text.RegularExpressions.Regex.Replace(sFilter, "[^a-zA-Z0-9]", "");
                else
                    sFilter = "";

                // Setting Text raises TextChanged again. The filtered text now matches, so that
                // second call changes nothing.
                txtSerial.Text = sFilter;
                // Rewriting Text moves the caret, so it is put back at the end of the cleaned
                // text.
                txtSerial.Select(sFilter.Length, 0);
            }
        }

        /// <summary>
        /// Uses the seconds/minutes rule of the other delay handlers. In addition, it stores the
        /// unit as a number in the label's Tag: 1 for minutes and 0 for seconds.
        /// </summary>
        private void UDTempoAllarme_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            IntegerUpDown uD = sender as IntegerUpDown;

            //se supero i 120 secondi passo in minuti
            if (uD.Value > 119 && txtTempoAllarmeUnit.Text == Properties.Resources.strSec)
            {
                txtTempoAllarmeUnit.Text = Properties.Resources.strMin;
                // Tag is updated together with Text, so both always describe the same unit.
                txtTempoAllarmeUnit.Tag = 1;
                uD.Value = uD.Value / 60;

            }

            if (uD.Value < 2 && txtTempoAllarmeUnit.Text == Properties.Resources.strMin)
            {
                txtTempoAllarmeUnit.Text = Properties.Resources.strSec;
                txtTempoAllarmeUnit.Tag = 0;
                uD.Value = 119;
            }
        }

        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {

        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WinNormativa popupWindow = null;

                // Kept in the field so that NormativaWindow_Closed can reach the same parent when
                // the window closes.
                vm = DataContext as CentraleViewModel;

                if (vm != null)
                {
                    //Solo per Norma 2 e 3
                    if ((int)vm.MyEntity.ProcedureGrado3 != 0)
                    {
                        if (popupWindow == null)
                        {

                            // The window is built and subscribed before the open flag is checked.
                            // Its list is also filled even when another window is already open and
                            // this one is not shown.
                            popupWindow = new WinNormativa();
                            popupWindow.Closed += NormativaWindow_Closed;
                            popupWindow.DataContext = vm.MyParent.normativaWindowViewModel;

                            // Grade 2 fills the grade-2 list, and grade 3 fills the grade-3 list.
                            // Any other nonzero value opens the window without filling either
                            // list.
                            if (vm.MyEntity.ProcedureGrado3 == Model.OVVIO_LAW_T._2)
                            {
                                vm.MyParent.normativaWindowViewModel.popolaListaGrado2();

                            }
                            else if (vm.MyEntity.ProcedureGrado3 == Model.OVVIO_LAW_T._3)
                            {
                                vm.MyParent.normativaWindowViewModel.popolaListaGrado3();
                            }

                            // The flag lives on the shared parent view model, so at most one
                            // window at a time is shown through this button.
                            if (!vm.MyParent.isWindowOpen)
                            {
                                vm.MyParent.isWindowOpen = true;
                                popupWindow.Show();
                            }


                        }


                    }
                }
            }
            catch (Exception)
            {

                // The exception is rethrown unchanged, keeping its original stack trace.
                throw;
            }

        }

        /// <summary>
        /// Clearing the flag lets the button show a new window again. This handler is attached only
        /// after vm was found non-null.
        /// </summary>
        private void NormativaWindow_Closed(object sender, EventArgs e)
        {
            vm.MyParent.isWindowOpen = false;
        }
        #endregion
    }
}
