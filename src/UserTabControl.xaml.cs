/*
 * Code-behind for a tab that connects its controls to the UserTabViewModel held in DataContext and
 * otherwise works the controls directly. It keeps three pieces of state: the cached view model,
 * one shared QR camera instance used by two scan popups, and at most one open monitor window.
 * Setting DataContext subscribes to the view model's PropertyChanged, so a selected bus device is
 * mirrored into the navigation menu. Other handlers cover firmware file selection, the PIN and
 * serial-port configuration window, and a placeholder serial for migration. The largest part
 * builds a print report: it writes display strings onto the view model's own model objects and
 * appends them in a fixed order to a list passed to WindowStampe.
 */
using MahApps.Metro.SimpleChildWindow;
using Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Utility;
using View.Converters;
using View.Views.Reports.rpt;
using ViewModel;

namespace View
{
    /// <summary>
    /// Logica di interazione per UserTabControl.xaml
    /// </summary>
    public partial class UserTabControl : UserControl
    {
        /// <summary>
        /// Builds the XAML tree, then selects the first navigation entry. It then takes the
        /// process-wide QRCamera instance, so this control and any other user of QRCameraInstance
        /// drive the same camera object.
        /// </summary>
        public UserTabControl()
        {
            InitializeComponent();
            NavMenu.SelectedIndex = 0;
            // The camera comes from a static instance property rather than being created here.
            // Each scan button below therefore redirects the same object to its own textbox, image
            // and toggle before it starts capture.
            qRCamera = QRCamera.QRCameraInstance;
        }
        /// <summary>
        /// Cached view model, refreshed on every DataContext change. Vm_PropertyChanged reads it to
        /// find the selected item, so the handler only works after this_DataContextChanged has run
        /// at least once.
        /// </summary>
        UserTabViewModel vm = null;
        /// <summary>
        /// Shared camera used by both QR popups; only the popup whose button was clicked last
        /// receives its output.
        /// </summary>
        QRCamera qRCamera = null;
        /// <summary>
        /// The monitor window currently open, or null. A non-null value stops btnMonitor_Click from
        /// opening a second one, and MonitorWindow_Closed resets it so the window can be opened
        /// again.
        /// </summary>
        MonitorWindow monitorW = null;

        /// <summary>
        /// Only changes to SelectedItemViewModel are handled. The local vm hides the field of the
        /// same name and holds the new selection only when it is a DispositiviBusViewModel; any
        /// other kind of selection leaves the menu as it is.
        /// </summary>
        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedItemViewModel")
            {
                DispositiviBusViewModel vm = this.vm.SelectedItemViewModel as DispositiviBusViewModel;
                if(vm != null)
                {
                    // Clearing the selection first makes the next assignment a real change even
                    // when the same device was already selected, so the menu still raises its
                    // selection change and updates its view.
                    NavMenu.SelectedItem = null;
                    NavMenu.SelectedItem = vm;
                }
            }
        }

        private void btn4_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Selects a list row when keyboard focus enters it, so tabbing into a control inside a row
        /// also makes that row the selected item. The cast throws if the handler is attached to
        /// anything other than a ListBoxItem.
        /// </summary>
        private void OnListBoxItemContainerFocused(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            ListBoxItem item = (ListBoxItem)sender;
            item.IsSelected = true;
        }

        /// <summary>
        /// Opens the monitor window without blocking, bound to the view model's
        /// monitorWindowViewModel. Nothing happens when DataContext is not a UserTabViewModel or
        /// when a window is already open, so repeated clicks never create duplicates.
        /// </summary>
        private void btnMonitor_Click(object sender, RoutedEventArgs e)
        {
            UserTabViewModel vm = this.DataContext as UserTabViewModel;
            if (vm != null)
            {
                // A second click while the window is open does not bring it to the front; it
                // simply returns.
                if (this.monitorW == null)
                {
                    this.monitorW = new MonitorWindow();
                    // The Closed subscription must come before Show, because it is what resets
                    // monitorW; without it the button would stay inert after the user closes the
                    // window.
                    this.monitorW.Closed += MonitorWindow_Closed;
                    this.monitorW.DataContext = vm.monitorWindowViewModel;
                    this.monitorW.Show();
                }
            }
        }

        /// <summary>
        /// Runs both when the user closes the monitor window and when this_Unloaded closes it.
        /// Clearing the reference lets the next click create a fresh window.
        /// </summary>
        private void MonitorWindow_Closed(object sender, EventArgs e)
        {
            this.monitorW = null;
        }
        /// <summary>
        /// Returns the firmware update child window to its starting state when it closes: file
        /// selection is enabled again, the start button is hidden, and both success flags and their
        /// messages are cleared. The textbox and the send panel are reset even when DataContext is
        /// not a UserTabViewModel.
        /// </summary>
        private void childAggiornamentoFirmware_Closing(object sender, RoutedEventArgs e)
        {
            UserTabViewModel vm = this.DataContext as UserTabViewModel;
            if (vm != null)
            {
                vm.selectFileEnabled = true;
                vm.startUpdateVisible = false;
                vm.uploadSuccessful = false;
                vm.updateSuccessful = false;
                vm.uploadSuccessfulString = "";
                vm.updateSuccessfulString = "";
            }
            // Clearing both Text and ToolTip matches what btnSelectFirmwareIfup_Click sets, so a
            // stale path is not shown when the window is opened again.
            txtFilePathIfup.Text = null;
            txtFilePathIfup.ToolTip = null;
            // Hidden keeps the panel's layout space, unlike Collapsed, so the window keeps its
            // size while the send controls disappear.
            this.stkSendFirmware.Visibility = Visibility.Hidden;

        }

