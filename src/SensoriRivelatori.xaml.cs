/*
 * Code-behind for three WPF user controls: a grid of sensors and detectors, a grid of repeaters,
 * and a detail view for one QDT200W device. In both grids each row item's isChecked follows the
 * header checkbox and the grid selection, and it is cleared when the control loads. Every serial
 * text box strips anything that is not an ASCII letter or digit. Once it holds three characters,
 * the box sets the view model's sottoTipo from the serial's prefix. The QR button points the
 * shared QRCamera at this control's text box, image and toggle, then starts the camera that the
 * parent view model holds. Closing the popup stops the capture.
 */
using MahApps.Metro.SimpleChildWindow;
using Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Utility;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per SensoriRivelatori.xaml
    /// </summary>


    #region Sensori
    public partial class SensoriRivelatori : System.Windows.Controls.UserControl
    {
        // Init

        SensoriRivelatoriViewModel srvm = null;
        /// <summary>
        /// Shared QRCamera instance. Each control overwrites its targets before starting it, so a
        /// scanned code goes to the control whose QR button was clicked last.
        /// </summary>
        QRCamera qRCamera = null;

        public SensoriRivelatori()
        {
            InitializeComponent();
            // Takes the shared QRCamera instance once at construction, not a new camera.
            qRCamera = QRCamera.QRCameraInstance;
        }

        // Gestione gridview
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Header checkbox checked: walks every record in the grid's Records collection and
            // marks its data item, reached through the first cell, as checked.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {

                SensoreRivelatoreBase obj = (infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as SensoreRivelatoreBase;
                obj.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                // Same walk as CheckBox_Checked, clearing isChecked on every item.
                SensoreRivelatoreBase obj = (infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as SensoreRivelatoreBase;
                obj.isChecked = false;
            }
        }

        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            // Mirrors the selection onto isChecked for every record, so deselected rows are
            // cleared too. Example: with four rows and rows 1 and 3 selected, rows 1 and 3 become
            // true and rows 2 and 4 become false.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                SensoreRivelatoreBase obj = (infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as SensoreRivelatoreBase;
                if (infragrid.Records[i].IsSelected)
                {
                    obj.isChecked = true;
                }
                else
                {
                    obj.isChecked = false;
                }

            }
        }

        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click counts only if it starts inside a record's cell area. Clicks on
            // headers, empty space or other chrome are marked handled, so later handlers ignore
            // them.
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(Infragistics.Windows.DataPresenter.DataRecordCellArea), true) == null)
            {
                e.Handled = true;
            }
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            var s = (sender as TextBox).Text;
            // The pattern also matches the empty string, so clearing the box takes the else
            // branch, which does nothing below three characters. Example: "R0A-1" fails here and
            // becomes "R0A1".
            var match = System.Text.RegularExpressions.Regex.Match(s, @"^[a-zA-Z0-9]*$");
            if (!match.Success)
            {
                //Rimuovo il carattere sbagliato
                // caso in cui la stringa sia formata da più di un carattere
                if (s.Length > 1)
                    s = System.Text.RegularExpressions.Regex.Replace(s, @"[^a-zA-Z0-9]", "");
                else s = "";

                // Every offending character is dropped, wherever it was typed. Setting Text
                // raises TextChanged again, and the shorter string
                // is checked once more.
                txtSerial.Text = s;
                // Moves the caret to the end after the text has been replaced, so typing continues
                // after the kept characters.
                txtSerial.Select(s.Length, 0);
            }
            else
            {
                //Se non ci sono errori e la dimensione della stringa è superiore a 3 caratteri,
                // abilito il sotto tipo come da seriale
                if (s.Length >= 3)
                {

                    // Reads the view model from the current DataContext on each edit; this also
                    // sets the srvm field that btnQrCodeSensori_Click later uses.
                    srvm = this.DataContext as SensoriRivelatoriViewModel;

                    // Checks the first three characters against each SDK prefix in turn, and the
                    // first match sets the subtype. A prefix that matches none of them leaves
                    // sottoTipo as it was.
                    if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC200S)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_MC200S;
                    }
                    else if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC300)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_MC300;
                    }
                    else if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT600W)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QDT600W;
                    }
                    else if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QIR200W)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QIR200W;
                    }
                    else if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT200W)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QDT200W;
                    }

                }
            }
        }

        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            srvm = this.DataContext as SensoriRivelatoriViewModel;
            // A cleared combo (SelectedItem null) changes nothing.
            if ((sender as System.Windows.Controls.ComboBox).SelectedItem != null)
            {
                RADIO_DEV_TYPE_T selected = (RADIO_DEV_TYPE_T)(sender as System.Windows.Controls.ComboBox).SelectedItem;
                // For each subtype the serial is replaced by a default serial for that subtype
                // only when it does not already start with the matching prefix. A serial typed
                // with the right prefix, which may itself have set this subtype through
                // txtSerial_TextChanged, is therefore kept.
                if (selected == RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_MC200S)
                {
                    if (!srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_MC200S))
                        srvm.SensoreRivelatore.serialNumber = "R0A00000000035";
                }
                else if (selected == RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_MC300)
                {
                    if (!srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_MC300))
                        srvm.SensoreRivelatore.serialNumber = "R0300000000035";
                }
                else if (selected == RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QDT600W)
                {
                    if (!srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_QDT600W))
                        srvm.SensoreRivelatore.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_QDT600W + "00000000035";
                }
                else if (selected == RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QIR200W)
                {
                    if (!srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_QIR200W))
                        srvm.SensoreRivelatore.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_QIR200W + "00000000035";
                }
                else if (selected == RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QDT200W)
                {// capitato che la combo fosse nulla e scattasse l'eccezione...
                    if (srvm.SensoreRivelatore.serialNumber != null && !srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_QDT200W))
                        srvm.SensoreRivelatore.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_QDT200W + "00000000035";
                }
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // On load every item in the view model's list is unchecked, so no row starts checked
            // when the view appears again. If DataContext is not a SensoriRivelatoriViewModel,
            // nothing is reset and srvm stays null.
            srvm = this.DataContext as SensoriRivelatoriViewModel;
            if (srvm != null)
            {
                foreach (var sensore in srvm.sensoriRivelatori)
                {
                    sensore.isChecked = false;
                }
            }
        }

        private void btnQrCodeSensori_Click(object sender, RoutedEventArgs e)
        {
            // Targets are assigned before initializeCam so the scanned code, the preview image and
            // the toggle belong to this control. srvm must already be set by Loaded or an earlier
            // edit, because the camera comes from srvm.MyParent.myCam.
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelSensori;
            qRCamera.myToggle = btnQrCodeSensori;

            qRCamera.initializeCam(srvm.MyParent.myCam);

        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Stops the shared camera whenever the QR popup closes, whichever way it was closed.
            this.qRCamera.StopCapturing();
        }

        private void btnCloseQrcodeSensori_Click(object sender, RoutedEventArgs e)
        {
            // Only unchecks the toggle button; stopping capture is left to ToggledPopup_Closed.
            btnQrCodeSensori.IsChecked = false;
        }
    }
    #endregion

    #region Ripetitori
    public partial class Ripetitori : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Repeater view model, set from DataContext in UserControl_Loaded and
        /// txtSerial_TextChanged and read by btnQrCodeRepeater_Click.
        /// </summary>
        RipetitoriViewModel vm = null;

        QRCamera qRCamera = null;

        public Ripetitori()
        {
            InitializeComponent();
            qRCamera = QRCamera.QRCameraInstance;
        }

        // Gestione gridview
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Same header-checkbox walk as in the sensor grid, applied to Ripetitore items.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {

                Ripetitore obj = (infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as Ripetitore;
                obj.isChecked = true;
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                Ripetitore obj = (infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as Ripetitore;
                obj.isChecked = false;
            }
        }

        private void Infragrid_SelectedItemsChanged(object sender, Infragistics.Windows.DataPresenter.Events.SelectedItemsChangedEventArgs e)
        {
            // Each repeater's isChecked mirrors whether its record is selected.
            for (int i = 0; i < infragrid.Records.Count; i++)
            {
                Ripetitore obj = (infragrid.Records[i] as Infragistics.Windows.DataPresenter.DataRecord).Cells[0].Record.DataItem as Ripetitore;
                if (infragrid.Records[i].IsSelected)
                {
                    obj.isChecked = true;
                }
                else
                {
                    obj.isChecked = false;
                }

            }
        }

        private void Infragrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicks outside a record's cell area are marked handled, as in the sensor
            // grid.
            if (Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(Infragistics.Windows.DataPresenter.DataRecordCellArea), true) == null)
            {
                e.Handled = true;
            }
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
            var s = (sender as TextBox).Text;
            var match = System.Text.RegularExpressions.Regex.Match(s, @"^[a-zA-Z0-9]*$");
            // Same filtering as the sensor serial box: a failing string loses every character
            // outside a-z, A-Z and 0-9.
            if (!match.Success)
            {
                //Rimuovo il carattere sbagliato
                // caso in cui la stringa sia formata da più di un carattere
                if (s.Length > 1)
                    s = System.Text.RegularExpressions.Regex.Replace(s, @"[^a-zA-Z0-9]", "");
                else s = "";

                txtSerial.Text = s;
                txtSerial.Select(s.Length, 0);
            }
            else
            {
                //Se non ci sono errori e la dimensione della stringa è superiore a 3 caratteri,
                // abilito il sotto tipo come da seriale
                if (s.Length >= 3)
                {

                    vm = this.DataContext as RipetitoriViewModel;

                    // Only one prefix is recognised here; it sets the subtype to SYNOLOGY_RT2000,
                    // and any other prefix leaves the subtype unchanged.
                    if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
                    {
                        vm.Ripetitore.sottoTipo = RipetitoriSubType.SYNOLOGY_RT2000;
                    }
                }
            }
        }

        private void txtSottotipoRipetitore_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Unchecks every repeater on load, so the grid starts with nothing checked.
            vm = this.DataContext as RipetitoriViewModel;
            if (vm != null)
            {
                foreach (var r in vm.ripetitori)
                {
                    r.isChecked = false;
                }
            }
        }

        private void btnQrCodeRepeater_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = txtSerial;
            qRCamera.myImage = ViewingPanelRepeater;
            qRCamera.myToggle = btnQrCodeRepeater;

            // The camera is taken from vm.MyParent.myCam, so vm must already have been set by
            // Loaded or a serial edit.
            qRCamera.initializeCam(vm.MyParent.myCam);

        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Stops the shared camera when this control's QR popup closes.
            this.qRCamera.StopCapturing();
        }

        private void btnCloseQrcodeRepeater_Click(object sender, RoutedEventArgs e)
        {
            // Only unchecks the repeater toggle; capture stops in ToggledPopup_Closed.
            btnQrCodeRepeater.IsChecked = false;
        }
    }

