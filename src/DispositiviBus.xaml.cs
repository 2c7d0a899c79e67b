/*
 * Lets the user enter bus and radio device serial numbers by typing or by QR scan, and enrolls
 * them into a shared list. The single-device tabs clean up serial text and keep the subtype and
 * serial in step using the first three characters. Each scan button points the shared QRCamera at
 * its own text box, image and toggle. The multi-scan child window creates a fresh qrList and polls
 * camera frames once a second. It passes the decoded text to addDevice or to the manual Enter
 * path, which reserve a free index, then set enrollDone, enrollError and enrollMessage and restart
 * timerPopup.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Utility;
using Model;
using ViewModel;
using System.Linq;
using View.Converters;
using MahApps.Metro.SimpleChildWindow;
using System.Windows.Media;
using System.Threading.Tasks;
using System.Threading;
using MahApps.Metro.Controls;
using System.Windows.Controls.Primitives;
using System.Text.RegularExpressions;
using ZXing;

namespace View
{
    /// <summary>
    /// Logica di interazione per DispositiviBus.xaml
    /// </summary>
    public partial class DispositiviBus : UserControl
    {

        #region variables

        /// <summary>
        /// These child view models are fetched again from DataContext's MyParent at the start of
        /// each handler that uses them. So the fields only hold the reference from the most recent
        /// fetch and carry no state of their own between handlers.
        /// </summary>
        private KeyboardsViewModel kvm = null;
        private NexusViewModel nvm = null;
        private SensoriRivelatoriViewModel srvm = null;
        private RipetitoriViewModel rvm = null;
        /// <summary>
        /// A single camera object shared by every scan button and by the multi-scan window. Each
        /// button overwrites myTXTSerial, myImage and myToggle before starting capture, so the most
        /// recently pressed button decides which controls receive scan results.
        /// </summary>
        private QRCamera qRCamera = null;
        /// <summary>
        /// Assigned from MyParent.qrList when the multi-scan window loads, just after that
        /// collection is replaced with a new one, so it refers to the list of the current scan
        /// session.
        /// </summary>
        internal ObservableCollection<QRDevice> myList = null;
        /// <summary>
        /// Set only when the multi-scan window loads with a non-null DataContext. addDevice,
        /// addDeviceManually, decodeDevice, decodeDeviceManually, the prepara methods and
        /// timerPopup all reach the parent view model through it, so that window must have loaded
        /// before any of them runs.
        /// </summary>
        private DispositiviBusViewModel myVM = null;
        internal Task<bool> pendingTask = null;
        /// <summary>
        /// Each timerPopup run overwrites this with a new source. Callers cancel and dispose the
        /// previous source only when the new enrollMessage differs from lastMessage. When the same
        /// message repeats, the earlier timer keeps running and still clears the popup when it
        /// ends.
        /// </summary>
        internal CancellationTokenSource tokenSourceTime = null;
        /// <summary>
        /// Holds the enrollMessage that was current when the last popup timer started. The polling
        /// loop empties it when it begins, so the first message of a session always cancels any
        /// timer left over from before.
        /// </summary>
        private string lastMessage = string.Empty;
        public ZXing.Result res = null;


        #endregion 

        #region constructor
        public DispositiviBus()
        {
            InitializeComponent();
            // The camera is taken from the QRCamera singleton rather than created here, so every
            // instance of this control shares the same capture state and the same running flag.
            this.qRCamera = QRCamera.QRCameraInstance;
                       

        }
        #endregion 

        #region gestione controlli
        private void listViewKeyboard_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a routed event, so selections made in combos inside the tabs
            // also reach this handler. In that case it simply applies the brush for the current
            // tab again.
            TabControl tabControl = sender as TabControl;
            TabItem selectedTab = tabControl.SelectedItem as TabItem;
            ResourceDictionary colors = new ResourceDictionary();
            // The colour dictionary is loaded again from the pack URI on every call, and both
            // brushes are looked up by key in it.
            colors.Source = new Uri("pack://application:,,,/Views/Styles/Colors.xaml", UriKind.RelativeOrAbsolute);
            // Convert.ToBoolean turns a null Tag into false, which gives the default blue border.
            // A Tag of true, or the string "True" in any letter case, gives the modified brush.
            // Any other string makes Convert throw a FormatException.
            if (Convert.ToBoolean(selectedTab.Tag))
            {
                Brush modifiedBrush = colors["CustomColorModified"] as Brush;
                tabControl.BorderBrush = modifiedBrush;
            }
            else
            {
                Brush defaultBrush = colors["CustomBlue"] as Brush;
                tabControl.BorderBrush = defaultBrush;
            }
        }

        private void OnListBoxItemContainerFocused(object sender, KeyboardFocusChangedEventArgs e)
        {
            ListBoxItem item = (ListBoxItem)sender;
            // Selecting the item when its container gets keyboard focus keeps the ListBox
            // selection in step with tabbing into the controls inside an item.
            item.IsSelected = true;
        }

        private void txtSerial_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void txtSottotipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Resetting this combo to index -1 in the multi-scan window also raises this handler.
            // The null SelectedItem check then lets that reset pass without touching the serial.
            if (this.DataContext == null) return;
            nvm = (this.DataContext as MyViewModelBase).MyParent.nexusViewModel;
            if ((sender as ComboBox).SelectedItem != null)
            {
                NexusSubType selCombo = (NexusSubType)(sender as ComboBox).SelectedItem;
                // Unlike the keyboard and sensor combos, these two choices overwrite the Nexus
                // serial with a fixed template every time, even when the current serial already
                // fits. Any other subtype leaves the serial as it is.
                if (selCombo == NexusSubType.Comunicatore)
                {
                    ((BusDevice)nvm.Nexus).serialNumber = "2C500000000032";
                }
                else if (selCombo == NexusSubType.ComunicatoreBatteria)
                {
                    ((BusDevice)nvm.Nexus).serialNumber = "2CA00000000032";
                }
            }
        }

        private void txtSerialKey_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.DataContext == null) return;
            string currentValue = (sender as TextBox).Text;
            // The pattern allows only ASCII letters and digits, and the empty string matches. On a
            // non-matching input every character outside the pattern is dropped, wherever it
            // stands, and the caret moved to the end. Setting Text raises this
            // handler again, which then sees valid text.
            Match result = Regex.Match(currentValue, "^[a-zA-Z0-9]*$");
            if (!result.Success)
            {
                if (currentValue.Length > 1)
                    currentValue = Regex.Replace(currentValue, "[^a-zA-Z0-9]", "");
                else
                    currentValue = "";
                txtSerialKey.Text = currentValue;
                this.txtSerialKey.Select(currentValue.Length, 0);
            }
            else
            {
                // With fewer than three characters there is no prefix to compare, so the keyboard
                // subtype keeps its previous value. At three or more, the first matching prefix
                // sets basilare or completa, and an unknown prefix changes nothing. If the subtype
                // combo is bound to this value, its handler then sees a serial that already starts
                // with the matching prefix and leaves it alone, so the two handlers do not loop.
                if (!(currentValue.Length < 3))
                {
                    kvm = (this.DataContext as MyViewModelBase).MyParent.keyboardsViewModel;
                    if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE)
                    {
                        kvm.Keyboard.sottoTipo = KeyboardSubType.basilare;
                    }
                    else if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA)
                    {
                        kvm.Keyboard.sottoTipo = KeyboardSubType.completa;
                    }
                }
            }


        }

        private void txtSottotipoKey_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.DataContext == null) return;
            kvm = (this.DataContext as MyViewModelBase).MyParent.keyboardsViewModel;
            if ((sender as ComboBox).SelectedItem != null)
            {
                KeyboardSubType selectedMode = (KeyboardSubType)(sender as ComboBox).SelectedItem;
                if (selectedMode == KeyboardSubType.basilare)
                {
                    // The serial is replaced only when it is non-null and lacks the chosen prefix.
                    // A null serial stays null, and a typed serial that already matches is kept.
                    // Otherwise the new value is the prefix, nine zeros and SUFFIX_BUSDEVICE.
                    if (kvm.Keyboard.serialNumber != null && !kvm.Keyboard.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE))
                        kvm.Keyboard.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE + "000000000" + TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE;

                }
                else if (selectedMode == KeyboardSubType.completa)
                { 
                    if (kvm.Keyboard.serialNumber != null && !kvm.Keyboard.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA))
                        kvm.Keyboard.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA + "000000000" + TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE;
                }
            }
        }

        private void txtSottotipoSensoreRivelatore_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.DataContext == null) return;
            srvm = (this.DataContext as MyViewModelBase).MyParent.sensoriRivelatoriViewModel;
            if ((sender as ComboBox).SelectedItem != null)
            {
                RADIO_DEV_TYPE_T selectedMode = (RADIO_DEV_TYPE_T)(sender as ComboBox).SelectedItem;
                if (selectedMode == RADIO_DEV_TYPE_T.MC200S)
                {
                    // Each subtype follows the keyboard rule: rewrite only a non-null serial that
                    // does not start with that subtype's prefix. MC200S and MC300 write fixed
                    // literal templates. The other three build the prefix followed by a literal
                    // run of digits.
                    if (srvm.SensoreRivelatore.serialNumber != null && !srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_MC200S))
                        srvm.SensoreRivelatore.serialNumber = "R0A00000000035";

                }
                else if (selectedMode == RADIO_DEV_TYPE_T.MC300)
                {
                    if (srvm.SensoreRivelatore.serialNumber != null && !srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_MC300))
                        srvm.SensoreRivelatore.serialNumber = "R0300000000035";
                }
                else if (selectedMode == RADIO_DEV_TYPE_T.QDT600W)
                {
                    if (srvm.SensoreRivelatore.serialNumber != null && !srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_QDT600W))
                        srvm.SensoreRivelatore.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_QDT600W + "00000000035";
                }
                else if (selectedMode == RADIO_DEV_TYPE_T.QIR200W)
                {
                    if (srvm.SensoreRivelatore.serialNumber != null && !srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_QIR200W))
                        srvm.SensoreRivelatore.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_QIR200W + "00000000035";
                }
                else if (selectedMode == RADIO_DEV_TYPE_T.QDT200W)
                {
                    if (srvm.SensoreRivelatore.serialNumber != null && !srvm.SensoreRivelatore.serialNumber.StartsWith(TalmenexOvvioSDK.Constants.PREFIX_QDT200W))
                        srvm.SensoreRivelatore.serialNumber = TalmenexOvvioSDK.Constants.PREFIX_QDT200W + "00000000035";
                }
            }
        }

        private void txtSerialSensoreRivelatore_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.DataContext == null) return;
            string currentValue = (sender as TextBox).Text;
            // Same filtering as the keypad serial box: any character outside ASCII letters and
            // digits is removed, the caret goes to the end, and assigning Text fires this handler
            // again with the cleaned value.
            Match result = Regex.Match(currentValue, "^[a-zA-Z0-9]*$");
            if (!result.Success)
            {
                if (currentValue.Length > 1)
                    currentValue = Regex.Replace(currentValue, "[^a-zA-Z0-9]", "");
                else
                    currentValue = "";
                txtSerialSensoreRivelatore.Text = currentValue;
                this.txtSerialSensoreRivelatore.Select(currentValue.Length, 0);
            }
            else
            {
                // With at least three characters, the first three are compared with the five
                // sensor prefixes in order, and the first match sets the sensor subtype. Text of
                // zero to two characters, or an unknown prefix, leaves the subtype unchanged.
                if (!(currentValue.Length < 3))
                {
                    srvm = (this.DataContext as MyViewModelBase).MyParent.sensoriRivelatoriViewModel;
                    if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC200S)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.MC200S;
                    }
                    else if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC300)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.MC300;
                    }
                    else if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT600W)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.QDT600W;
                    }
                    else if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QIR200W)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.QIR200W;
                    }
                    else if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT200W)
                    {
                        srvm.SensoreRivelatore.sottoTipo = RADIO_DEV_TYPE_T.QDT200W;
                    }
                }
            }


        }

        private void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void cmbRicevitore_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void txtSerialRipetitore_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.DataContext == null) return;
            string currentValue = (sender as TextBox).Text;
            // Same character filter as the other serial boxes, so the prefix test below only ever
            // sees letters and digits.
            Match result = Regex.Match(currentValue, "^[a-zA-Z0-9]*$");
            if (!result.Success)
            {
                if (currentValue.Length > 1)
                    currentValue = Regex.Replace(currentValue, "[^a-zA-Z0-9]", "");
                else
                    currentValue = "";
                txtSerialRipetitore.Text = currentValue;
                this.txtSerialRipetitore.Select(currentValue.Length, 0);
            }
            else
            {
                if (!(currentValue.Length < 3))
                {
                    rvm = (this.DataContext as MyViewModelBase).MyParent.ripetitoriViewModel;
                    // Only the radio-repeater prefix is recognised here. Any other three-character
                    // start leaves Ripetitore.sottoTipo as it was.
                    if (currentValue.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
                    {
                        rvm.Ripetitore.sottoTipo = RipetitoriSubType.radiorepeater;
                    }
                }
            }


        }

        private void txtSottotipoRipetitore_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        #endregion

        #region subroutines
        private void btnCloseQrcode_Click(object sender, RoutedEventArgs e)
        {
            // Only unchecks the toggle. Stopping the camera is left to ToggledPopup_Closed.
            btnQrCodeSensori.IsChecked = false;
        }

        private void ToggledPopup_Closed(object sender, EventArgs e)
        {
            // Shared by the scan popups. It stops the singleton camera whichever panel started it,
            // because there is only one capture instance.
            qRCamera.StopCapturing();
        }

        private void btnQrCodeSensori_Click(object sender, RoutedEventArgs e)
        {
            // The three targets are set before initializeCam so that the first result lands in
            // this panel's controls. The DataContext must be a DispositiviBusViewModel; otherwise
            // the as cast gives null and reading MyParent throws.
            qRCamera.myTXTSerial = txtSerialSensoreRivelatore;
            qRCamera.myImage = ViewingPanelSensori;
            qRCamera.myToggle = btnQrCodeSensori;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);

        }

        private void btnQrCodeKeypads_Click(object sender, RoutedEventArgs e)
        {
            // Same wiring as the sensor button, aimed at the keypad serial box, its preview image
            // and its toggle. It uses the same camera source, MyParent.myCam.
            qRCamera.myTXTSerial = txtSerialKey;
            qRCamera.myImage = ViewingPanelKeypads;
            qRCamera.myToggle = btnQrCodeKeypads;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnQrCodeExp_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the expansion panel. Any capture already running for
            // another panel now writes into these controls.
            qRCamera.myTXTSerial = txtSerialExp;
            qRCamera.myImage = ViewingPanelExp;
            qRCamera.myToggle = btnQrCodeExp;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnQrCodeReaders_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the reader panel before capture starts.
            qRCamera.myTXTSerial = txtSerialReader;
            qRCamera.myImage = ViewingPanelReaders;
            qRCamera.myToggle = btnQrCodeReaders;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnQrCodeRadioReceiver_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the radio-receiver panel before capture starts.
            qRCamera.myTXTSerial = txtSerialRadioReceiver;
            qRCamera.myImage = ViewingPanelRadioReceivers;
            qRCamera.myToggle = btnQrCodeRadioReceiver;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnQrCodeNexus_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the Nexus serial box. A scanned serial therefore
            // passes through the Nexus controls rather than the subtype combo handler.
            qRCamera.myTXTSerial = txtSerialNexus;
            qRCamera.myImage = ViewingPanelNexus;
            qRCamera.myToggle = btnQrCodeNexus;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnQrCodeRepeater_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the repeater serial box, whose TextChanged handler
            // then filters the text and sets the repeater subtype.
            qRCamera.myTXTSerial = txtSerialRipetitore;
            qRCamera.myImage = ViewingPanelRepeater;
            qRCamera.myToggle = btnQrCodeRepeater;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnQrCodeRadioChiavi_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the radio-key panel before capture starts.
            qRCamera.myTXTSerial = txtSerialRadioChiave;
            qRCamera.myImage = ViewingPanelRadioChiavi;
            qRCamera.myToggle = btnQrCodeRadioChiavi;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnCloseQrcodeExp_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeExp.IsChecked = false;
        }

        private void btnCloseQrcodeKeypads_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeKeypads.IsChecked = false;
        }

        private void btnCloseQrcodeReaders_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeReaders.IsChecked = false;
        }

        private void btnCloseQrcodeNexus_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeNexus.IsChecked = false;
        }

        private void btnCloseQrcodeRadioReceiver_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeRadioReceiver.IsChecked = false;
        }

        private void btnCloseQrcodeRepeater_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeRepeater.IsChecked = false;
        }

        private void btnCloseQrcodeRadioChiavi_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeRadioChiavi.IsChecked = false;
        }

        private void btnQrCodeSireneRadio_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the radio-siren panel before capture starts.
            qRCamera.myTXTSerial = txtSerialSirenaRadio;
            qRCamera.myImage = ViewingPanelSireneRadio;
            qRCamera.myToggle = btnQrCodeSireneRadio;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnCloseQrcodeSireneRadio_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeSireneRadio.IsChecked = false;
        }

        private void btnCloseQrcodeSensori_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeSensori.IsChecked = false;
        }

        private void childWKeyboards_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing the keyboard child window also unchecks the keypad scan toggle, so the scan
            // state ends together with the window.
            btnQrCodeKeypads.IsChecked = false;
        }

        private void btnQrCodeSir_Click(object sender, RoutedEventArgs e)
        {
            // Retargets the shared camera to the panel for txtSerialSir before capture starts.
            qRCamera.myTXTSerial = txtSerialSir;
            qRCamera.myImage = ViewingPanelSir;
            qRCamera.myToggle = btnQrCodeSir;
            qRCamera.initializeCam((this.DataContext as DispositiviBusViewModel).MyParent.myCam);
        }

        private void btnCloseQrcodeSir_Click(object sender, RoutedEventArgs e)
        {
            btnQrCodeSir.IsChecked = false;
        }

        /// <summary>
        /// Handles both the open and the closed state, chosen by IsOpen. On open it clears the
        /// inputs and their validation marks, then starts a new enrollment list. It points the
        /// camera at the multi-scan controls and starts capture and polling. On close it stops
        /// capture and clears the selections and the description.
        /// </summary>
        private void childOpenMultiQrCode_Loaded(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            ChildWindow myChild = sender as ChildWindow;
            
            if (myChild.IsOpen)
            {
                txtDescription.Text = string.Empty;
                txtSeriale.Text = string.Empty;
                
                #region selected index rimozione
                // Setting these combos to -1 raises their SelectionChanged handlers with a null
                // item, which those handlers ignore.
                cmbUtentiProva.SelectedIndex = -1;

                cmbReceiversMulti.SelectedIndex = -1;

                txtSottotipo.SelectedIndex = -1;
                #endregion
              
                var tb = txtSeriale.GetBindingExpression(TextBox.TextProperty);

                BindingExpression beCombo = cmbUtentiProva.GetBindingExpression(Selector.SelectedItemProperty);

                BindingExpression beReceivers = cmbReceiversMulti.GetBindingExpression(Selector.SelectedItemProperty);

                // Clears errors left from an earlier session, including those set with MarkInvalid
                // in EseguiTastoInvio. Each property must have a binding: GetBindingExpression
                // returns null otherwise, and ClearInvalid rejects null.
                Validation.ClearInvalid(tb);
                
                Validation.ClearInvalid(beCombo);
                
                Validation.ClearInvalid(beReceivers);

                // Each opening replaces MyParent.qrList with an empty collection. Devices listed
                // in a previous session are therefore dropped, and the duplicate check starts
                // over.
                if (myChild.DataContext != null)
                {
                    myVM = myChild.DataContext as DispositiviBusViewModel;
                    (myChild.DataContext as DispositiviBusViewModel).MyParent.qrList = new ObservableCollection<QRDevice>();
                }
                qRCamera.myTXTSerial = txtSeriale;
                qRCamera.myTXTDescription = txtDescription;
                qRCamera.myImage = ViewingPanelMultiple;
                myList = (myChild.DataContext as DispositiviBusViewModel).MyParent.qrList;
                // The running guard stops a second open from starting another capture and a second
                // polling loop over the same camera.
                if (!qRCamera.running)
                {
                    qRCamera.initializeCamForMulti(myChild.DataContext as DispositiviBusViewModel);
                    // Not awaited. Called from a UI event, each await Task.Delay in the loop
                    // resumes on the dispatcher, so ValidaQrDaCam can safely touch controls on
                    // each pass.
                    this.Timer1Multi_tickAsync();
                }
                

            }
            // This branch runs when the window is loaded while closed. It stops capture and resets
            // the same inputs that the Closing handler resets.
            if (!myChild.IsOpen)
            {
                if (qRCamera != null)
                    qRCamera.StopCapturing();

                cmbUtentiProva.SelectedIndex = -1;

                cmbReceiversMulti.SelectedIndex = -1;

                txtSottotipo.SelectedIndex = -1;

                txtDescription.Text = "";
            }
        }

        private void childOpenMultiQrCode_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stopping capture makes the polling loop end at its next check of running. qrList is
            // kept here and is only set to null when the control unloads.
            qRCamera.StopCapturing();

            cmbUtentiProva.SelectedIndex = -1;

            cmbReceiversMulti.SelectedIndex = -1;

            txtSottotipo.SelectedIndex = -1;

            txtDescription.Text = "";
        }

        private void txtSerialSirenaRadio_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // PreviewKeyDown sees every key before the text box handles it. Return triggers
            // enrollment, and any other key clears the error marks so they disappear as soon as
            // the user edits.
            EseguiTastoInvio(e.Key);

        }

        /// <summary>
        /// On Return the serial text must first pass AllDevicesValidator. If it is valid, the
        /// prefix rules are read from MyParent.enrollingDevice, not from the text box, so they rely
        /// on the binding having copied the text across. A radio-key serial also needs a user
        /// chosen. A repeater serial is marked invalid and is not added. Any other serial clears
        /// the marks and goes to addDeviceManually.
        /// </summary>
        private void EseguiTastoInvio(System.Windows.Input.Key e)
        {
            var tb = txtSeriale.GetBindingExpression(TextBox.TextProperty);
            var tbDescr = txtDescription.GetBindingExpression(TextBox.TextProperty);

            BindingExpression beCombo = cmbUtentiProva.GetBindingExpression(Selector.SelectedItemProperty);

            BindingExpression beReceivers = cmbReceiversMulti.GetBindingExpression(Selector.SelectedItemProperty);

            if (e == System.Windows.Input.Key.Return)
            {
                AllDevicesValidator adv = new AllDevicesValidator();
                System.Windows.Controls.ValidationResult ValidationResult = adv.Validate(txtSeriale.Text, System.Globalization.CultureInfo.CurrentCulture);
                if (!ValidationResult.IsValid)
                {
                    // MarkInvalid attaches the validator's error message to the binding without
                    // changing the bound value, so the text stays in the box for the user to
                    // correct.
                    System.Windows.Controls.ValidationError ve = new ValidationError(adv, tb, ValidationResult.ErrorContent, null);
                    System.Windows.Controls.Validation.MarkInvalid(tb, ve);
                }
                else
                {
                    if ((this.DataContext as MyViewModelBase).MyParent.enrollingDevice.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                    {
                        SelectedPanelUserNotEmptyValidator spue = new SelectedPanelUserNotEmptyValidator();
                        System.Windows.Controls.ValidationResult ValidationResultPanelUser = spue.Validate(cmbUtentiProva.SelectedItem, System.Globalization.CultureInfo.CurrentCulture);
                        if (!ValidationResultPanelUser.IsValid)
                        {
                            // With no user chosen, the combo is marked, it takes focus, and the
                            // method returns before anything is added. The user picks a user and
                            // presses Enter again.
                            System.Windows.Controls.ValidationError ve = new ValidationError(spue, beCombo, ValidationResultPanelUser.ErrorContent, null);
                            System.Windows.Controls.Validation.MarkInvalid(beCombo, ve);
                            cmbUtentiProva.Focus();
                            return;
                        }
                    }

                    if ((this.DataContext as MyViewModelBase).MyParent.enrollingDevice.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
                    {
                        // Repeater serials stop here with the strRipetitoriNonAmmessi message on
                        // the serial box. This method never passes them on to addDeviceManually.
                        System.Windows.Controls.ValidationResult result = new System.Windows.Controls.ValidationResult(false, Properties.Resources.strRipetitoriNonAmmessi);
                        System.Windows.Controls.ValidationError ve = new ValidationError(adv, tb, result.ErrorContent, null);
                        System.Windows.Controls.Validation.MarkInvalid(tb, ve);
                    }
                    else
                    {
                        System.Windows.Controls.Validation.ClearInvalid(tb);

                        System.Windows.Controls.Validation.ClearInvalid(beCombo);

                        System.Windows.Controls.Validation.ClearInvalid(beReceivers);

                        addDeviceManually(txtSeriale.Text, txtDescription.Text);
                        // After the add, the layout returns to description entry for the next
                        // device, with both combos hidden.
                        cmbReceiversMulti.Visibility = Visibility.Collapsed;
                        cmbUtentiProva.Visibility = Visibility.Collapsed;
                        txtDescription.Visibility = Visibility.Visible;
                    }
                }
            }
            else
            {
                System.Windows.Controls.Validation.ClearInvalid(tb);

                System.Windows.Controls.Validation.ClearInvalid(beCombo);

            }
        }

        /// <summary>
        /// The decoded text must have at least three characters, or Substring throws. Radio-key
        /// codes are only placed in the box and the user combo is shown, so enrollment waits for a
        /// user choice and Enter. Repeater codes are only placed in the box. Every other prefix is
        /// enrolled at once through addDevice, using whatever description is currently typed.
        /// </summary>
        private void ValidaQrDaCam(string serial)
        {
            BindingExpression beCombo = cmbUtentiProva.GetBindingExpression(Selector.SelectedItemProperty);

            BindingExpression beReceivers = cmbReceiversMulti.GetBindingExpression(Selector.SelectedItemProperty);

            if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
            {
                cmbUtentiProva.Visibility = Visibility.Visible;
                cmbReceiversMulti.Visibility = Visibility.Collapsed;
                txtDescription.Visibility = Visibility.Collapsed;
                txtSeriale.Text = serial;
            }
            else if (serial.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
            {
                txtSeriale.Text = serial;
            }
            else
            {
                System.Windows.Controls.Validation.ClearInvalid(beCombo);

                addDevice(serial, txtDescription.Text);
                cmbReceiversMulti.Visibility = Visibility.Collapsed;
                cmbUtentiProva.Visibility = Visibility.Collapsed;
                txtDescription.Visibility = Visibility.Visible;
            }


        }

        private void UserControl_Unloaded(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // Setting qrList to null ends the scan session's list. The next load of the multi-scan
            // window creates a new one. The DataContext must be a DispositiviBusViewModel for this
            // cast to reach MyParent.
            if (DataContext != null)
            {
                UserTabViewModel parent = (DataContext as DispositiviBusViewModel).MyParent;
                parent.qrList = null;
            }
            qRCamera.StopCapturing();
        }

        private void txtSeriale_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Acts only at exactly 14 characters. Typing the 13th character does nothing, the 14th
            // triggers the check, and a 15th does not. decodeDeviceManually fills in type and
            // subtype without reserving an index, so running it on each edit uses up no slots.
            if (this.txtSeriale.Text.Length == 14)
            {
                bool good = false;
                if ((this.DataContext as MyViewModelBase).MyParent.enrollingDevice.serialNumber != null)
                {
                    good = decodeDeviceManually((this.DataContext as MyViewModelBase).MyParent.enrollingDevice);
                }

                if ((this.DataContext as MyViewModelBase).MyParent.enrollingDevice.serialNumber != null)
                {
                    // A radio-key prefix shows the user combo and hides the description, because
                    // addDeviceManually takes the description from the chosen user. Any other
                    // prefix shows the description box.
                    if ((this.DataContext as MyViewModelBase).MyParent.enrollingDevice.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                    {
                        cmbReceiversMulti.Visibility = Visibility.Collapsed;
                        cmbUtentiProva.Visibility = Visibility.Visible;
                        txtDescription.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        cmbReceiversMulti.Visibility = Visibility.Collapsed;
                        cmbUtentiProva.Visibility = Visibility.Collapsed;
                        txtDescription.Visibility = Visibility.Visible;
                    }
                }
            }
    
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Acts exactly like pressing Enter in the serial box.
            EseguiTastoInvio(System.Windows.Input.Key.Return);
        }

        /// <summary>
        /// The popup shows for three one-second steps, then enrollError, enrollDone and
        /// enrollMessage are reset. Cancellation returns false and leaves them, since the caller
        /// has just shown a new message; any other exception resets them and returns false.
        /// </summary>
        private async Task<bool> timerPopup()
        {
            // The source is stored before the loop so that a later caller can cancel this run.
            // Each call overwrites the field, so only the newest run can still be reached through
            // it.
            tokenSourceTime = new CancellationTokenSource();
            var tokenTime = tokenSourceTime.Token;
            try
            {

                int count = 0;
                while (count < 3)
                {
                    // The check before each one-second step catches a cancel that arrives between
                    // delays. A cancel during Task.Delay throws TaskCanceledException, which is an
                    // OperationCanceledException, so both paths lead to the same catch.
                    if (tokenTime.IsCancellationRequested)
                    {
                        throw new TaskCanceledException();
                    }

                    // When started through Task.Run, this loop and the resets after it run on a
                    // thread-pool thread, not on the UI thread.
                    await Task.Delay(1000, tokenTime);
                    count++;
                }
                (this.myVM as MyViewModelBase).MyParent.enrollError = false;
                (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
                (this.myVM as MyViewModelBase).MyParent.enrollMessage = "";
                return true;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (System.Exception)
            {
                (this.myVM as MyViewModelBase).MyParent.enrollError = false;
                (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
                (this.myVM as MyViewModelBase).MyParent.enrollMessage = "";
                return false;
            }
        }

        internal void addDevice(string result, string descr)
        {
            // A fresh QRDevice is built for every call; enrollingDevice in the view model is only
            // cleared afterwards. The duplicate check compares serialNumber with ordinal string
            // equality. Example with one QR code held in front of the camera: the first pass adds
            // it with "Dispositivo riconosciuto". The next pass hits the duplicate branch, and
            // because "Dispositivo già acquisito" differs from lastMessage, the earlier timer is
            // cancelled. A third pass repeats the same message, so no cancel happens and a second
            // timer runs alongside.
            QRDevice enrollingDevice = new QRDevice();
            enrollingDevice.serialNumber = result;
            enrollingDevice.Description = descr;
            if (!(this.myVM as MyViewModelBase).MyParent.qrList.Any(a => a.serialNumber == enrollingDevice.serialNumber))
            {
                // decodeDevice reserves a free index as a side effect. On success that index is
                // kept by the device added to qrList.
                bool goon = decodeDevice(enrollingDevice);
                if (goon)
                {
                    (this.myVM as MyViewModelBase).MyParent.qrList.Add(enrollingDevice);
                    (this.myVM as MyViewModelBase).MyParent.enrollError = false;
                    (this.myVM as MyViewModelBase).MyParent.enrollDone = true;
                    (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivo riconosciuto";
                    // The previous timer is cancelled only when the message changes, so a new
                    // message is not cleared early by an older countdown.
                    if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                    {
                        tokenSourceTime.Cancel();
                        tokenSourceTime.Dispose();
                    }
                    // Fire and forget: the three-second timer resets enrollError, enrollDone and
                    // enrollMessage when it ends. lastMessage is stored after
                    // starting it so the next call can compare against it.
                    Task.Run(async () => await timerPopup());
                    lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;

                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;
                }
                else
                {
                    // The prepara methods write -99 when no index is free. Any other EntityID
                    // after a failed decode, such as an unknown prefix or a siren blocked by the
                    // version flags, gives the generic "non riconosciuto" message.
                    if ((enrollingDevice as EntityModels).EntityID == -99)
                    {
                        (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivi di questo tipo esauriti";
                    }
                    else
                    {
                        (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivo non riconosciuto";
                    }
                    (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
                    (this.myVM as MyViewModelBase).MyParent.enrollError = true;

                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;

                    // The error path uses the same timer rule as success: the popup clears three
                    // seconds after the last change of message.
                    if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                    {
                        tokenSourceTime.Cancel();
                        tokenSourceTime.Dispose();
                    }
                    Task.Run(async () => await timerPopup());
                    lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;
                }
            }
            else
            {
                (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
                (this.myVM as MyViewModelBase).MyParent.enrollError = true;
                (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivo già acquisito";

                (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
                (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
                (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;

                // Duplicates also reset enrollingDevice and restart the popup timer, so a code
                // left in front of the camera keeps refreshing the "già acquisito" message.
                if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                {
                    tokenSourceTime.Cancel();
                    tokenSourceTime.Dispose();
                }
                Task.Run(async () => await timerPopup());
                lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;
            }

        }

        internal void addDeviceManually(string result, string descr)
        {
            // Differs from addDevice in one way: for radio keys and repeaters it links the chosen
            // user or receiver and takes its Description, overriding the typed one. utente or
            // ricevitore must be set for those prefixes. EseguiTastoInvio checks the user before
            // calling, but nothing here checks the receiver.
            QRDevice enrollingDevice = new QRDevice();
            enrollingDevice.serialNumber = result;
            enrollingDevice.Description = descr;
            if (result.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
            {
                enrollingDevice.idUtente = (this.myVM as MyViewModelBase).MyParent.enrollingDevice.utente.EntityID;
                enrollingDevice.Description = (this.myVM as MyViewModelBase).MyParent.enrollingDevice.utente.Description;
            }
            if (result.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
            {
                enrollingDevice.idRicevitore = (this.myVM as MyViewModelBase).MyParent.enrollingDevice.ricevitore.EntityID;
                enrollingDevice.Description = (this.myVM as MyViewModelBase).MyParent.enrollingDevice.ricevitore.Description;
            }

            // The duplicate check runs after the description override, so a serial already in
            // qrList is refused whatever user or receiver was picked.
            if (!(this.myVM as MyViewModelBase).MyParent.qrList.Any(a => a.serialNumber == enrollingDevice.serialNumber))
            {

                bool goon = decodeDevice(enrollingDevice);
                if (goon)
                {
                    if ((enrollingDevice as EntityModels).EntityID == -1)
                    {
                        if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                        {
                            tokenSourceTime.Cancel();
                            tokenSourceTime.Dispose();
                        }
                        Task.Run(async () => await timerPopup());
                        lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;
                    }
                    else
                    {
                        (this.myVM as MyViewModelBase).MyParent.qrList.Add(enrollingDevice);
                        (this.myVM as MyViewModelBase).MyParent.enrollError = false;
                        (this.myVM as MyViewModelBase).MyParent.enrollDone = true;
                        (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivo riconosciuto";
                        // These prefix checks read enrollingDevice before its serial is cleared
                        // below. Moving the clearing above them would make Substring throw on the
                        // empty string. Refreshing the user or receiver list lets the next
                        // radio-key or repeater see the updated choices.
                        if ((this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
                        {
                            (this.myVM as MyViewModelBase).MyParent.dispositiviBusViewModel.popolaListaUtenti();
                        }
                        if ((this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
                        {
                            (this.myVM as MyViewModelBase).MyParent.dispositiviBusViewModel.popolaListaRicevitori();
                        }
                        // The same cancel-then-restart sequence as addDevice, applied after the
                        // list refresh.
                        if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                        {
                            tokenSourceTime.Cancel();
                            tokenSourceTime.Dispose();
                        }
                        Task.Run(async () => await timerPopup());
                        lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;

                        (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
                        (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
                        (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;
                    }
                }
                else
                {
                    // Failure handling matches addDevice: -99 means no free index, and anything
                    // else gives the generic message.
                    if ((enrollingDevice as EntityModels).EntityID == -99)
                    {
                        (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivi di questo tipo esauriti";
                    }
                    else
                    {
                        (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivo non riconosciuto";
                    }
                    (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
                    (this.myVM as MyViewModelBase).MyParent.enrollError = true;

                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
                    (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;

                    if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                    {
                        tokenSourceTime.Cancel();
                        tokenSourceTime.Dispose();
                    }
                    Task.Run(async () => await timerPopup());
                    lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;
                }
            }
            else
            {
                (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
                (this.myVM as MyViewModelBase).MyParent.enrollError = true;
                (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivo già acquisito";

                (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
                (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
                (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;

                // Duplicate manual entries reset enrollingDevice exactly as camera duplicates do.
                if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
                {
                    tokenSourceTime.Cancel();
                    tokenSourceTime.Dispose();
                }
                Task.Run(async () => await timerPopup());
                lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;
            }
        }

        /// <summary>
        /// Dispatches on the first three characters; the first matching branch wins. Each branch
        /// calls its prepara method, which reserves the first free index, and counts as a success
        /// only when EntityID ends above zero. The -99 written when no index is free fails that
        /// test. Unknown prefixes return false and reserve nothing.
        /// </summary>
        internal bool decodeDevice(QRDevice newQR)
        {
            bool good = false;
            if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE)
            {
                preparaTastiere(newQR);

                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = KeyboardSubType.basilare;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA)
            {
                preparaTastiere(newQR);

                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = KeyboardSubType.completa;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC200S)
            {
                preparaSensoriRivelatori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RADIO_DEV_TYPE_T.MC200S;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC300)
            {
                preparaSensoriRivelatori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RADIO_DEV_TYPE_T.MC300;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT600W)
            {
                preparaSensoriRivelatori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RADIO_DEV_TYPE_T.QDT600W;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QIR200W)
            {
                preparaSensoriRivelatori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RADIO_DEV_TYPE_T.QIR200W;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT200W)
            {
                preparaSensoriRivelatori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RADIO_DEV_TYPE_T.QDT200W;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_LETTOREDAFRUTTO)
            {
                preparaLettori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = ReaderSubType.dafrutto;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
            {
                preparaEspansioni(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = ExpansionSubType.espansione5IO;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILE)
            {
                preparaNexus(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = NexusSubType.Comunicatore;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILEBAT)
            {
                preparaNexus(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = NexusSubType.ComunicatoreBatteria;
                    good = true;
                }
            }

            #region radio enrollment
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
            {
                preparaRadioChiavi(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RadiochiaviSubType.Radiochiavi;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
            {
                preparaRipetitori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RipetitoriSubType.radiorepeater;
                    good = true;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_SIRENA_PIEZO)
            {
                // Bus sirens are accepted when any of ver_1_1_0, ver_1_2_0 or ver_1_3_0 is set.
                // Otherwise the branch returns false without reserving an index.
                if ((this.myVM as MyViewModelBase).MyParent.ver_1_1_0 || (this.myVM as MyViewModelBase).MyParent.ver_1_2_0 || (this.myVM as MyViewModelBase).MyParent.ver_1_3_0)
                {
                    preparaSirene(newQR);
                    if ((newQR as EntityModels).EntityID > 0)
                    {
                        newQR.sottoTipo = SireneBusSubType.SirenaBus;
                        good = true;
                    }
                }
                else
                {
                    good = false;
                }


            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_SIRENA_RADIO)
            {
                // Radio sirens need ver_1_3_0 specifically. Without it nothing is reserved and
                // false is returned.
                if ((this.myVM as MyViewModelBase).MyParent.ver_1_3_0)
                {
                    preparaSireneRadio(newQR);
                    if ((newQR as EntityModels).EntityID > 0)
                    {
                        newQR.sottoTipo = RADIO_DEV_TYPE_T.BY_SIRENA_RADIO;
                        good = true;
                    }
                }
                else
                {
                    good = false;
                }


            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_HOTSPOTRADIO)
            {
                preparaRicevitori(newQR);
                if ((newQR as EntityModels).EntityID > 0)
                {
                    newQR.sottoTipo = RadioReceiverSubType.radioreceiver;
                    good = true;
                }
            }

            #endregion
            else
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// Uses the same prefix table as decodeDevice, but only copies deviceTypeValues from the
        /// matching view model and sets tipo and sottoTipo. It reserves no index and leaves
        /// EntityID alone, which is why the 14-character text handler can call it on every edit.
        /// The siren version gates are the same as in decodeDevice.
        /// </summary>
        internal bool decodeDeviceManually(QRDevice newQR)
        {
            bool good = false;
            if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.keyboardsViewModel.Keyboard.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.KEYBOARD;
                newQR.sottoTipo = KeyboardSubType.basilare;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.keyboardsViewModel.Keyboard.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.KEYBOARD;
                newQR.sottoTipo = KeyboardSubType.completa;
                good = true;

            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC200S)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.SensoreRivelatore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_DEVICE;
                newQR.sottoTipo = RADIO_DEV_TYPE_T.MC200S;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_MC300)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.SensoreRivelatore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_DEVICE;
                newQR.sottoTipo = RADIO_DEV_TYPE_T.MC300;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT600W)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.SensoreRivelatore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_DEVICE;
                newQR.sottoTipo = RADIO_DEV_TYPE_T.QDT600W;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QIR200W)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.SensoreRivelatore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_DEVICE;
                newQR.sottoTipo = RADIO_DEV_TYPE_T.QIR200W;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_QDT200W)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.SensoreRivelatore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_DEVICE;
                newQR.sottoTipo = RADIO_DEV_TYPE_T.QDT200W;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_LETTOREDAFRUTTO)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.readersViewModel.Reader.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.READER;
                newQR.sottoTipo = ReaderSubType.dafrutto;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.expansionsViewModel.Expansion.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.EXPANSION;
                newQR.sottoTipo = ExpansionSubType.espansione5IO;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILE)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.nexusViewModel.Nexus.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.NEXUS;
                newQR.sottoTipo = NexusSubType.Comunicatore;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_COMUNICATOREMOBILEBAT)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.nexusViewModel.Nexus.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.NEXUS;
                newQR.sottoTipo = NexusSubType.ComunicatoreBatteria;
                good = true;
            }

            #region radio enrollment
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOCHIAVI)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.radioChiaviViewModel.Radiochiave.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI;
                newQR.sottoTipo = RadiochiaviSubType.Radiochiavi;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_RADIOREPEAT)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.ripetitoriViewModel.Ripetitore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RIPETITORI;
                newQR.sottoTipo = RipetitoriSubType.radiorepeater;
                good = true;
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_SIRENA_PIEZO)
            {
                if ((this.myVM as MyViewModelBase).MyParent.ver_1_1_0 || (this.myVM as MyViewModelBase).MyParent.ver_1_2_0 || (this.myVM as MyViewModelBase).MyParent.ver_1_3_0)
                {
                    newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sireneViewModel.Entity.deviceTypeValues;
                    newQR.tipo = OVVIO_ENT_PRG_ID_T.SIRENA_BUS;
                    newQR.sottoTipo = SireneBusSubType.SirenaBus;
                    good = true;
                }
                else
                {
                    good = false;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_SIRENA_RADIO)
            {
                if ((this.myVM as MyViewModelBase).MyParent.ver_1_3_0)
                {
                    newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sireneRadioViewModel.Entity.deviceTypeValues;
                    newQR.tipo = OVVIO_ENT_PRG_ID_T.SIRENA_RADIO;
                    newQR.sottoTipo = RADIO_DEV_TYPE_T.BY_SIRENA_RADIO;
                    good = true;
                }
                else
                {
                    good = false;
                }
            }
            else if (newQR.serialNumber.Substring(0, 3) == TalmenexOvvioSDK.Constants.PREFIX_HOTSPOTRADIO)
            {
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.radiosViewModel.RadioReceiver.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIORECEIVER;
                newQR.sottoTipo = RadioReceiverSubType.radioreceiver;
                good = true;
            }
            #endregion

            else
            {
                good = false;
            }
            return good;
        }

        /// <summary>
        /// Takes the first index that is both a candidate and available, then clears
        /// availableCandidate so that the next scan in the session moves on. available itself is
        /// left unchanged. Example: index 1 is a candidate but not available, and index 2 is both.
        /// Index 2 is picked and marked, the next call picks index 3, and once none are left
        /// EntityID becomes -99.
        /// </summary>
        private void preparaTastiere(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.keyboardsViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            // The slot number is taken from the combined candidate-and-available lookup just
            // above. A null there gives -1, which later becomes the -99 marker.
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.keyboardsViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                // An empty or null description becomes the default keyboard name, a space and the
                // index; index 2 gives the name followed by " 2". A typed description is kept.
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.Tastiera + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.keyboardsViewModel.Keyboard.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.KEYBOARD;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        /// <summary>
        /// Same reservation pattern for readers, with the default reader name as the fallback
        /// description.
        /// </summary>
        private void preparaLettori(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.readersViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.readersViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.Lettore + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.readersViewModel.Reader.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.READER;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        /// <summary>
        /// Same reservation pattern for wired expansions, with its own default name.
        /// </summary>
        private void preparaEspansioni(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.expansionsViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.expansionsViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.EspansioneFilare + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.expansionsViewModel.Expansion.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.EXPANSION;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        private void preparaNexus(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.nexusViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // Same pattern for communicators. EntityID is set before the candidate flag is
            // cleared; the order makes no difference to the result.
            if (availableIndex != -1)
            {
                (newQR as EntityModels).EntityID = availableIndex;
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.nexusViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.Comunicatore + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.nexusViewModel.Nexus.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.NEXUS;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        private void preparaRadioChiavi(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.radioChiaviViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // No default description is built for radio keys. On the manual path,
            // addDeviceManually has already copied the chosen user's description.
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.radioChiaviViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.radioChiaviViewModel.Radiochiave.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        private void preparaRipetitori(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.ripetitoriViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // As with radio keys, there is no default description here. The manual path takes it
            // from the chosen receiver.
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.ripetitoriViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.ripetitoriViewModel.Ripetitore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RIPETITORI;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        private void preparaSensoriRivelatori(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // Same reservation pattern for radio sensors, with the default sensor name and the
            // index as the fallback description.
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.SensoreRadio + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sensoriRivelatoriViewModel.SensoreRivelatore.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIO_DEVICE;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        private void preparaSirene(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.sireneViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // Same reservation pattern for bus sirens. decodeDevice calls it only after the
            // version check passes.
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.sireneViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.Sirena + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sireneViewModel.Entity.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.SIRENA_BUS;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }
        private void preparaSireneRadio(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.sireneRadioViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // Same reservation pattern for radio sirens. decodeDevice calls it only when ver_1_3_0
            // is set.
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.sireneRadioViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.SirenaRadio + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.sireneRadioViewModel.Entity.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.SIRENA_RADIO;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        private void preparaRicevitori(QRDevice newQR)
        {
            Index freeIndex = (this.myVM as MyViewModelBase).MyParent.radiosViewModel.avaibleIndexes.FirstOrDefault(a => a.availableCandidate && a.available);
            int availableIndex = freeIndex == null ? -1 : freeIndex.index;
            // Same reservation pattern for radio receivers, with its own default name.
            if (availableIndex != -1)
            {
                //imposto come non più availabile
                (this.myVM as MyViewModelBase).MyParent.radiosViewModel.avaibleIndexes.FirstOrDefault(a => a.index == availableIndex).availableCandidate = false;
                (newQR as EntityModels).EntityID = availableIndex;
                if (string.IsNullOrEmpty(newQR.Description))
                    (newQR as EntityModels).Description = ((this.myVM as MyViewModelBase).MyParent.MyParent as MainWindowViewModel).defValues.RicevitoreRadio + " " + availableIndex;
                newQR.deviceTypeValues = (this.myVM as MyViewModelBase).MyParent.radiosViewModel.RadioReceiver.deviceTypeValues;
                newQR.tipo = OVVIO_ENT_PRG_ID_T.RADIORECEIVER;
            }
            else if (availableIndex == -1)
            {
                (newQR as EntityModels).EntityID = -99;
            }
        }

        /// <summary>
        /// Sets the same error state and the same message as the -99 branches of addDevice, then
        /// follows the same timer rule.
        /// </summary>
        private void gestioneDispositiviEsauriti()
        {
            (this.myVM as MyViewModelBase).MyParent.enrollDone = false;
            (this.myVM as MyViewModelBase).MyParent.enrollError = true;
            (this.myVM as MyViewModelBase).MyParent.enrollMessage = "Dispositivi di questo tipo esauriti";
            (this.myVM as MyViewModelBase).MyParent.enrollingDevice.serialNumber = "";
            (this.myVM as MyViewModelBase).MyParent.enrollingDevice.Description = "";
            (this.myVM as MyViewModelBase).MyParent.enrollingDevice.sottoTipo = null;
            if (tokenSourceTime != null && lastMessage != (this.myVM as MyViewModelBase).MyParent.enrollMessage)
            {
                tokenSourceTime.Cancel();
                tokenSourceTime.Dispose();
            }
            Task.Run(async () => await timerPopup());
            lastMessage = (this.myVM as MyViewModelBase).MyParent.enrollMessage;
        }
        #endregion//subroutines

        #region my timer
        internal async Task Timer1Multi_tickAsync()
        {
            try
            {
                // Emptying lastMessage makes the first message of this session always cancel a
                // timer left from an earlier one.
                lastMessage = "";
                res = null;
                // A do-while loop: the body runs at least once, and running is checked only after
                // each one-second delay. The loop therefore ends at the first check after capture
                // stops.
                do
                {
                    if (qRCamera.myImage.Source != null)
                    {
                        // A new decoder is created for each pass. Decoding is attempted only when
                        // the preview has a source and a frame is available.
                        ZXing.BarcodeReader QrCodeDecoder = new ZXing.BarcodeReader();
                        if (qRCamera.latestFrame != null)
                        {
                            var result = QrCodeDecoder.Decode(qRCamera.latestFrame);
                            if (result != null)
                            {
                                // Results are passed on only while the capture device is running.
                                // A frame decoded just after capture stopped is therefore ignored.
                                if (qRCamera.captureDevice.IsRunning)
                                {
                                    // ZXing's Result.ToString gives the decoded text, which
                                    // ValidaQrDaCam then routes by prefix.
                                    ValidaQrDaCam(result.ToString());
                                }

                            }
                        }

                    }
                    // The one-second delay also throttles handling: a code held in view is
                    // processed about once per second, and each repeat reaches addDevice's
                    // duplicate branch.
                    await Task.Delay(1000);
                } while (qRCamera.running);

            }
            catch (System.Exception)
            {
                // Rethrowing ends the loop and faults the returned task.
                throw;
            }

        }
        #endregion
    }
}