        private void chkIfup_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
        }

        private void chkIfup_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            
        }

        /// <summary>
        /// Shows a Windows Forms open-file dialog that accepts several files and lists the .dat
        /// filter first. On OK it shows the send panel, puts the path in the textbox and tooltip,
        /// and hands every selected path to the view model. Cancel and any other result clear the
        /// textbox and tooltip but leave vm.files and the panel visibility as they were.
        /// </summary>
        private void btnSelectFirmwareIfup_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            // With several files chosen, FileName is the first of them and is the only path shown
            // in the textbox, while FileNames carries all of them. Choosing a.dat and b.dat shows
            // a.dat and stores both.
            openFileDialog1.Multiselect = true;
            openFileDialog1.Title = "Seleziona il pacchetto";
            openFileDialog1.Filter = "dat files (*.dat)|*.dat|All files (*.*)|*.*";
          
            System.Windows.Forms.DialogResult result;
            result = openFileDialog1.ShowDialog();
            switch (result)
            {
                case System.Windows.Forms.DialogResult.OK:
                        stkSendFirmware.Visibility = Visibility.Visible;
                        var myFilePath = openFileDialog1.FileName;
                        txtFilePathIfup.Text = myFilePath;
                        txtFilePathIfup.ToolTip = myFilePath;
                        
                        string[] filesList = openFileDialog1.FileNames;
                        // The as-cast yields null when DataContext is not a UserTabViewModel, and
                        // the next line then throws, so this handler expects the view model to be
                        // set.
                        UserTabViewModel vm = this.DataContext as UserTabViewModel;
                        vm.files = filesList;
                        break;
                // Cancel falls through to default, so every result other than OK takes the same
                // clearing path.
                case System.Windows.Forms.DialogResult.Cancel:
                default:
                        txtFilePathIfup.Text = null;
                        txtFilePathIfup.ToolTip = null;
                        break;
            }
        }

        

        /// <summary>
        /// PasswordBox.Password is not a dependency property and cannot be bound in XAML, so each
        /// change is copied into configuration.pinCode here. The direct cast throws if DataContext
        /// holds a different type.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                ((UserTabViewModel)this.DataContext).configuration.pinCode = ((PasswordBox)sender).Password;
            }
        }

        /// <summary>
        /// Fills the port list from the serial port names the system reports when the configuration
        /// child window loads, and shows the stored PIN. It expects DataContext to be a
        /// UserTabViewModel with a non-null configuration.
        /// </summary>
        private void childConf_Loaded(object sender, RoutedEventArgs e)
        {
            ((UserTabViewModel)this.DataContext).usbPorts = System.IO.Ports.SerialPort.GetPortNames();
            // Setting Password raises PasswordChanged, which writes the same value back into
            // configuration.pinCode, so this assignment leaves the model unchanged.
            this.pswbxPin.Password = ((UserTabViewModel)this.DataContext).configuration.pinCode;
        }

        /// <summary>
        /// Closes an open monitor window when the tab leaves the visual tree, so it does not
        /// outlive the control. Close raises Closed, which clears monitorW through
        /// MonitorWindow_Closed.
        /// </summary>
        private void this_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.monitorW != null)
                this.monitorW.Close();
        }

        /// <summary>
        /// Runs on both opening and closing of the configuration child window. The PIN box is
        /// refreshed from the model each time, and only on opening is the port selection checked
        /// against the ports that are present.
        /// </summary>
        private void childConf_IsOpenChanged(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                UserTabViewModel dc = (UserTabViewModel)this.DataContext;
                // Reloading the PIN here undoes any text typed into the box that did not reach the
                // model, for example while DataContext was null.
                this.pswbxPin.Password = dc.configuration.pinCode;

                if (((ChildWindow)sender).IsOpen)
                {
                    // When the saved port is not among the detected ports, the combo box is
                    // cleared instead of showing a port that does not exist. With ports COM1 and
                    // COM3 and a saved COM4, SelectedIndex becomes -1. usbPorts must already be
                    // filled, as childConf_Loaded does, or Any throws.
                    if (!dc.usbPorts.Any(a => a == dc.configuration.usbPort))
                    {
                        this.cmbPort.SelectedIndex = -1;
                    }
                }
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void dgFilariRT_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
        }
        private void dgRadioRT_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
        }

        /// <summary>
        /// Points the shared camera at this popup's serial textbox, preview image and toggle
        /// button, then starts it with the camera chosen in the view model. The three assignments
        /// must come before initializeCam so that output goes to these controls and not to the
        /// migration popup's.
        /// </summary>
        private void btnQrCode_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = this.txtNewQrCode;
            qRCamera.myImage = this.ViewingPanel;
            qRCamera.myToggle = this.btnQrCode;
            qRCamera.initializeCam(((UserTabViewModel)this.DataContext).myCam);
        }

        /// <summary>
        /// Stops capture when the popup closes, whatever closed it.
        /// </summary>
        private void ToggledPopupQR_Closed(object sender, EventArgs e)
        {
            qRCamera.StopCapturing();
        }

        /// <summary>
        /// Unchecks the toggle that was checked to start the scan.
        /// </summary>
        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            btnQrCode.IsChecked = false;
        }

        /// <summary>
        /// Same sequence as btnQrCode_Click, but aimed at the migration serial field and its
        /// preview, so a scan here fills txtSerialeMigra.
        /// </summary>
        private void btnQrCodeMigra_Click(object sender, RoutedEventArgs e)
        {
            qRCamera.myTXTSerial = this.txtSerialeMigra;
            qRCamera.myImage = this.ViewingPanelMigra;
            qRCamera.myToggle = this.btnQrCodeMigra;
            qRCamera.initializeCam(((UserTabViewModel)this.DataContext).myCam);
        }

        /// <summary>
        /// Stops the shared camera when the migration popup closes; it is the same object used by
        /// the other popup.
        /// </summary>
        private void ToggledPopupQRMigra_Closed(object sender, EventArgs e)
        {
            qRCamera.StopCapturing();
        }

        private void btnCloseQrcodeMigra_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeMigra.IsChecked = false;
        }

        /// <summary>
        /// Builds a placeholder panel serial from the panel type: the matching prefix, nine zero
        /// digits and the bus-device suffix. For size65 the result is PREFIX_PANEL_65 + 000000000 +
        /// SUFFIX_BUSDEVICE. Types outside the three sizes leave the serial unchanged, and nothing
        /// happens when DataContext is not a UserTabViewModel.
        /// </summary>
        private void cmbTaglioCentraleMigra_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UserTabViewModel vm = this.DataContext as UserTabViewModel;
            if (vm != null)
            {
                // The branch is chosen from the view model's panelTypeMigra, not from the combo
                // box's SelectedItem, so it relies on the binding having already updated that
                // property when this event fires.
                if (vm.panelTypeMigra == PanelTypes.size25)
                    vm.serialeCentraleMigra = TalmenexOvvioSDK.Constants.PREFIX_PANEL_25 + "000000000" + TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE;
                else if (vm.panelTypeMigra == PanelTypes.size65)
                    vm.serialeCentraleMigra = TalmenexOvvioSDK.Constants.PREFIX_PANEL_65 + "000000000" + TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE;
                else if (vm.panelTypeMigra == PanelTypes.size125)
                    vm.serialeCentraleMigra = TalmenexOvvioSDK.Constants.PREFIX_PANEL_125 + "000000000" + TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE;
            }
        }

        #region STAMPA

        /// <summary>
        /// Builds the print report. If no section is ticked it returns at once. Otherwise it sets
        /// the window's visibility flags from the boxes, then for each section writes description
        /// strings onto the live model objects and appends one collection to myReportDataSource in
        /// a fixed order. It ends by calling Stampa and showing the window. Any exception is
        /// reported only through its stack trace.
        /// </summary>
        private void btnOkStampa_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Returns silently when all 24 section boxes are unchecked. IsChecked is a
                // nullable bool, so a box left in the indeterminate state makes Value throw, and
                // the catch below reports it.
                if(chkAree.IsChecked.Value == false && chkEccezioni.IsChecked.Value == false &&
                    chkLineeDiAttivazione.IsChecked.Value == false && 
                    chkEspansioni.IsChecked.Value == false &&
                    chkRicevitoriRadio.IsChecked.Value == false &&
                    chkRipetitori.IsChecked.Value == false && chkTastiere.IsChecked.Value == false &&
                    chkLettori.IsChecked.Value == false && chkSirene.IsChecked.Value == false &&
                    chkRadioChiavi.IsChecked.Value == false && chkUtenti.IsChecked.Value == false && chkStazioniVigilanza.IsChecked.Value == false &&
                    chkAutomatismi.IsChecked.Value == false && chkAutoinserimenti.IsChecked.Value == false && chkScenariDiAttivazione.IsChecked.Value == false &&
                    chkNexus.IsChecked.Value == false && chkSensoriRivelatori.IsChecked.Value == false && chkSireneRadio.IsChecked.Value == false &&
                    chkProfili.IsChecked.Value == false && chkUscite.IsChecked.Value == false && chkZone.IsChecked.Value == false &&
                    chkParametriCentrale.IsChecked.Value == false && chkNotificheUtenza.IsChecked.Value == false && chkNotificheVigilanza.IsChecked.Value == false)
                {
                    return;
                }
                Button btn = sender as Button;
                // The view model is read from the clicked button's DataContext, not from this
                // control's. If that is not a UserTabViewModel, usrvm is null and the first member
                // access throws into the catch.
                UserTabViewModel usrvm = btn.DataContext as UserTabViewModel;
                // One instance of each converter is created and reused for every conversion below.
                // Each call passes CultureInfo.CurrentCulture and no target type or parameter.
                EnumDescriptionConverter eConverter = new EnumDescriptionConverter();
                StringLocalizerConverter sLocalConverter = new StringLocalizerConverter();
                LanguageListEnumDescriptionValueConverter langConverter = new LanguageListEnumDescriptionValueConverter();
                LocalizeAnyUserConverter anyUserConverter = new LocalizeAnyUserConverter();
                // Each Add appends one whole section at the next index, so the order of the Add
                // calls below fixes where each section sits in the list. Inserting, removing or
                // moving an Add shifts every later entry.
                List<Object> myReportDataSource = new List<Object>();

                // The window is built before the list is filled; the Adds below happen after
                // construction and before Stampa is called.
                WindowStampe window = new WindowStampe(myReportDataSource);
                // Each flag is the negation of its checkbox, so a ticked box sets the flag to
                // false and an unticked one sets it to true.
                window.visAree = !chkAree.IsChecked.Value;
                window.visEccezioni = !chkEccezioni.IsChecked.Value;
                window.visLineeAttivazione = !chkLineeDiAttivazione.IsChecked.Value;
                window.visEspansioni = !chkEspansioni.IsChecked.Value;
                window.visRicevitori = !chkRicevitoriRadio.IsChecked.Value;
                window.visRipetitori = !chkRipetitori.IsChecked.Value;
                window.visTastiere = !chkTastiere.IsChecked.Value;
                // Some flags have no checkbox of their own and copy a sibling: keyboard macros
                // follow keyboards, reader macros follow readers, and the siren activation causes
                // follow sirens and radio sirens.
                window.visMacro = window.visTastiere;
                window.visLettori = !chkLettori.IsChecked.Value;
                window.visMacroLettori = window.visLettori;
                window.visSirene = !chkSirene.IsChecked.Value;
                window.visCauseAttivazioneSirene = window.visSirene;              
                window.visRadioChiavi = !chkRadioChiavi.IsChecked.Value;
                window.visUtenti = !chkUtenti.IsChecked.Value;
                window.visStazioniVigilanza = !chkStazioniVigilanza.IsChecked.Value;
                window.visAutomatismi = !chkAutomatismi.IsChecked.Value;
                window.visAutoinserimenti = !chkAutoinserimenti.IsChecked.Value;
                window.visScenariAttivazione = !chkScenariDiAttivazione.IsChecked.Value;
                window.visNexus = !chkNexus.IsChecked.Value;
                window.visSensoriRivelatori = !chkSensoriRivelatori.IsChecked.Value;
                window.visSireneRadio = !chkSireneRadio.IsChecked.Value;
                window.visCauseAttivazioneSireneRadio = window.visSireneRadio;
                window.visProfili = !chkProfili.IsChecked.Value;
                window.visUscite = !chkUscite.IsChecked.Value;
                window.visZone = !chkZone.IsChecked.Value;
                window.visNotificheUtenza = !chkNotificheUtenza.IsChecked.Value;
                window.visNotificheVigilanza = !chkNotificheVigilanza.IsChecked.Value;
                
                window.visParametriCentrale = !chkParametriCentrale.IsChecked.Value;

                // Where is evaluated lazily. What goes into the list is the query, not a snapshot,
                // so which items pass the enable == 1 filter is decided when the report enumerates
                // it, and later changes to the collection are seen.
                myReportDataSource.Add(usrvm.partitionsViewModel.partitions.Where(a => a.enable == 1));

                // Month strings are set on every exception, enabled or not, while only enabled
                // ones are added to the report. The same pattern recurs below: the decoration
                // loops write to the shared model objects, so these strings stay on them after
                // printing.
                foreach(Model.Exception item in usrvm.exceptionsViewModel.exceptions)
                {
                    item.meseStartString = sLocalConverter.Convert(item.monthStart, null, null, CultureInfo.CurrentCulture).ToString();
                    item.meseStopString = sLocalConverter.Convert(item.monthStop, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(usrvm.exceptionsViewModel.exceptions.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.lineeAttivazioneViewModel.linee.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.expansionsViewModel.expansions.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.radiosViewModel.radios.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.ripetitoriViewModel.ripetitori.Where(a => a.enable == 1));
                // Copies per-macro flags into flat properties the report can show. A Keyboard
                // reads six macros, indexes 0 to 5, so its macroList must hold at least six
                // entries or the indexer throws and the report is abandoned.
                foreach (var item in usrvm.keyboardsViewModel.keyboards)
                {
                    // Keyboard is tested before KeyboardBase, so an item that is a Keyboard always
                    // takes the six-macro branch. An item matching neither type gets no copy.
                    if(item is Keyboard)
                    {
                        ((Keyboard)item).macro0_IsAntiintrusione = item.macroList[0].isAntiintrusione;
                        ((Keyboard)item).macro0_IsAutomazione = item.macroList[0].isDomotica;
                        ((Keyboard)item).macro1_IsAntiintrusione = item.macroList[1].isAntiintrusione;
                        ((Keyboard)item).macro1_IsAutomazione = item.macroList[1].isDomotica;
                        ((Keyboard)item).macro2_IsAntiintrusione = item.macroList[2].isAntiintrusione;
                        ((Keyboard)item).macro2_IsAutomazione = item.macroList[2].isDomotica;
                        ((Keyboard)item).macro3_IsAntiintrusione = item.macroList[3].isAntiintrusione;
                        ((Keyboard)item).macro3_IsAutomazione = item.macroList[3].isDomotica;
                        ((Keyboard)item).macro4_IsAntiintrusione = item.macroList[4].isAntiintrusione;
                        ((Keyboard)item).macro4_IsAutomazione = item.macroList[4].isDomotica;
                        ((Keyboard)item).macro5_IsAntiintrusione = item.macroList[5].isAntiintrusione;
                        ((Keyboard)item).macro5_IsAutomazione = item.macroList[5].isDomotica;
                    }
                    else if(item is KeyboardBase)
                    {
                        // A plain KeyboardBase has only its first macro flattened, so it needs
                        // just one entry in macroList.
                        item.macro0_IsAntiintrusione = item.macroList[0].isAntiintrusione;
                        item.macro0_IsAutomazione = item.macroList[0].isDomotica;
                    }
                }
                myReportDataSource.Add(usrvm.keyboardsViewModel.keyboards.Where(a => a.enable == 1));
                // Readers flatten five macros, indexes 0 to 4; a reader with fewer entries throws
                // and stops the report.
                foreach (var item in usrvm.readersViewModel.readers)
                {
                    item.macro0_IsAntiintrusione = item.macroList[0].isAntiintrusione;
                    item.macro0_IsAutomazione = item.macroList[0].isDomotica;
                    item.macro1_IsAntiintrusione = item.macroList[1].isAntiintrusione;
                    item.macro1_IsAutomazione = item.macroList[1].isDomotica;
                    item.macro2_IsAntiintrusione = item.macroList[2].isAntiintrusione;
                    item.macro2_IsAutomazione = item.macroList[2].isDomotica;
                    item.macro3_IsAntiintrusione = item.macroList[3].isAntiintrusione;
                    item.macro3_IsAutomazione = item.macroList[3].isDomotica;
                    item.macro4_IsAntiintrusione = item.macroList[4].isAntiintrusione;
                    item.macro4_IsAutomazione = item.macroList[4].isDomotica;
                }
                myReportDataSource.Add(usrvm.readersViewModel.readers.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.sireneViewModel.MyList.Where(a => a.enable == 1));
                // Radio keys flatten four macros, indexes 0 to 3, with the same requirement on the
                // length of macroList.
                foreach(var item in usrvm.radioChiaviViewModel.radioChiavi)
                {
                    item.macro0_IsAntiintrusione = item.macroList[0].isAntiintrusione;
                    item.macro0_IsAutomazione = item.macroList[0].isDomotica;
                    item.macro1_IsAntiintrusione = item.macroList[1].isAntiintrusione;
                    item.macro1_IsAutomazione = item.macroList[1].isDomotica;
                    item.macro2_IsAntiintrusione = item.macroList[2].isAntiintrusione;
                    item.macro2_IsAutomazione = item.macroList[2].isDomotica;
                    item.macro3_IsAntiintrusione = item.macroList[3].isAntiintrusione;
                    item.macro3_IsAutomazione = item.macroList[3].isDomotica;
                }
                myReportDataSource.Add(usrvm.radioChiaviViewModel.radioChiavi.Where(a => a.enable == 1));
                // Prepares user rows: the first macro's flags, the profile description, the
                // localized language and whether a key is enrolled. profile must be non-null for
                // every user, enabled or not, because this loop runs over all users.
                foreach (PanelUser item in usrvm.panelUsersViewModel.panelUsers)
                {
                    item.macro0_IsAntiintrusione = item.macroList[0].isAntiintrusione;
                    item.macro0_IsAutomazione = item.macroList[0].isDomotica;
                    item.descrizioneProfilo = item.profile.Description;
                    item.linguaDescr = langConverter.Convert(item.lingua, null, null, CultureInfo.CurrentCulture).ToString();
                    // A key serial of all F digits, all zero digits or an empty string is shown as
                    // not enrolled; anything else counts as enrolled. A null serial matches none
                    // of the three and so is reported as enrolled.
                    if ((item.chiaveSeriale1 == "FFFFFFFF" || item.chiaveSeriale1 == "00000000") || item.chiaveSeriale1 == "")
                        item.chiaveDescr = sLocalConverter.Convert("Non arruolata", null, null, CultureInfo.CurrentCulture).ToString();
                    else
                        item.chiaveDescr = sLocalConverter.Convert("Arruolata", null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(usrvm.panelUsersViewModel.panelUsers.Where(a => a.enable == 1));
                // Fills the encryption-type and station-type text for every station. The backup
                // station description is written only when a backup is assigned, so with none it
                // keeps whatever value it held before.
                foreach (var item in usrvm.stazioniVigilanzaViewModel.stazioniVigilanza)
                {
                    item.tipoCriptazioneDescr = eConverter.Convert(item.tipoChiaveCifraturaSIA_IP, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoStazioneDescr = eConverter.Convert(item.tipoNotifica, null, null, CultureInfo.CurrentCulture).ToString();
                    if (item.arcBackup != null)
                        item.stazioneBackupDescr = item.arcBackup.Description;
                }
                myReportDataSource.Add(usrvm.stazioniVigilanzaViewModel.stazioniVigilanza.Where(a => a.enable == 1));
                // Flattens the triggers of enabled automations into one list. listaTrigger is a
                // collection of collections, so two loops are needed to reach each trigger, and
                // each trigger is tagged with its automation's description.
                List<TriggerAutomatismo> listaTriggersAutomatismi = new List<TriggerAutomatismo>();
                foreach (var item in usrvm.automatismiViewModel.automatismi.Where(a => a.enable == 1))
                {
                    foreach (var item2 in item.listaTrigger)
                    {
                        foreach (var item3 in item2)
                        {
                            item3.automatismoDescr = item.Description;
                            // All seven DayOfWeek values have a case, so every trigger gets a day
                            // string and none keeps an older one.
                            switch (item3.dayStart)
                            {
                                case DayOfWeek.Monday:
                                    item3.giornoString = Properties.Resources.strLunediMaiusc;
                                    break;
                                case DayOfWeek.Tuesday:
                                    item3.giornoString = Properties.Resources.strMartediMaiusc;
                                    break;
                                case DayOfWeek.Wednesday:
                                    item3.giornoString = Properties.Resources.strMercolediMaiusc;
                                    break;
                                case DayOfWeek.Thursday:
                                    item3.giornoString = Properties.Resources.strGiovediMaiusc;
                                    break;
                                case DayOfWeek.Friday:
                                    item3.giornoString = Properties.Resources.strVenerdiMaiusc;
                                    break;
                                case DayOfWeek.Saturday:
                                    item3.giornoString = Properties.Resources.strSabatoMaiusc;
                                    break;
                                case DayOfWeek.Sunday:
                                    item3.giornoString = Properties.Resources.strDomenicaMaiusc;
                                    break;
                            }
                            listaTriggersAutomatismi.Add(item3);
                        }
                    }
                }
                // The flattened list is built in full at this point, unlike the lazy Where
                // queries, so its contents are fixed when it is added.
                myReportDataSource.Add(listaTriggersAutomatismi);
                List<TriggerAutoinserimento> listaTriggerAutoinserimenti = new List<TriggerAutoinserimento>();
                // Same flattening for enabled auto-arming schedules, but each trigger also gets a
                // comma-separated list of the areas it covers.
                foreach (var item in usrvm.autoarmingsViewModel.autoarmings.Where(a => a.enable == 1))
                {
                    foreach (var item2 in item.listaTrigger)
                    {
                        foreach (var item3 in item2)
                        {
                            item3.autoinserimentoDescr = item.Description;
                            switch (item3.dayStart)
                            {
                                case DayOfWeek.Monday:
                                    item3.giornoString = Properties.Resources.strLunediMaiusc;
                                    break;
                                case DayOfWeek.Tuesday:
                                    item3.giornoString = Properties.Resources.strMartediMaiusc;
                                    break;
                                case DayOfWeek.Wednesday:
                                    item3.giornoString = Properties.Resources.strMercolediMaiusc;
                                    break;
                                case DayOfWeek.Thursday:
                                    item3.giornoString = Properties.Resources.strGiovediMaiusc;
                                    break;
                                case DayOfWeek.Friday:
                                    item3.giornoString = Properties.Resources.strVenerdiMaiusc;
                                    break;
                                case DayOfWeek.Saturday:
                                    item3.giornoString = Properties.Resources.strSabatoMaiusc;
                                    break;
                                case DayOfWeek.Sunday:
                                    item3.giornoString = Properties.Resources.strDomenicaMaiusc;
                                    break;
                            }

                            // isIn is a nullable bool; a partition with no value makes Value
                            // throw. Only partitions with isIn true are listed.
                            List<Partition> pList = item3.partitions.Where(a => a.isIn.Value == true).ToList();
                            // The string is reset first because the same model object may be
                            // printed again, and appending to the previous text would repeat the
                            // areas. Each name is trimmed at the end and followed by a comma and
                            // space, so areas named North with trailing spaces and South give
                            // North, South, with the trailing separator kept.
                            item3.areeString = "";
                            foreach (Partition pItem in pList)
                            {
                                item3.areeString += pItem.Description.TrimEnd() + ", ";
                            }
                            listaTriggerAutoinserimenti.Add(item3);
                        }                       
                    }
                }
                myReportDataSource.Add(listaTriggerAutoinserimenti);
                // Gathers the entries of enabled activation scenarios and resolves each entry's
                // target name from its selected output or activation line.
                List<AttivazioneScenario> entrateScenAttivazioni = new List<AttivazioneScenario>();
                foreach (var item in usrvm.scenariAttivazioneViewModel.ScenariAttivazione.Where(a => a.enable == 1))
                {
                    foreach (var item2 in item.attivazioniScen)
                    {
                        // The description is set only for the outputs and lines choices. Other
                        // values of usciteLinee leave entitaDescr as it was.
                        if (item2.usciteLinee == UsciteLinee.outputs)
                        {
                            // Lookup is by EntityID, so the selected object must also appear in
                            // the outputs list. FirstOrDefault returns null when it does not, and
                            // reading Description then throws. A selected EntityID of 0 or lower
                            // skips the lookup.
                            if (item2.outputs != null && item2.outputs.Count > 0 && item2.selectedOutput.EntityID > 0)
                                item2.entitaDescr = item2.outputs.FirstOrDefault(a => a.EntityID == item2.selectedOutput.EntityID).Description;
                        }
                        else if (item2.usciteLinee == UsciteLinee.lines)
                        {
                            if (item2.lineeAttivazione != null && item2.lineeAttivazione.Count > 0 && item2.selectedLinea.EntityID > 0)
                                item2.entitaDescr = item2.lineeAttivazione.FirstOrDefault(a => a.EntityID == item2.selectedLinea.EntityID).Description;
                        }
                        // The scenario name is copied onto every entry so rows can be grouped by
                        // scenario in the flat list.
                        item2.scenarioDescr = item.Description;
                        entrateScenAttivazioni.Add(item2);
                    }
                }
                myReportDataSource.Add(entrateScenAttivazioni);
                // Prepares the communicator rows: the assigned user's name when one is set, and
                // the localized balance volume, for every item; only enabled ones are added.
                foreach(var item in usrvm.nexusViewModel.nexusList)
                {
                    if (item.selectedUser != null)
                        item.selectedUserDescr = item.selectedUser.Description;
                    item.volumeBilanciamentoDescr = sLocalConverter.Convert(item.volumeBilanciamento, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(usrvm.nexusViewModel.nexusList.Where(a => a.enable == 1));
                // The same sensor collection is split into five separately filtered queries, one
                // per sensor subtype, each restricted to enabled sensors and each taking its own
                // position in the list. Sensors of other subtypes appear in none of them.
                myReportDataSource.Add(usrvm.sensoriRivelatoriViewModel.sensoriRivelatori.Where(a => a.sottoTipo == RADIO_DEV_TYPE_T.ZONE_SMOKE && a.enable == 1));
                myReportDataSource.Add(usrvm.sensoriRivelatoriViewModel.sensoriRivelatori.Where(a => a.sottoTipo == RADIO_DEV_TYPE_T.PIR && a.enable == 1));
                myReportDataSource.Add(usrvm.sensoriRivelatoriViewModel.sensoriRivelatori.Where(a => a.sottoTipo == RADIO_DEV_TYPE_T.ZONE_TYPE_GAS && a.enable == 1));
                myReportDataSource.Add(usrvm.sensoriRivelatoriViewModel.sensoriRivelatori.Where(a => a.sottoTipo == RADIO_DEV_TYPE_T.ZONE_TYPE_DUAL_ANTI && a.enable == 1));
                myReportDataSource.Add(usrvm.sensoriRivelatoriViewModel.sensoriRivelatori.Where(a => a.sottoTipo == RADIO_DEV_TYPE_T.ZONE_TYPE_DUAL_ANTI_MW && a.enable == 1));
                // Flattens every macro of every enabled keyboard into one list and fills its
                // display fields, including the owning keyboard's description so each row still
                // shows its device.
                List<Macro> macroTasti = new List<Macro>();
                foreach (var item in usrvm.keyboardsViewModel.keyboards.Where(a => a.enable == 1))
                {
                    foreach (Macro item2 in item.macroList)
                    {
                        // InternalID 1 to 6 map to PIN recognition, key recognition and the four
                        // near-key actions. Any other ID leaves macroDescription unchanged.
                        if (item2.InternalID == 1)
                        {
                            item2.macroDescription = Properties.Resources.strRiconoscimentoPinMaiusc;
                        }
                        else if (item2.InternalID == 2)
                        {
                            item2.macroDescription = Properties.Resources.strRiconoscimentoChiaveMaiusc;
                        }
                        else if (item2.InternalID == 3)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina1Maiusc;
                        }
                        else if (item2.InternalID == 4)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina2Maiusc;
                        }
                        else if (item2.InternalID == 5)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina3Maiusc;
                        }
                        else if (item2.InternalID == 6)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina4Maiusc;
                        }

                        // The intrusion action comes from the enum converter. The arm type comes
                        // from casting the selected index to arm_type, so index 2 is shown as
                        // whatever the third arm_type member localizes to.
                        item2.azioneIntrusioneDescription = eConverter.Convert(item2.act_type, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.attivazioneIntrusioneDescription = sLocalConverter.Convert((arm_type)item2.selectedArmTypeIndex, null, null, CultureInfo.CurrentCulture).ToString();
                        // Which target name is looked up depends on automazioneElemento: outputs,
                        // activation lines or scenarios. Any other value leaves both description
                        // fields as they were.
                        if (item2.automazioneElemento == UsciteLineeScenari.outputs)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strUscitaMaiusc;
                            if (item2.actionID > -1)
                            {
                                // Outputs are matched on AbsoluteID equal to actionID. Lines and
                                // scenarios further down are matched on EntityID equal to actionID
                                // + 1, so actionID 2 selects the line or scenario with EntityID 3.
                                // An output actionID of 0 leaves the description unset.
                                if (item2.outputs != null && item2.outputs.Count > 0 && item2.actionID > 0)
                                    item2.entitaAutomazioneDescription = item2.outputs.FirstOrDefault(a => a.AbsoluteID == item2.actionID).Description;
                            }
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.lines)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strLineaMaiusc;
                            // Inside this guard actionID is already at least 0, so the inner
                            // actionID >= 0 test is always true here. The lookup relies on a line
                            // with EntityID actionID + 1 being present, since its Description is
                            // read directly.
                            if (item2.actionID > -1)
                            {
                                if (item2.lineeAttivazione != null && item2.lineeAttivazione.Count > 0 && item2.actionID >= 0)
                                    item2.entitaAutomazioneDescription = item2.lineeAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                            }
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.scenari)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strScenarioMaiusc;
                            if (item2.actionID > -1)
                            {
                                if (item2.scenariAttivazione != null && item2.scenariAttivazione.Count > 0 && item2.actionID >= 0)
                                    item2.entitaAutomazioneDescription = item2.scenariAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                            }
                        }
                        // actionType is printed with ToString, so the report shows the enum member
                        // name, not a localized description.
                        item2.azioneAutomazioneDescription = item2.actionType.ToString();
                        item2.deviceDescription = item.Description;
                        macroTasti.Add(item2);
                    }
                }
                myReportDataSource.Add(macroTasti);
                // Collects the activation rules of enabled wired sirens and gives each a category,
                // a cause list, a scope, an exception text and the siren's name. The same logic is
                // repeated for radio sirens and outputs below, so a change to one copy has to be
                // made in the others to keep the reports consistent.
                List<AttivazioneSirene> listAttSir = new List<AttivazioneSirene>();
                foreach (Sirena item3 in usrvm.sireneViewModel.MyList.Where(a => a.enable == 1))
                {
                    foreach (var item in item3.attivazioni)
                    {
                        item.categoriaDescr = sLocalConverter.Convert(item.categoriaEvento, null, null, CultureInfo.CurrentCulture).ToString();
                        // Cleared before the checks because several categories only append to it;
                        // without the reset a second print would double the causes.
                        item.causaDescr = "";
                        // For intrusion, each true flag appends its label and a comma. With
                        // intrusione and rapina set the result is the intrusion label, a comma,
                        // the robbery label and a trailing comma. With no flag set it stays empty.
                        if (item.categoriaEvento == CategoriaEvento.intrusione)
                        {
                            if (item.intrusione == true)
                                item.causaDescr += Properties.Resources.strIntrusioneMaiusc + ", ";
                            if (item.sabotaggio == true)
                                item.causaDescr += Properties.Resources.strSabotaggioMaiusc + ", ";
                            if (item.sabotaggio_sistema == true)
                                item.causaDescr += Properties.Resources.strSabotaggioSistemaMaiusc + ", ";
                            if (item.rapina == true)
                                item.causaDescr += Properties.Resources.strRapinaMaiusc + ", ";
                            if (item.intrusioneConf == true)
                                item.causaDescr += Properties.Resources.strIntrusioneConfMaiusc + ", ";
                            if (item.rapinaConf == true)
                                item.causaDescr += Properties.Resources.strRapinaConfMaiusc + ", ";
                            if (item.panico == true)
                                item.causaDescr += Properties.Resources.strPanicoMaiusc + ", ";
                        }
                        else if (item.categoriaEvento == CategoriaEvento.ambientali)
                        {
                            if (item.incendio == true)
                                item.causaDescr += Properties.Resources.strIncendioMaiusc + ", ";
                            if (item.allagamento == true)
                                item.causaDescr += Properties.Resources.strAllagamentoMaiusc + ", ";
                            if (item.gas == true)
                                item.causaDescr += Properties.Resources.strGasMaiusc + ", ";
                            if (item.co == true)
                                item.causaDescr += Properties.Resources.strCOMaiusc + ", ";
                            if (item.alta_temp == true)
                                item.causaDescr += Properties.Resources.strAltaTemperaturaMaiusc + ", ";
                            if (item.bassa_temp == true)
                                item.causaDescr += Properties.Resources.strBassaTemperatura + ", ";
                            if (item.emergenza == true)
                                item.causaDescr += Properties.Resources.strEmergenzaMaiusc + ", ";
                            if (item.soccorsoMedico == true)
                                item.causaDescr += Properties.Resources.strSoccorsoMedicoMaiusc + ", ";
                        }
                        else if (item.categoriaEvento == CategoriaEvento.statoAree)
                        {
                            // These three categories replace the cause with a single converted
                            // category value instead of building a list.
                            item.causaDescr = eConverter.Convert(item.categoria2, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item.categoriaEvento == CategoriaEvento.segnalazioni)
                        {
                            item.causaDescr = eConverter.Convert(item.categoria3, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item.categoriaEvento == CategoriaEvento.zoneUscite)
                        {
                            item.causaDescr = eConverter.Convert(item.categoria4, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item.categoriaEvento == CategoriaEvento.guasti)
                        {
                            if (item.mancanza_ac == true)
                                item.causaDescr += Properties.Resources.strMancanzaAcMaiusc + ", ";
                            if (item.problema_alimentatore_centrale == true)
                                item.causaDescr += Properties.Resources.strProblemaAlimentatoreCentraleMaiusc + ", ";
                            if (item.problema_batteria_centrale == true)
                                item.causaDescr += Properties.Resources.strProblemaBatteriaCentraleMaiusc + ", ";
                            if (item.problema_su_bus == true)
                                item.causaDescr += Properties.Resources.strProblemaPerifericheBusMaiusc + ", ";
                            if (item.problema_periferiche_sys_su_bus == true)
                                item.causaDescr += Properties.Resources.strProblemaPerifericheSysBusMaiusc + ", ";
                            if (item.problema_su_uscite == true)
                                item.causaDescr += Properties.Resources.strProblemaUsciteAuxMaiusc + ", ";
                            if (item.oscuramento_radio == true)
                                item.causaDescr += Properties.Resources.strOscuramentoRadioMaiusc + ", ";
                            if (item.link_gsm_down == true)
                                item.causaDescr += Properties.Resources.strLinkGSMDownMaiusc + ", ";
                            if (item.link_stazione_monitoraggio_down == true)
                                item.causaDescr += Properties.Resources.strLinkStazioneMonitoraggioDownMaiusc + ", ";
                            if (item.perditaDataOra == true)
                                item.causaDescr += Properties.Resources.strDataOraMaiusc + ", ";
                            if (item.guasto_zona == true)
                                item.causaDescr += Properties.Resources.strGuastoZonaMaiusc + ", ";
                            if (item.problema_periferiche_su_bus == true)
                                item.causaDescr += Properties.Resources.strPerifericheSuBusMaiusc + ", ";
                            if (item.problema_periferica_radio == true)
                                item.causaDescr += Properties.Resources.strPerifericheRadioMaiusc + ", ";
                            if (item.batteria_bassa_sensore_radio == true)
                                item.causaDescr += Properties.Resources.strBatteriaBassaSensoreRadioMaiusc + ", ";
                        }


                        // Scope text comes from the area list for intrusion and area-state rules.
                        // For zone and output rules it comes from the zone grid or the output grid
                        // depending on categoria4. Every other category shows a dash.
                        if (item.categoriaEvento == CategoriaEvento.intrusione || item.categoriaEvento == CategoriaEvento.statoAree)
                        {
                            item.ambitoDescr = item.textAreeCombo;
                        }
                        else if (item.categoriaEvento == CategoriaEvento.zoneUscite)
                        {
                            // A categoria4 value other than zone, device, radio or outputt matches
                            // neither inner branch and keeps its previous ambitoDescr.
                            if (item.categoria4 == Categoria4.zone || item.categoria4 == Categoria4.device || item.categoria4 == Categoria4.radio)
                            {
                                item.ambitoDescr = item.textZoneGrid;
                            }
                            else if (item.categoria4 == Categoria4.outputt)
                            {
                                item.ambitoDescr = item.textOutputGrid;
                            }
                        }
                        else
                        {
                            item.ambitoDescr = " - ";
                        }
                        item.eccezioneDescr = sLocalConverter.Convert(item.categoriaEccezione, null, null, CultureInfo.CurrentCulture).ToString();
                        item.sirenaDescr = item3.Description;
                        listAttSir.Add(item);
                    }
                    // Set after the inner loop, once per siren, so it is written even for a siren
                    // with no activation rules.
                    item3.attivazioneDescr = eConverter.Convert(item3.attivazioneAutonoma, null, null, CultureInfo.CurrentCulture).ToString();

                }
                myReportDataSource.Add(listAttSir);
                // Radio sirens are added as a whole section before their activation rules, while
                // for wired sirens only the rule list is added here; the siren section itself was
                // added earlier.
                myReportDataSource.Add(usrvm.sireneRadioViewModel.MyList.Where(a => a.enable == 1));
                // Same processing as the wired siren rules, applied to enabled radio sirens and
                // collected in a separate list.
                List<AttivazioneSirene> listAttSirRadio = new List<AttivazioneSirene>();
                foreach (SirenaRadio item3 in usrvm.sireneRadioViewModel.MyList.Where(a => a.enable == 1))
                {
                    foreach (var item in item3.attivazioni)
                    {
                        item.categoriaDescr = sLocalConverter.Convert(item.categoriaEvento, null, null, CultureInfo.CurrentCulture).ToString();
                        item.causaDescr = "";
                        if (item.categoriaEvento == CategoriaEvento.intrusione)
                        {
                            if (item.intrusione == true)
                                item.causaDescr += Properties.Resources.strIntrusioneMaiusc + ", ";
                            if (item.sabotaggio == true)
                                item.causaDescr += Properties.Resources.strSabotaggioMaiusc + ", ";
                            if (item.sabotaggio_sistema == true)
                                item.causaDescr += Properties.Resources.strSabotaggioSistemaMaiusc + ", ";
                            if (item.rapina == true)
                                item.causaDescr += Properties.Resources.strRapinaMaiusc + ", ";
                            if (item.intrusioneConf == true)
                                item.causaDescr += Properties.Resources.strIntrusioneConfMaiusc + ", ";
                            if (item.rapinaConf == true)
                                item.causaDescr += Properties.Resources.strRapinaConfMaiusc + ", ";
                            if (item.panico == true)
                                item.causaDescr += Properties.Resources.strPanicoMaiusc + ", ";
                        }
                        else if (item.categoriaEvento == CategoriaEvento.ambientali)
                        {
                            if (item.incendio == true)
                                item.causaDescr += Properties.Resources.strIncendioMaiusc + ", ";
                            if (item.allagamento == true)
                                item.causaDescr += Properties.Resources.strAllagamentoMaiusc + ", ";
                            if (item.gas == true)
                                item.causaDescr += Properties.Resources.strGasMaiusc + ", ";
                            if (item.co == true)
                                item.causaDescr += Properties.Resources.strCOMaiusc + ", ";
                            if (item.alta_temp == true)
                                item.causaDescr += Properties.Resources.strAltaTemperaturaMaiusc + ", ";
                            if (item.bassa_temp == true)
                                item.causaDescr += Properties.Resources.strBassaTemperatura + ", ";
                            if (item.emergenza == true)
                                item.causaDescr += Properties.Resources.strEmergenzaMaiusc + ", ";
                            if (item.soccorsoMedico == true)
                                item.causaDescr += Properties.Resources.strSoccorsoMedicoMaiusc + ", ";
                        }
                        else if (item.categoriaEvento == CategoriaEvento.statoAree)
                        {
                            item.causaDescr = eConverter.Convert(item.categoria2, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item.categoriaEvento == CategoriaEvento.segnalazioni)
                        {
                            item.causaDescr = eConverter.Convert(item.categoria3, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item.categoriaEvento == CategoriaEvento.zoneUscite)
                        {
                            item.causaDescr = eConverter.Convert(item.categoria4, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item.categoriaEvento == CategoriaEvento.guasti)
                        {
                            if (item.mancanza_ac == true)
                                item.causaDescr += Properties.Resources.strMancanzaAcMaiusc + ", ";
                            if (item.problema_alimentatore_centrale == true)
                                item.causaDescr += Properties.Resources.strProblemaAlimentatoreCentraleMaiusc + ", ";
                            if (item.problema_batteria_centrale == true)
                                item.causaDescr += Properties.Resources.strProblemaBatteriaCentraleMaiusc + ", ";
                            if (item.problema_su_bus == true)
                                item.causaDescr += Properties.Resources.strProblemaPerifericheBusMaiusc + ", ";
                            if (item.problema_periferiche_sys_su_bus == true)
                                item.causaDescr += Properties.Resources.strProblemaPerifericheSysBusMaiusc + ", ";
                            if (item.problema_su_uscite == true)
                                item.causaDescr += Properties.Resources.strProblemaUsciteAuxMaiusc + ", ";
                            if (item.oscuramento_radio == true)
                                item.causaDescr += Properties.Resources.strOscuramentoRadioMaiusc + ", ";
                            if (item.link_gsm_down == true)
                                item.causaDescr += Properties.Resources.strLinkGSMDownMaiusc + ", ";
                            if (item.link_stazione_monitoraggio_down == true)
                                item.causaDescr += Properties.Resources.strLinkStazioneMonitoraggioDownMaiusc + ", ";
                            if (item.perditaDataOra == true)
                                item.causaDescr += Properties.Resources.strDataOraMaiusc + ", ";
                            if (item.guasto_zona == true)
                                item.causaDescr += Properties.Resources.strGuastoZonaMaiusc + ", ";
                            if (item.problema_periferiche_su_bus == true)
                                item.causaDescr += Properties.Resources.strPerifericheSuBusMaiusc + ", ";
                            if (item.problema_periferica_radio == true)
                                item.causaDescr += Properties.Resources.strPerifericheRadioMaiusc + ", ";
                            if (item.batteria_bassa_sensore_radio == true)
                                item.causaDescr += Properties.Resources.strBatteriaBassaSensoreRadioMaiusc + ", ";
                        }


                        if (item.categoriaEvento == CategoriaEvento.intrusione || item.categoriaEvento == CategoriaEvento.statoAree)
                        {
                            item.ambitoDescr = item.textAreeCombo;
                        }
                        else if (item.categoriaEvento == CategoriaEvento.zoneUscite)
                        {
                            if (item.categoria4 == Categoria4.zone || item.categoria4 == Categoria4.device || item.categoria4 == Categoria4.radio)
                            {
                                item.ambitoDescr = item.textZoneGrid;
                            }
                            else if (item.categoria4 == Categoria4.outputt)
                            {
                                item.ambitoDescr = item.textOutputGrid;
                            }
                        }
                        else
                        {
                            item.ambitoDescr = " - ";
                        }
                        item.eccezioneDescr = sLocalConverter.Convert(item.categoriaEccezione, null, null, CultureInfo.CurrentCulture).ToString();
                        item.sirenaDescr = item3.Description;
                        listAttSirRadio.Add(item);
                    }
                    item3.attivazioneDescr = eConverter.Convert(item3.attivazioneAutonoma, null, null, CultureInfo.CurrentCulture).ToString();

                }
                myReportDataSource.Add(listAttSirRadio);
                // Flattens the macros of enabled readers. Unlike the keyboard copy there is no
                // outer actionID > -1 check, but the inner conditions filter the same way: outputs
                // need actionID above 0, lines and scenarios need 0 or more.
                List<Macro> macroLettori = new List<Macro>();
                foreach (Reader item in usrvm.readersViewModel.readers.Where(a => a.enable == 1))
                {
                    foreach (Macro item2 in item.macroList)
                    {
                        // Reader IDs are numbered one lower than keyboard IDs: 1 is key
                        // recognition and 2 to 5 are the four near-key actions. There is no PIN
                        // macro for readers.
                        if (item2.InternalID == 1)
                        {
                            item2.macroDescription = Properties.Resources.strRiconoscimentoChiaveMaiusc;
                        }
                        else if (item2.InternalID == 2)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina1Maiusc;
                        }
                        else if (item2.InternalID == 3)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina2Maiusc;
                        }
                        else if (item2.InternalID == 4)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina3Maiusc;
                        }
                        else if (item2.InternalID == 5)
                        {
                            item2.macroDescription = Properties.Resources.strAzioneConChiaveVicina4Maiusc;
                        }

                        item2.azioneIntrusioneDescription = eConverter.Convert(item2.act_type, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.attivazioneIntrusioneDescription = sLocalConverter.Convert((arm_type)item2.selectedArmTypeIndex, null, null, CultureInfo.CurrentCulture).ToString();
                        if (item2.automazioneElemento == UsciteLineeScenari.outputs)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strUscitaMaiusc;
                            if (item2.outputs != null && item2.outputs.Count > 0 && item2.actionID > 0)
                                item2.entitaAutomazioneDescription = item2.outputs.FirstOrDefault(a => a.AbsoluteID == item2.actionID).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.lines)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strLineaMaiusc;
                            if (item2.lineeAttivazione != null && item2.lineeAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.lineeAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.scenari)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strScenarioMaiusc;
                            if (item2.scenariAttivazione != null && item2.scenariAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.scenariAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        item2.azioneAutomazioneDescription = item2.actionType.ToString();
                        item2.deviceDescription = item.Description;
                        macroLettori.Add(item2);
                    }
                }
                myReportDataSource.Add(macroLettori);
                // Profiles with EntityID 1 or 2 are left out of the report even when enabled.
                myReportDataSource.Add(usrvm.panelUserProfilesViewModel.panelUserProfiles.Where(a => a.enable == 1 && a.EntityID != 1 && a.EntityID != 2));
                // Outputs are added with no enable filter, and the loop below decorates every
                // output and gathers the rules of all of them, so disabled outputs appear in both
                // sections.
                myReportDataSource.Add(usrvm.outputsViewModel.outputs);
                List<Attivazione> attivazioniUscite = new List<Attivazione>();
                // Same cause and scope building as for sirens, with each rule tagged with its
                // output's name. The output's own display fields are filled after its rules.
                foreach (Output item in usrvm.outputsViewModel.outputs)
                {
                    foreach (var item2 in item.attivazioni)
                    {
                        item2.categoriaDescr = sLocalConverter.Convert(item2.categoriaEvento, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.causaDescr = "";
                        if (item2.categoriaEvento == CategoriaEvento.intrusione)
                        {
                            if (item2.intrusione == true)
                                item2.causaDescr += Properties.Resources.strIntrusioneMaiusc + ", ";
                            if (item2.sabotaggio == true)
                                item2.causaDescr += Properties.Resources.strSabotaggioMaiusc + ", ";
                            if (item2.sabotaggio_sistema == true)
                                item2.causaDescr += Properties.Resources.strSabotaggioSistemaMaiusc + ", ";
                            if (item2.rapina == true)
                                item2.causaDescr += Properties.Resources.strRapinaMaiusc + ", ";
                            if (item2.intrusioneConf == true)
                                item2.causaDescr += Properties.Resources.strIntrusioneConfMaiusc + ", ";
                            if (item2.rapinaConf == true)
                                item2.causaDescr += Properties.Resources.strRapinaConfMaiusc + ", ";
                            if (item2.panico == true)
                                item2.causaDescr += Properties.Resources.strPanicoMaiusc + ", ";
                        }
                        else if (item2.categoriaEvento == CategoriaEvento.ambientali)
                        {
                            if (item2.incendio == true)
                                item2.causaDescr += Properties.Resources.strIncendioMaiusc + ", ";
                            if (item2.allagamento == true)
                                item2.causaDescr += Properties.Resources.strAllagamentoMaiusc + ", ";
                            if (item2.gas == true)
                                item2.causaDescr += Properties.Resources.strGasMaiusc + ", ";
                            if (item2.co == true)
                                item2.causaDescr += Properties.Resources.strCOMaiusc + ", ";
                            if (item2.alta_temp == true)
                                item2.causaDescr += Properties.Resources.strAltaTemperaturaMaiusc + ", ";
                            if (item2.bassa_temp == true)
                                item2.causaDescr += Properties.Resources.strBassaTemperatura + ", ";
                            if (item2.emergenza == true)
                                item2.causaDescr += Properties.Resources.strEmergenzaMaiusc + ", ";
                            if (item2.soccorsoMedico == true)
                                item2.causaDescr += Properties.Resources.strSoccorsoMedicoMaiusc + ", ";
                        }
                        else if (item2.categoriaEvento == CategoriaEvento.statoAree)
                        {
                            item2.causaDescr = eConverter.Convert(item2.categoria2, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item2.categoriaEvento == CategoriaEvento.segnalazioni)
                        {
                            item2.causaDescr = eConverter.Convert(item2.categoria3, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item2.categoriaEvento == CategoriaEvento.zoneUscite)
                        {
                            item2.causaDescr = eConverter.Convert(item2.categoria4, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        else if (item2.categoriaEvento == CategoriaEvento.guasti)
                        {
                            if (item2.mancanza_ac == true)
                                item2.causaDescr += Properties.Resources.strMancanzaAcMaiusc + ", ";
                            if (item2.problema_alimentatore_centrale == true)
                                item2.causaDescr += Properties.Resources.strProblemaAlimentatoreCentraleMaiusc + ", ";
                            if (item2.problema_batteria_centrale == true)
                                item2.causaDescr += Properties.Resources.strProblemaBatteriaCentraleMaiusc + ", ";
                            if (item2.problema_su_bus == true)
                                item2.causaDescr += Properties.Resources.strProblemaPerifericheBusMaiusc + ", ";
                            if (item2.problema_periferiche_sys_su_bus == true)
                                item2.causaDescr += Properties.Resources.strProblemaPerifericheSysBusMaiusc + ", ";
                            if (item2.problema_su_uscite == true)
                                item2.causaDescr += Properties.Resources.strProblemaUsciteAuxMaiusc + ", ";
                            if (item2.oscuramento_radio == true)
                                item2.causaDescr += Properties.Resources.strOscuramentoRadioMaiusc + ", ";
                            if (item2.link_gsm_down == true)
                                item2.causaDescr += Properties.Resources.strLinkGSMDownMaiusc + ", ";
                            if (item2.link_stazione_monitoraggio_down == true)
                                item2.causaDescr += Properties.Resources.strLinkStazioneMonitoraggioDownMaiusc + ", ";
                            if (item2.perditaDataOra == true)
                                item2.causaDescr += Properties.Resources.strDataOraMaiusc + ", ";
                            if (item2.guasto_zona == true)
                                item2.causaDescr += Properties.Resources.strGuastoZonaMaiusc + ", ";
                            if (item2.problema_periferiche_su_bus == true)
                                item2.causaDescr += Properties.Resources.strPerifericheSuBusMaiusc + ", ";
                            if (item2.problema_periferica_radio == true)
                                item2.causaDescr += Properties.Resources.strPerifericheRadioMaiusc + ", ";
                            if (item2.batteria_bassa_sensore_radio == true)
                                item2.causaDescr += Properties.Resources.strBatteriaBassaSensoreRadioMaiusc + ", ";
                        }

                        if (item2.categoriaEvento == CategoriaEvento.intrusione || item2.categoriaEvento == CategoriaEvento.statoAree)
                        {
                            item2.ambitoDescr = item2.textAreeCombo;
                        }
                        else if (item2.categoriaEvento == CategoriaEvento.zoneUscite)
                        {
                            if (item2.categoria4 == Categoria4.zone || item2.categoria4 == Categoria4.device || item2.categoria4 == Categoria4.radio)
                            {
                                item2.ambitoDescr = item2.textZoneGrid;
                            }
                            else if (item2.categoria4 == Categoria4.outputt)
                            {
                                item2.ambitoDescr = item2.textOutputGrid;
                            }
                        }
                        else
                        {
                            item2.ambitoDescr = " - ";
                        }
                        item2.eccezioneDescr = sLocalConverter.Convert(item2.categoriaEccezione, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.uscitaDescr = item.Description;
                        attivazioniUscite.Add(item2);
                    }
                    item.azionamentoDescr = eConverter.Convert(item.categoria, null, null, CultureInfo.CurrentCulture).ToString();
                    // Each of the three activation lines shows its description, or a dash when
                    // none is selected, so the report never has an empty cell here.
                    if (item.selectedLinea1 != null)
                        item.linea1Descr = item.selectedLinea1.Description;
                    else
                        item.linea1Descr = "-";

                    if (item.selectedLinea2 != null)
                        item.linea2Descr = item.selectedLinea2.Description;
                    else
                        item.linea2Descr = "-";

                    if (item.selectedLinea3 != null)
                        item.linea3Descr = item.selectedLinea3.Description;
                    else
                        item.linea3Descr = "-";
                    item.contattoDescr = eConverter.Convert(item.contatto, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoTerminaleDescr = eConverter.Convert(item.tipoTerminale, null, null, CultureInfo.CurrentCulture).ToString();
                    // The protection grade is printed with ToString, not through a converter.
                    item.classeDescr = item.gradoProtezione.ToString();
                    item.categoriaModoDefaultDescr = sLocalConverter.Convert(item.categoriaModoDefault, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(attivazioniUscite);

                // Flattens the macros of enabled radio keys. InternalID 1 to 4 map to the labels
                // of buttons 1 to 4; other IDs leave macroDescription unchanged.
                List<Macro> macroChiavi = new List<Macro>();
                foreach (Radiochiave item in usrvm.radioChiaviViewModel.radioChiavi.Where(a => a.enable == 1))
                {
                    foreach (Macro item2 in item.macroList)
                    {
                        if (item2.InternalID == 1)
                        {
                            item2.macroDescription = Properties.Resources.strTasto1Maiusc;
                        }
                        else if (item2.InternalID == 2)
                        {
                            item2.macroDescription = Properties.Resources.strTasto2Maiusc;
                        }
                        else if (item2.InternalID == 3)
                        {
                            item2.macroDescription = Properties.Resources.strTasto3Maiusc;
                        }
                        else if (item2.InternalID == 4)
                        {
                            item2.macroDescription = Properties.Resources.strTasto4Maiusc;
                        }

                        item2.azioneIntrusioneDescription = eConverter.Convert(item2.act_type, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.attivazioneIntrusioneDescription = sLocalConverter.Convert((arm_type)item2.selectedArmTypeIndex, null, null, CultureInfo.CurrentCulture).ToString();
                        if (item2.automazioneElemento == UsciteLineeScenari.outputs)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strUscitaMaiusc;
                            if (item2.outputs != null && item2.outputs.Count > 0 && item2.actionID > 0)
                                item2.entitaAutomazioneDescription = item2.outputs.FirstOrDefault(a => a.AbsoluteID == item2.actionID).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.lines)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strLineaMaiusc;
                            if (item2.lineeAttivazione != null && item2.lineeAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.lineeAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.scenari)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strScenarioMaiusc;
                            if (item2.scenariAttivazione != null && item2.scenariAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.scenariAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        item2.azioneAutomazioneDescription = item2.actionType.ToString();
                        item2.deviceDescription = item.Description;
                        macroChiavi.Add(item2);
                    }
                }
                myReportDataSource.Add(macroChiavi);

                // Gathers the SMS macros of enabled communicators. Here the label is the macro's
                // own Description, not an ID-based resource string.
                List<Macro> macroSMS = new List<Macro>();
                foreach (Model.Nexus item3 in usrvm.nexusViewModel.nexusList.Where(a => a.enable == 1))
                {
                    foreach (Macro item2 in item3.macroListSMS)
                    {
                        item2.macroDescription = item2.Description;
                        item2.azioneIntrusioneDescription = eConverter.Convert(item2.act_type, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.attivazioneIntrusioneDescription = sLocalConverter.Convert((arm_type)item2.selectedArmTypeIndex, null, null, CultureInfo.CurrentCulture).ToString();
                        if (item2.automazioneElemento == UsciteLineeScenari.outputs)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strUscitaMaiusc;
                            if (item2.outputs != null && item2.outputs.Count > 0 && item2.actionID > 0)
                                item2.entitaAutomazioneDescription = item2.outputs.FirstOrDefault(a => a.AbsoluteID == item2.actionID).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.lines)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strLineaMaiusc;
                            if (item2.lineeAttivazione != null && item2.lineeAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.lineeAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.scenari)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strScenarioMaiusc;
                            if (item2.scenariAttivazione != null && item2.scenariAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.scenariAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        item2.azioneAutomazioneDescription = item2.actionType.ToString();
                        item2.deviceDescription = item3.Description;
                        macroSMS.Add(item2);
                    }
                }
                myReportDataSource.Add(macroSMS);

                // Gathers the caller-ID macros of enabled communicators, labelled with the
                // associated user's name.
                List<MacroCallerID> macroCallerID = new List<MacroCallerID>();
                foreach (Model.Nexus item3 in usrvm.nexusViewModel.nexusList.Where(a => a.enable == 1))
                {
                    foreach (MacroCallerID item2 in item3.macroListCallerID)
                    {
                        // Without a selected user, macroDescription keeps its earlier value.
                        if (item2.selectedUser != null)
                        {
                            item2.macroDescription = item2.selectedUser.Description;
                            // Only the exact text ANY OTHER USER is passed through the dedicated
                            // converter so it can be shown localized; any other user name is
                            // printed as stored.
                            if (item2.macroDescription == "ANY OTHER USER")
                                item2.macroDescription = anyUserConverter.Convert(item2.macroDescription, null, null, CultureInfo.CurrentCulture).ToString();
                        }
                        item2.azioneIntrusioneDescription = eConverter.Convert(item2.act_type, null, null, CultureInfo.CurrentCulture).ToString();
                        item2.attivazioneIntrusioneDescription = sLocalConverter.Convert((arm_type)item2.selectedArmTypeIndex, null, null, CultureInfo.CurrentCulture).ToString();
                        if (item2.automazioneElemento == UsciteLineeScenari.outputs)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strUscitaMaiusc;
                            if (item2.outputs != null && item2.outputs.Count > 0 && item2.actionID > 0)
                                item2.entitaAutomazioneDescription = item2.outputs.FirstOrDefault(a => a.AbsoluteID == item2.actionID).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.lines)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strLineaMaiusc;
                            if (item2.lineeAttivazione != null && item2.lineeAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.lineeAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        else if (item2.automazioneElemento == UsciteLineeScenari.scenari)
                        {
                            item2.uscitaLineaScenDescription = View.Properties.Resources.strScenarioMaiusc;
                            if (item2.scenariAttivazione != null && item2.scenariAttivazione.Count > 0 && item2.actionID >= 0)
                                item2.entitaAutomazioneDescription = item2.scenariAttivazione.FirstOrDefault(a => a.EntityID == item2.actionID + 1).Description;
                        }
                        item2.azioneAutomazioneDescription = item2.actionType.ToString();
                        item2.deviceDescription = item3.Description;
                        macroCallerID.Add(item2);
                    }
                }
                myReportDataSource.Add(macroCallerID);

                // OfType selects by runtime type, including derived types, and ToList takes a
                // snapshot. Unlike the Where queries, this list does not follow later changes to
                // zones.
                List<ZonaFilare> zoneFilari = usrvm.zonesViewModel.zones.OfType<ZonaFilare>().ToList<ZonaFilare>();
                foreach (var item in zoneFilari)
                {
                    item.tipoTerminaleDescr = eConverter.Convert(item.tipoTerminale, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoZonaDescr = eConverter.Convert(item.tipo, null, null, CultureInfo.CurrentCulture).ToString();
                }

                myReportDataSource.Add(zoneFilari);

                // Collects the properties object of each wired zone as its own section.
                List<ZonaFilareProperties> zoneProperties = new List<ZonaFilareProperties>();
                foreach(var item in zoneFilari)
                {
                    // Copying the zone's EntityID onto its properties object gives each properties
                    // row the same ID as the zone it belongs to, so the two sections can be
                    // matched. ZonaFilareProperties must be non-null for every wired zone.
                    item.ZonaFilareProperties.EntityID = item.EntityID;
                    item.ZonaFilareProperties.bilanciamentoDescr = eConverter.Convert(item.ZonaFilareProperties.bilanciamento, null, null, CultureInfo.CurrentCulture).ToString();
                    zoneProperties.Add(item.ZonaFilareProperties);
                }

                myReportDataSource.Add(zoneProperties);

                // The radio zone types follow: MEMS, reed, PIR and PIR-plus-microwave, each
                // converting the terminal and zone type and, where present, the sensitivity
                // fields.
                List<ZonaMemsRadio> zoneMems = usrvm.zonesViewModel.zones.OfType<ZonaMemsRadio>().ToList<ZonaMemsRadio>();
                foreach (var item in zoneMems)
                {
                    item.tipoTerminaleDescr = eConverter.Convert(item.tipoTerminale, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoZonaDescr = eConverter.Convert(item.tipo, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(zoneMems);

                List<ZonaReedRadio> zoneReed = usrvm.zonesViewModel.zones.OfType<ZonaReedRadio>().ToList<ZonaReedRadio>();
                foreach (var item in zoneReed)
                {
                    item.tipoTerminaleDescr = eConverter.Convert(item.tipoTerminale, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoZonaDescr = eConverter.Convert(item.tipo, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(zoneReed);

                // PIR zones also convert infrared sensitivity; the PIR-plus-microwave type below
                // adds microwave sensitivity as well.
                List<ZonaPirRadio> zonePir = usrvm.zonesViewModel.zones.OfType<ZonaPirRadio>().ToList<ZonaPirRadio>();
                foreach (var item in zonePir)
                {
                    item.tipoTerminaleDescr = eConverter.Convert(item.tipoTerminale, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoZonaDescr = eConverter.Convert(item.tipo, null, null, CultureInfo.CurrentCulture).ToString();
                    item.sensibilitaInfrarossoDescr = eConverter.Convert(item.sensibilitaInfrarosso, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(zonePir);

                List<ZonaPirMicrowaveRadio> zonePirMW = usrvm.zonesViewModel.zones.OfType<ZonaPirMicrowaveRadio>().ToList<ZonaPirMicrowaveRadio>();
                foreach (var item in zonePirMW)
                {
                    item.tipoTerminaleDescr = eConverter.Convert(item.tipoTerminale, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoZonaDescr = eConverter.Convert(item.tipo, null, null, CultureInfo.CurrentCulture).ToString();
                    item.sensibilitaInfrarossoDescr = eConverter.Convert(item.sensibilitaInfrarosso, null, null, CultureInfo.CurrentCulture).ToString();
                    item.sensibilitaMicrowaveDescr = eConverter.Convert(item.sensibilitaMicrowave, null, null, CultureInfo.CurrentCulture).ToString();
                }
                myReportDataSource.Add(zonePirMW);
              
                // Notification sections are filtered on enable == 1 like the other lazy sections.
                // Only the digital monitoring list is added here, next to the call and SMS lists
                // for users.
                myReportDataSource.Add(usrvm.notificheVigilanzaViewModel.notificheVigilanzaDigital.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.notificheUtenzaViewModel.notificheUtenzaChiamate.Where(a => a.enable == 1));
                myReportDataSource.Add(usrvm.notificheUtenzaViewModel.notificheUtenzaSMS.Where(a => a.enable == 1));
                // Panel settings become plain strings: the time zone ID, four languages, the bus
                // speed and date format through ToString, and three settings through the enum
                // converter. timeZoneInfo must be non-null.
                usrvm.centraleViewModel.MyEntity.timeZoneIDStr = usrvm.centraleViewModel.MyEntity.timeZoneInfo.Id;                
                usrvm.centraleViewModel.MyEntity.lingua1Str = langConverter.Convert(usrvm.centraleViewModel.MyEntity.lingua1, null, null, CultureInfo.CurrentCulture).ToString();
                usrvm.centraleViewModel.MyEntity.lingua2Str = langConverter.Convert(usrvm.centraleViewModel.MyEntity.lingua2, null, null, CultureInfo.CurrentCulture).ToString();
                usrvm.centraleViewModel.MyEntity.lingua3Str = langConverter.Convert(usrvm.centraleViewModel.MyEntity.lingua3, null, null, CultureInfo.CurrentCulture).ToString();
                usrvm.centraleViewModel.MyEntity.lingua4Str = langConverter.Convert(usrvm.centraleViewModel.MyEntity.lingua4, null, null, CultureInfo.CurrentCulture).ToString();
                usrvm.centraleViewModel.MyEntity.velocitaiBUSStr = usrvm.centraleViewModel.MyEntity.velocitaiBUS.ToString();
                usrvm.centraleViewModel.MyEntity.formatoDataStr = usrvm.centraleViewModel.MyEntity.formatoData.ToString();                
                usrvm.centraleViewModel.MyEntity.aggiungiCifreSelezioneStr = eConverter.Convert(usrvm.centraleViewModel.MyEntity.aggiungiCifreSelezione, null, null, CultureInfo.CurrentCulture).ToString();
                usrvm.centraleViewModel.MyEntity.eliminaCifreSelezioneStr = eConverter.Convert(usrvm.centraleViewModel.MyEntity.eliminaCifreSelezione, null, null, CultureInfo.CurrentCulture).ToString();                
                usrvm.centraleViewModel.MyEntity.ProcedureGrado3Str = eConverter.Convert(usrvm.centraleViewModel.MyEntity.ProcedureGrado3, null, null, CultureInfo.CurrentCulture).ToString();
                // The single panel entity is wrapped in a one-element collection so it is added
                // the same way as the multi-row sections.
                myReportDataSource.Add(new ObservableCollection<Model.Centrale>() { usrvm.centraleViewModel.MyEntity });
                // Tone and flash descriptions are filled for every siren activation entry of the
                // panel.
                foreach (var item in usrvm.centraleViewModel.MyEntity.attivazioniSirene)
                {
                    item.tipoLampeggioDescr = eConverter.Convert(item.tipoLampeggio, null, null, CultureInfo.CurrentCulture).ToString();
                    item.tipoTonoDescr = eConverter.Convert(item.tipoTono, null, null, CultureInfo.CurrentCulture).ToString();
                }
                // The category labels are set by position, so attivazioniSirene must have at least
                // seven entries: index 0 is intrusion and index 6 is autonomous. Fewer entries
                // throw and the report is abandoned.
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[0].categoriaDescr = Properties.Resources.strIntrusioneMaiusc;
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[1].categoriaDescr = Properties.Resources.strAmbientaleEmergenza;
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[2].categoriaDescr = Properties.Resources.strStatoAreaMaiusc;
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[3].categoriaDescr = Properties.Resources.strSegnalazioniMaiusc;
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[4].categoriaDescr = Properties.Resources.strZoneUsciteMaiusc;
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[5].categoriaDescr = Properties.Resources.strGuastiMaiusc;
                usrvm.centraleViewModel.MyEntity.attivazioniSirene[6].categoriaDescr = Properties.Resources.strAutonomaMaiusc;
                myReportDataSource.Add(usrvm.centraleViewModel.MyEntity.attivazioniSirene);
                // Second pass over enabled auto-arming schedules, this time over their alternative
                // triggers. Each one gets the schedule's name, its exceptions and its covered
                // areas.
                List<TriggerAutoinserimento> listaTriggerAutoinserimenti2 = new List<TriggerAutoinserimento>();
                foreach (var item in usrvm.autoarmingsViewModel.autoarmings.Where(a => a.enable == 1))
                {  
                    foreach (var item3 in item.listaTriggerAlternativi)
                    {
                        item3.autoinserimentoDescr = item.Description;
                        // Reset before appending, like areeString. Exception names are trimmed and
                        // comma-separated, so exceptions named Natale and Pasqua give Natale,
                        // Pasqua, including the trailing separator.
                        item3.eccezioniDescr = "";
                        foreach (var item4 in item.eccezioni)
                        {
                            item3.eccezioniDescr += item4.Description.TrimEnd() + ", ";
                        }
                        // The same area rule as for the main triggers: isIn must have a value, and
                        // only true entries are listed.
                        List<Partition> pList = item3.partitions.Where(a => a.isIn.Value == true).ToList();
                        item3.areeString = "";
                        foreach (Partition pItem in pList)
                        {
                            item3.areeString += pItem.Description.TrimEnd() + ", ";
                        }

                        listaTriggerAutoinserimenti2.Add(item3);
                    }
                        
                }
                myReportDataSource.Add(listaTriggerAutoinserimenti2);
                // Second pass over enabled automations for their alternative triggers, adding the
                // automation's name and its exceptions.
                List<TriggerAutomatismo> listaTriggersAutomatismi2 = new List<TriggerAutomatismo>();
                foreach (var item in usrvm.automatismiViewModel.automatismi.Where(a => a.enable == 1))
                {
                    foreach (var item3 in item.listaTriggerAlternativi)
                    {
                        item3.automatismoDescr = item.Description;
                        item3.eccezioniDescr = "";
                        foreach (var item4 in item.eccezioni)
                        {
                            // Here names are appended as they are, with no trimming and no
                            // separator, so exceptions A and B produce AB.
                            item3.eccezioniDescr += item4.Description;
                        }
                        listaTriggersAutomatismi2.Add(item3);
                    }
                           
                }
                myReportDataSource.Add(listaTriggersAutomatismi2);

                // The panel type description is filled and the configuration is wrapped in a
                // one-element collection as the last section.
                usrvm.configuration.panelTypeDescr = eConverter.Convert(usrvm.configuration.panelType, null, null, CultureInfo.CurrentCulture).ToString();
                myReportDataSource.Add(new ObservableCollection<Configuration>() { usrvm.configuration });

                // Stampa is called only after every section has been added, and the window is
                // shown non-modally after it.
                window.Stampa();
                window.Show();                
            }
            catch(System.Exception ex)
            {
                // Only the stack trace is shown, not the message. Any failure in preparation, such
                // as a short macroList or a missing lookup match, ends the whole report and no
                // window appears.
                MessageBox.Show(ex.StackTrace);
            }
          
        }

        /// <summary>
        /// Opens the section-selection child window. Printing itself starts from btnOkStampa_Click
        /// inside it.
        /// </summary>
        private void btnStampa_Click(object sender, RoutedEventArgs e)
        {
            childSelezioneStampa.IsOpen = true;
        }

        /// <summary>
        /// Ticks the same 24 section boxes that btnOkStampa_Click tests, so selecting all always
        /// passes its nothing-selected check.
        /// </summary>
        private void chkSelTutto_Checked(object sender, RoutedEventArgs e)
        {
            chkParametriCentrale.IsChecked = true;
            chkAree.IsChecked = true;
            chkEccezioni.IsChecked = true;
            chkZone.IsChecked = true;
            chkUscite.IsChecked = true;
            chkProfili.IsChecked = true;
            chkUtenti.IsChecked = true;
            chkStazioniVigilanza.IsChecked = true;
            chkNotificheUtenza.IsChecked = true;
            chkNotificheVigilanza.IsChecked = true;
            chkLineeDiAttivazione.IsChecked = true;
            chkScenariDiAttivazione.IsChecked = true;
            chkAutomatismi.IsChecked = true;
            chkAutoinserimenti.IsChecked = true;
            chkEspansioni.IsChecked = true;
            chkTastiere.IsChecked = true;
            chkLettori.IsChecked = true;
            chkRicevitoriRadio.IsChecked = true;
            chkNexus.IsChecked = true;
            chkSirene.IsChecked = true;
            chkRipetitori.IsChecked = true;
            chkSensoriRivelatori.IsChecked = true;
            chkSireneRadio.IsChecked = true;
            chkRadioChiavi.IsChecked = true;
        }

        /// <summary>
        /// Unticks all 24 boxes; pressing OK straight afterwards returns without printing.
        /// </summary>
        private void chkSelTutto_Unchecked(object sender, RoutedEventArgs e)
        {
            chkParametriCentrale.IsChecked = false;
            chkAree.IsChecked = false;
            chkEccezioni.IsChecked = false;
            chkZone.IsChecked = false;
            chkUscite.IsChecked = false;
            chkProfili.IsChecked = false;
            chkUtenti.IsChecked = false;
            chkStazioniVigilanza.IsChecked = false;
            chkNotificheUtenza.IsChecked = false;
            chkNotificheVigilanza.IsChecked = false;
            chkLineeDiAttivazione.IsChecked = false;
            chkScenariDiAttivazione.IsChecked = false;
            chkAutomatismi.IsChecked = false;
            chkAutoinserimenti.IsChecked = false;
            chkEspansioni.IsChecked = false;
            chkTastiere.IsChecked = false;
            chkLettori.IsChecked = false;
            chkRicevitoriRadio.IsChecked = false;
            chkNexus.IsChecked = false;
            chkSirene.IsChecked = false;
            chkRipetitori.IsChecked = false;
            chkSensoriRivelatori.IsChecked = false;
            chkSireneRadio.IsChecked = false;
            chkRadioChiavi.IsChecked = false;
        }

        /// <summary>
        /// Closes the selection window without printing and leaves the boxes as they are for the
        /// next time it opens.
        /// </summary>
        private void btnAnnullaStampa_Click(object sender, RoutedEventArgs e)
        {
            childSelezioneStampa.IsOpen = false;
        }
        #endregion

        /// <summary>
        /// Caches the new view model and hooks its PropertyChanged. When the new DataContext is not
        /// a UserTabViewModel, vm becomes null and Vm_PropertyChanged will not find a selection
        /// through it.
        /// </summary>
        private void this_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.vm = this.DataContext as UserTabViewModel;
            if(vm != null)
            {
                // Removing the handler before adding it means that setting the same view model
                // again leaves exactly one subscription, so the menu is not updated twice per
                // change.
                vm.PropertyChanged -= Vm_PropertyChanged;
                vm.PropertyChanged += Vm_PropertyChanged;
            }
        }


    }

}