#endregion

#region SelectedView
public partial class SelectedQDT200W : UserControl
{
    /// <summary>
    /// Detail view model, set in UserControl_Loaded and again on each serial edit of three or more
    /// characters.
    /// </summary>
    ViewModel.SelectedQDT200WViewModel vm = null;

    QRCamera qRCamera = null;

    public SelectedQDT200W()
    {
        InitializeComponent();
        qRCamera = QRCamera.QRCameraInstance;
    }

    private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Same filtering as the grid serial boxes: a string with any character outside ASCII
        // letters and digits is reduced to the letters and digits it contains.
        var s = (sender as TextBox).Text;
        var match = System.Text.RegularExpressions.Regex.Match(s, @"^[a-zA-Z0-9]*$");
        if (!match.Success)
        {
            //Rimuovo il carattere sbagliato
            // caso in cui la stringa sia formata da più di un carattere
            if (s.Length > 1)
                s = System.Text.RegularExpressions.Regex.Replace(s, @"[^a-zA-Z0-9]", "");
            else s = "";

            this.txtSerial.Text = s;
            this.txtSerial.Select(s.Length, 0);
        }
        else
        {
            //Se non ci sono errori e la dimensione della stringa è superiore a 3 caratteri,
            // abilito il sotto tipo come da seriale
            if (s.Length >= 3)
            {
                this.vm = this.DataContext as ViewModel.SelectedQDT200WViewModel;
                // Only the QDT200W prefix is recognised; it forces the entity's subtype to
                // QDT200W, and other prefixes leave it unchanged.
                if (s.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT200W)
                {
                    this.vm.MyEntity.sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_QDT200W;
                }
            }
        }
    }


    private void ToggledPopupQR_Closed(object sender, EventArgs e)
    {
        // Stops the shared camera when the QR popup of this view closes.
        this.qRCamera.StopCapturing();
    }

    private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
    {
        // Unchecking the toggle is the only step here; capture stops in ToggledPopupQR_Closed.
        btnQrCode.IsChecked = false;
    }

    private void btnQrCode_Click(object sender, RoutedEventArgs e)
    {
        // per prima cosa assegno al qrcamera i riferimenti x passare il codice una volta letto
        this.qRCamera.myTXTSerial = this.txtSerial;
        this.qRCamera.myImage = this.ViewingPanel;
        this.qRCamera.myToggle = this.btnQrCode;

        // The camera sits two view-model levels up, at vm.MyParent.MyParent.myCam, and vm must
        // already be set by UserControl_Loaded.
        this.qRCamera.initializeCam(this.vm.MyParent.MyParent.myCam);

    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        // Loads vm from DataContext so the QR button can reach the camera before any serial is
        // typed.
        this.vm = this.DataContext as ViewModel.SelectedQDT200WViewModel;
    }
}



#endregion
}
