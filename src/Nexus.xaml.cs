/*
 * Code-behind that keeps each grid item's isChecked flag in step with a check box or with the
 * grid's row selection, and filters the serial text box. The serial and subtype inputs both work
 * on the NexusViewModel taken from DataContext. A serial's first three characters pick the
 * subtype, and choosing a subtype writes a fixed serial. The QR button hands this view's serial
 * box, image panel and toggle to the shared QRCamera instance before starting it, and closing the
 * popup stops capture. The cached vm field is refreshed by several handlers, and the QR button
 * relies on UserControl_Loaded having set it first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using System.Text.RegularExpressions;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per Nexus.xaml
    /// </summary>
    public partial class Nexus : UserControl
    {
        /// <summary>
        /// This is the QRCamera singleton, which other views also use. Each QR click re-points its
        /// text box, image and toggle at this control's.
        /// </summary>
        Utility.QRCamera qRCamera = null;
        /// <summary>
        /// Cached view model, refreshed from DataContext in UserControl_Loaded and in the serial
        /// and subtype handlers. btnQrCodeNexus_Click reads it without refreshing it.
        /// </summary>
        NexusViewModel vm = null;

        public Nexus()
        {

            InitializeComponent();
            qRCamera = Utility.QRCamera.QRCameraInstance;
        }

        #region controlli custom per filtrare il valore delle celle quando si imposta il valore da code behind

        #region checkbox selezione righe in griglia che sincronizza il valore isChecked per poter eliminare i nexus selezionati
        /// <summary>
        /// Marks every record's bound item as checked, not only the selected ones.
        /// CheckBox_Unchecked is the mirror that clears them all.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            XamDataGrid g = infragrid;
            for (int i = 0; i < g.Records.Count; i++)
            {
                // Cells[0].Record leads back to the same DataRecord, whose DataItem is the bound
                // Model.Nexus.
                Model.Nexus n = ((g.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as Model.Nexus);
                n.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            XamDataGrid g = infragrid;
            for (int i = 0; i < g.Records.Count; i++)
            {
                Model.Nexus n = ((g.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as Model.Nexus);
                n.isChecked = false;
            }
        }
        #endregion



        /// <summary>
        /// Rewrites isChecked for every record from its IsSelected state. After any selection
        /// change the flags match the grid's selection exactly, replacing whatever the check box
        /// handlers set.
        /// </summary>
        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                Model.Nexus nexus = ((infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as Model.Nexus);
                if (infragrid.Records[i].IsSelected)
                {
                    nexus.isChecked = true;
                }
                else
                {
                    nexus.isChecked = false;
                }
            }
        }

        private void Infragrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Looks up from the clicked element for an enclosing record cell area. A click
            // elsewhere in the grid finds none.
            var ancestor = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as System.Windows.DependencyObject,typeof(DataRecordCellArea), true);
            if (ancestor == null)
            {
                // Marking the event handled stops later handlers on the route from seeing it, so
                // only double-clicks on a record's cells go on.
                e.Handled = true;
            }
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            string serial = ((TextBox)sender).Text;
            // The pattern also matches the empty string, so clearing the box takes the else branch
            // and changes nothing.
            Match match = Regex.Match(serial, "^[a-zA-Z0-9]*$");
            if (!match.Success)
            {
                // For example "AB-12" becomes "AB12". Assigning Text raises this handler again,
                // and that second pass matches.
                serial = Regex.Replace(serial, "[^a-zA-Z0-9]", "");
                txtSerial.Text = serial;
                // Puts the caret at the end of the cleaned text.
                txtSerial.Select(serial.Length, 0);
            }
            else
            {
                // Text shorter than three characters leaves the subtype untouched, and so does a
                // prefix that matches neither constant.
                if (serial.Length >= 3)
                {
                    vm = this.DataContext as ViewModel.NexusViewModel;
                    if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILE)
                    {
                        vm.Nexus.sottoTipo = Model.NexusSubType.COMUNICATOREREMOTO;
                    }
                    else if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILEBAT)
                    {
                        vm.Nexus.sottoTipo = Model.NexusSubType.COMUNICATOREREMOTOBATTERIA;
                    }
                }
            }
        }

        /// <summary>
        /// Writes a fixed serial for COMUNICATOREREMOTO and COMUNICATOREREMOTOBATTERIA only. Any
        /// other subtype, or a cleared (null) selection, leaves serialNumber as it was.
        /// </summary>
        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            vm = this.DataContext as ViewModel.NexusViewModel;

            if (((ComboBox)sender).SelectedItem != null)
            {
                Model.NexusSubType item = (Model.NexusSubType)((ComboBox)sender).SelectedItem;

                if (item == Model.NexusSubType.COMUNICATOREREMOTO)
                {
                    vm.Nexus.serialNumber = "2C500000000032";
                }
                else if (item == Model.NexusSubType.COMUNICATOREREMOTOBATTERIA)
                {
                    vm.Nexus.serialNumber = "2CA00000000032";
                }
            }
        }
        #endregion


        /// <summary>
        /// Clears every item's isChecked each time the control loads, so no earlier selection
        /// carries over. This is skipped when DataContext is not a NexusViewModel.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            vm = this.DataContext as ViewModel.NexusViewModel;
            if (vm != null)
            {
                foreach (Model.Nexus  item in vm.nexusList)
                {
                    item.isChecked = false;
                }
            }
        }

        private void btnQrCodeNexus_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelNexus;
            qRCamera.myToggle = btnQrCodeNexus;
            // The camera comes from the parent view model, so vm must already be set, normally by
            // UserControl_Loaded.
            qRCamera.initializeCam(vm.MyParent.myCam);
        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Capture stops whenever the popup closes, however it was closed.
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcodeNexus_Click(object sender, RoutedEventArgs e)
        {
            // Only unchecks the toggle; capture is stopped in ToggledPopup_Closed.
            btnQrCodeNexus.IsChecked = false;
        }
    }

}
