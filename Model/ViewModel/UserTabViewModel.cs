using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Model;

namespace ViewModel
{
    /// <summary>
    /// View model of one solution tab of the main window: the open solution loaded into its
    /// sections, the tab's dialogs and commands, and the history of the changes not saved yet.
    /// </summary>
    public partial class UserTabViewModel : BindableBase
    {
        #region Constructor
        public UserTabViewModel(MainWindowViewModel parent, Soluzione soluzione)
        {
            MyParent = parent;
            db = parent?.db ?? new DataBaseManager();
            sezioni = new ObservableCollection<MyViewModelBase>
            {
                centraleViewModel, partitionsViewModel, zonesViewModel, outputsViewModel, panelUserProfilesViewModel, panelUsersViewModel,
                exceptionsViewModel, lineeAttivazioneViewModel, scenariAttivazioneViewModel, automatismiViewModel, autoarmingsViewModel,
                dispositiviBusViewModel, keyboardsViewModel, readersViewModel, expansionsViewModel, nexusViewModel, sireneViewModel,
                radiosViewModel, ripetitoriViewModel, radioChiaviViewModel, tastiereRadioViewModel, sensoriRivelatoriViewModel, sireneRadioViewModel,
                stazioniVigilanzaViewModel, notificheUtenzaViewModel, notificheVigilanzaViewModel, loggerViewModel
            };
            foreach (MyViewModelBase sezione in sezioni)
                sezione.MyParent = this;
            _SelectedItemViewModel = centraleViewModel;
            normativaWindowViewModel.MyParent = this;
            monitorWindowViewModel.MyParent = this;
            Carica(soluzione);
            snapshot = Dati(ToSoluzione());
            panelTypeMigra = configuration.panelType;
            serialeCentraleMigra = configuration.serialeCentrale;

            SaveCommand = new RelayCommand(p => Save());
            SaveAsCommand = new RelayCommand(p => SaveAs(p as string));
            SaveAsTemplateCommand = new RelayCommand(p => SaveAsTemplate(p as string));
            MigraCommand = new RelayCommand(p => Migra());
            ApriConfCommand = new RelayCommand(p => isConfOpen = true);
            ApriSaveAsCommand = new RelayCommand(p => isSaveAsOpen = true);
            ApriSaveAsTemplateCommand = new RelayCommand(p => isSaveAsTemplateOpen = true);
            ApriMigraCommand = new RelayCommand(p => isMigraOpen = true);
            ApriStoricoCommand = new RelayCommand(p => { OnPropertyChanged(nameof(cronologia)); isStoricoOpen = true; });
            NuovoPuntoRipristinoCommand = new RelayCommand(p => NuovoPuntoRipristino(p as string));
            RipristinaCommand = new RelayCommand(p => Ripristina((Storico)p));
        }
        #endregion Constructor

        #region Parent
        /// <summary>The main window's view model holding this tab.</summary>
        public MainWindowViewModel MyParent { get; set; }

        /// <summary>The database the tab saves to: the main window's.</summary>
        public DataBaseManager db { get; set; }
        #endregion Parent

        #region Sections
        public CentraleViewModel centraleViewModel { get; } = new CentraleViewModel();
        public PartitionsViewModel partitionsViewModel { get; } = new PartitionsViewModel();
        public ZonesViewModel zonesViewModel { get; } = new ZonesViewModel();
        public OutputsViewModel outputsViewModel { get; } = new OutputsViewModel();
        public PanelUserProfilesViewModel panelUserProfilesViewModel { get; } = new PanelUserProfilesViewModel();
        public PanelUsersViewModel panelUsersViewModel { get; } = new PanelUsersViewModel();
        public ExceptionsViewModel exceptionsViewModel { get; } = new ExceptionsViewModel();
        public LineeAttivazioneViewModel lineeAttivazioneViewModel { get; } = new LineeAttivazioneViewModel();
        public ScenariAttivazioneViewModel scenariAttivazioneViewModel { get; } = new ScenariAttivazioneViewModel();
        public AutomatismiViewModel automatismiViewModel { get; } = new AutomatismiViewModel();
        public AutoarmingsViewModel autoarmingsViewModel { get; } = new AutoarmingsViewModel();
        public DispositiviBusViewModel dispositiviBusViewModel { get; } = new DispositiviBusViewModel();
        public KeyboardsViewModel keyboardsViewModel { get; } = new KeyboardsViewModel();
        public ReadersViewModel readersViewModel { get; } = new ReadersViewModel();
        public ExpansionsViewModel expansionsViewModel { get; } = new ExpansionsViewModel();
        public NexusViewModel nexusViewModel { get; } = new NexusViewModel();
        public SireneViewModel sireneViewModel { get; } = new SireneViewModel();
        public RadiosViewModel radiosViewModel { get; } = new RadiosViewModel();
        public RipetitoriViewModel ripetitoriViewModel { get; } = new RipetitoriViewModel();
        public RadioChiaviViewModel radioChiaviViewModel { get; } = new RadioChiaviViewModel();
        public SensoriRivelatoriViewModel sensoriRivelatoriViewModel { get; } = new SensoriRivelatoriViewModel();
        public SireneRadioViewModel sireneRadioViewModel { get; } = new SireneRadioViewModel();
        public StazioniVigilanzaViewModel stazioniVigilanzaViewModel { get; } = new StazioniVigilanzaViewModel();
        public NotificheUtenzaViewModel notificheUtenzaViewModel { get; } = new NotificheUtenzaViewModel();
        public NotificheVigilanzaViewModel notificheVigilanzaViewModel { get; } = new NotificheVigilanzaViewModel();
        public MonitorWindowViewModel monitorWindowViewModel { get; } = new MonitorWindowViewModel();
        /// <summary>The event log read from the panel (loggerRT); the panel read itself has no code here.</summary>
        public LoggerViewModel loggerViewModel { get; } = new LoggerViewModel();
        public NormativaWindowViewModel normativaWindowViewModel { get; } = new NormativaWindowViewModel();

        /// <summary>The sections, in the order the tab's menu lists them.</summary>
        public ObservableCollection<MyViewModelBase> sezioni { get; }

        private object _SelectedItemViewModel;
        /// <summary>
        /// The section the tab shows. Leaving a section records its changes in storici. The menu
        /// clears its selection before selecting a section again (UserTabControl.Vm_PropertyChanged):
        /// null is ignored, so the tab always shows a section and that reselection ends.
        /// </summary>
        public object SelectedItemViewModel
        {
            get { return _SelectedItemViewModel; }
            set
            {
                if (value == null)
                    return;
                // Partitions renamed in their section: the per-partition lists take the new names.
                if (_SelectedItemViewModel == partitionsViewModel)
                    partitionsViewModel.AllineaPartizioni();
                Registra((_SelectedItemViewModel as MyViewModelBase)?.Description);
                Set(ref _SelectedItemViewModel, value);
            }
        }

        private bool _isWindowOpen;
        /// <summary>True while the compliance check window is open.</summary>
        public bool isWindowOpen
        {
            get { return _isWindowOpen; }
            set { Set(ref _isWindowOpen, value); }
        }
        #endregion Sections

        #region Solution
        private Configuration _configuration;
        /// <summary>The open solution; its Description is the tab's header.</summary>
        public Configuration configuration
        {
            get { return _configuration; }
            set { Set(ref _configuration, value); }
        }

        /// <summary>The solution as loaded: the lists that no section shows go back from it.</summary>
        private Soluzione soluzione;

        private void Carica(Soluzione s)
        {
            soluzione = s;
            configuration = s.config;
            centraleViewModel.MyEntity = s.centrale;
            // The time zone is stored by its ID; as the import does, an empty ID means the default zone.
            if (s.centrale != null)
                s.centrale.timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(string.IsNullOrEmpty(s.centrale.timeZoneID) ? "W. Europe Standard Time" : s.centrale.timeZoneID);
            partitionsViewModel.partitions = new ObservableCollection<Partition>(s.aree);
            zonesViewModel.zones = new ObservableCollection<ZonaBase>(s.zoneFilari.Cast<ZonaBase>().Concat(s.zoneReed).Concat(s.zoneMems).Concat(s.zonePir).Concat(s.zonePirMicro).Concat(s.zoneAntimaskRadio));
            outputsViewModel.outputs = new ObservableCollection<Output>(s.uscite);
            panelUserProfilesViewModel.panelUserProfiles = new ObservableCollection<PanelUserProfile>(s.profili);
            panelUsersViewModel.panelUsers = new ObservableCollection<PanelUser>(s.utenti);
            // Each user's profile is the solution's profile with its number again, so that a renamed profile shows its new name.
            foreach (PanelUser u in s.utenti)
                u.profile = s.profili.FirstOrDefault(p => p.EntityID == u.profile?.EntityID);
            exceptionsViewModel.exceptions = new ObservableCollection<Model.Exception>(s.eccezioni);
            lineeAttivazioneViewModel.linee = new ObservableCollection<LineaAttivazione>(s.linee);
            scenariAttivazioneViewModel.ScenariAttivazione = new ObservableCollection<ScenarioAttivazione>(s.scenari);
            automatismiViewModel.automatismi = new ObservableCollection<Automatismo>(s.automatismi);
            autoarmingsViewModel.autoarmings = new ObservableCollection<AutoArming>(s.autoarmings);
            keyboardsViewModel.keyboards = new ObservableCollection<KeyboardBase>(s.tastiere.Concat(s.tastiereComplete));
            readersViewModel.readers = new ObservableCollection<Reader>(s.lettori);
            expansionsViewModel.expansions = new ObservableCollection<Expansion>(s.espansioni);
            nexusViewModel.nexusList = new ObservableCollection<Model.Nexus>(s.nexus);
            // The caller-ID macros' user is one of their own users again, by its index, as the import links it.
            foreach (MacroCallerID m in s.nexus.SelectMany(n => n.macroListCallerID))
                m.selectedUser = m.panelUsers.FirstOrDefault(u => u.EntityID == m.selectedIndexUser);
            sireneViewModel.MyList = new ObservableCollection<Sirena>(s.sirene);
            radiosViewModel.radios = new ObservableCollection<RadioReceiver>(s.ricevitoriRadio);
            ripetitoriViewModel.ripetitori = new ObservableCollection<Ripetitore>(s.ripetitoriRadio);
            radioChiaviViewModel.radioChiavi = new ObservableCollection<Radiochiave>(s.radiochiavi);
            tastiereRadioViewModel.tastiereRadio = new ObservableCollection<TastieraRadio>(s.tastiereRadio);
            sensoriRivelatoriViewModel.sensoriRivelatori = new ObservableCollection<SensoreRivelatoreBase>(s.sensoriMC200S.Cast<SensoreRivelatoreBase>().Concat(s.sensoriMC300).Concat(s.sensoriQDT600W).Concat(s.sensoriQIR200W).Concat(s.sensoriQDT200W));
            sireneRadioViewModel.MyList = new ObservableCollection<SirenaRadio>(s.sireneRadio);
            stazioniVigilanzaViewModel.stazioniVigilanza = new ObservableCollection<StazioneVigilanza>(s.stazioni);
            notificheUtenzaViewModel.notificheUtenzaChiamate = new ObservableCollection<NotificaUtenzaChiamata>(s.notificheUtenza.OfType<NotificaUtenzaChiamata>());
            notificheUtenzaViewModel.notificheUtenzaSMS = new ObservableCollection<NotificaUtenzaSMS>(s.notificheUtenza.OfType<NotificaUtenzaSMS>());
            notificheUtenzaViewModel.notificheUtenzaEmail = new ObservableCollection<NotificaUtenzaEmail>(s.notificheUtenza.OfType<NotificaUtenzaEmail>());
            notificheUtenzaViewModel.notificheUtenzaPush = new ObservableCollection<NotificaUtenzaPush>(s.notificheUtenza.OfType<NotificaUtenzaPush>());
            CaricaNotificheVigilanza(s);
            partitionsViewModel.AllineaPartizioni();
            scenariAttivazioneViewModel.Collega();
        }

        /// <summary>The solution as the sections hold it now, in the shape the database and the files take.</summary>
        public Soluzione ToSoluzione()
        {
            NotificheUtenzaViewModel n = notificheUtenzaViewModel;
            List<ZonaBase> zone = zonesViewModel.zones.ToList();
            List<SensoreRivelatoreBase> sensori = sensoriRivelatoriViewModel.sensoriRivelatori.ToList();
            return new Soluzione
            {
                config = configuration,
                centrale = centraleViewModel.MyEntity,
                eventiSia = soluzione.eventiSia,
                attivazioniSirene = centraleViewModel.MyEntity?.attivazioniSirene ?? soluzione.attivazioniSirene,
                aree = partitionsViewModel.partitions.ToList(),
                eccezioni = exceptionsViewModel.exceptions.ToList(),
                zoneFilari = zone.OfType<ZonaFilare>().ToList(),
                zoneReed = zone.OfType<ZonaReedRadio>().ToList(),
                zoneMems = zone.OfType<ZonaMemsRadio>().ToList(),
                zonePir = zone.OfType<ZonaPirRadio>().ToList(),
                zonePirMicro = zone.OfType<ZonaPirMicrowaveRadio>().ToList(),
                zoneAntimaskRadio = zone.OfType<ZonaAntimaskRadio>().ToList(),
                uscite = outputsViewModel.outputs.ToList(),
                profili = panelUserProfilesViewModel.panelUserProfiles.ToList(),
                utenti = panelUsersViewModel.panelUsers.ToList(),
                stazioni = stazioniVigilanzaViewModel.stazioniVigilanza.ToList(),
                notificheUtenza = n.notificheUtenzaChiamate.Cast<NotificaBase>().Concat(n.notificheUtenzaSMS).Concat(n.notificheUtenzaEmail).Concat(n.notificheUtenzaPush).ToList(),
                notificheVigilanza = notificheVigilanzaViewModel.notificheVigilanzaDigital.Cast<NotificaVigilanza>().Concat(notificheVigilanzaViewModel.notificheVigilanzaTones).ToList(),
                linee = lineeAttivazioneViewModel.linee.ToList(),
                scenari = scenariAttivazioneViewModel.ScenariAttivazione.ToList(),
                automatismi = automatismiViewModel.automatismi.ToList(),
                autoarmings = autoarmingsViewModel.autoarmings.ToList(),
                espansioni = expansionsViewModel.expansions.ToList(),
                sirene = sireneViewModel.MyList.ToList(),
                sireneRadio = sireneRadioViewModel.MyList.ToList(),
                ricevitoriRadio = radiosViewModel.radios.ToList(),
                ripetitoriRadio = ripetitoriViewModel.ripetitori.ToList(),
                radiochiavi = radioChiaviViewModel.radioChiavi.ToList(),
                tastiereRadio = tastiereRadioViewModel.tastiereRadio.ToList(),
                tastiere = keyboardsViewModel.keyboards.Where(k => !(k is Keyboard)).ToList(),
                tastiereComplete = keyboardsViewModel.keyboards.OfType<Keyboard>().ToList(),
                lettori = readersViewModel.readers.ToList(),
                nexus = nexusViewModel.nexusList.ToList(),
                sensoriMC200S = sensori.OfType<MC200S>().ToList(),
                sensoriMC300 = sensori.OfType<MC300>().ToList(),
                sensoriQDT600W = sensori.OfType<QDT600W>().ToList(),
                sensoriQIR200W = sensori.OfType<QIR200W>().ToList(),
                sensoriQDT200W = sensori.OfType<QDT200W>().ToList(),
            };
        }

        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Soluzione));

        /// <summary>
        /// Writes the solution without its view-only fields, which the print and the lists fill and
        /// which are no change: the print's descriptions (names holding "descr", or ending in "Str"
        /// or "String"), its copies of the macros' flags (macro0_IsAntiintrusione…) and the ticks of the rows (isChecked).
        /// </summary>
        private static readonly XmlSerializer confronto = new XmlSerializer(typeof(Soluzione), SoloDati());

        private static XmlAttributeOverrides SoloDati()
        {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            foreach (Type tipo in typeof(BaseEntity).Assembly.GetTypes().Where(t => t.Namespace == "Model"))
                foreach (PropertyInfo campo in tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (campo.Name == nameof(BaseEntity.isChecked) || campo.Name.EndsWith("Str") || campo.Name.EndsWith("String")
                        || (campo.Name.StartsWith("macro") && campo.Name.Contains("_Is"))
                        || (campo.Name != nameof(BaseEntity.Description) && campo.Name.IndexOf("descr", StringComparison.OrdinalIgnoreCase) >= 0))
                        overrides.Add(tipo, campo.Name, new XmlAttributes { XmlIgnore = true });
            return overrides;
        }

        private static string Xml(Soluzione s, XmlSerializer scrittore = null)
        {
            StringWriter xml = new StringWriter();
            (scrittore ?? serializer).Serialize(xml, s);
            return xml.ToString();
        }

        /// <summary>The solution's data, what tells a change: its XML without the view-only fields.</summary>
        private static string Dati(Soluzione s) => Xml(s, confronto);

        /// <summary>A solution read back from its XML; as on import, the seven weekday lists the constructors add come first and go.</summary>
        private static Soluzione DaXml(string xml)
        {
            Soluzione s = (Soluzione)serializer.Deserialize(new StringReader(xml));
            s.automatismi.ForEach(a => a.listaTrigger.RemoveRange(0, 7));
            s.autoarmings.ForEach(a => a.listaTrigger.RemoveRange(0, 7));
            return s;
        }
        #endregion Solution

        #region Storico
        private readonly ObservableCollection<Storico> _storici = new ObservableCollection<Storico>();

        /// <summary>The restore points recorded by the user: they stay after a save and are no unsaved change.</summary>
        public ObservableCollection<Storico> puntiRipristino { get; } = new ObservableCollection<Storico>();

        /// <summary>What the history dialog lists: the restore points and the unsaved changes, oldest first.</summary>
        public List<Storico> cronologia => puntiRipristino.Concat(storici).OrderBy(s => s.dataOra).ToList();

        /// <summary>The solution's data (Dati) when last saved or recorded.</summary>
        private string snapshot;

        /// <summary>
        /// The changes not saved yet, oldest first; the window asks before closing while it holds any.
        /// Reading it first records the current state when it differs from the last one recorded.
        /// </summary>
        public ObservableCollection<Storico> storici
        {
            get
            {
                Registra((SelectedItemViewModel as MyViewModelBase)?.Description);
                return _storici;
            }
        }

        /// <summary>The tab has changes not saved (or a configuration just read): closing it asks first.</summary>
        public bool nonSalvata => storici.Count > 0 || JustRead;

        /// <summary>Records the current state when it changed since the last record.</summary>
        private void Registra(string description)
        {
            if (soluzione == null)
                return;
            Soluzione s = ToSoluzione();
            string dati = Dati(s);
            if (dati == snapshot)
                return;
            snapshot = dati;
            _storici.Add(new Storico { dataOra = DateTime.Now, Description = description, xml = Xml(s) });
        }

        /// <summary>The note of the next restore point (the form's txtNote).</summary>
        public string notePuntoRipristino { get; set; }

        /// <summary>Records the current state as a restore point, after the changes made since the last record.</summary>
        private void NuovoPuntoRipristino(string description)
        {
            Registra((SelectedItemViewModel as MyViewModelBase)?.Description);
            puntiRipristino.Add(new Storico { dataOra = DateTime.Now, Description = description, note = notePuntoRipristino, xml = Xml(ToSoluzione()) });
            OnPropertyChanged(nameof(cronologia));
        }

        /// <summary>Takes the name the open list stored for this solution: the rename is no unsaved change.</summary>
        public void Rinomina(string nome)
        {
            Registra((SelectedItemViewModel as MyViewModelBase)?.Description);
            configuration.Description = nome;
            snapshot = Dati(ToSoluzione());
        }

        /// <summary>
        /// Brings the sections back to a recorded state; the state left is recorded first, and the state
        /// restored after it, under the restore's description, as any other unsaved change.
        /// </summary>
        private void Ripristina(Storico storico)
        {
            Registra((SelectedItemViewModel as MyViewModelBase)?.Description);
            Carica(DaXml(storico.xml));
            Registra(storico.Description);
            OnPropertyChanged(nameof(cronologia));
        }
        #endregion Storico

        #region Commands
        public RelayCommand SaveCommand { get; }
        /// <summary>Parameter: the new solution's name.</summary>
        public RelayCommand SaveAsCommand { get; }
        /// <summary>Parameter: the template's name; its panel size is panelTypeTemplate.</summary>
        public RelayCommand SaveAsTemplateCommand { get; }
        public RelayCommand MigraCommand { get; }
        public RelayCommand ApriConfCommand { get; }
        public RelayCommand ApriSaveAsCommand { get; }
        public RelayCommand ApriSaveAsTemplateCommand { get; }
        public RelayCommand ApriMigraCommand { get; }
        /// <summary>Opens the history; the list first records the changes made since the last record.</summary>
        public RelayCommand ApriStoricoCommand { get; }
        /// <summary>Parameter: the restore point's description.</summary>
        public RelayCommand NuovoPuntoRipristinoCommand { get; }
        /// <summary>Parameter: the Storico to go back to.</summary>
        public RelayCommand RipristinaCommand { get; }

        /// <summary>Stores the solution as the sections hold it; the history of unsaved changes empties, the restore points stay.</summary>
        public bool Save()
        {
            return Prova(() =>
            {
                configuration.dataUltimaModifica = DateTime.Now;
                Soluzione s = ToSoluzione();
                db.SaveSoluzione(s);
                _storici.Clear();
                snapshot = Dati(s);
                JustRead = false;
                MyParent?.Aggiorna();
            });
        }

        /// <summary>Stores the solution under a new number and name; the tab goes on with the new solution.</summary>
        public void SaveAs(string nome)
        {
            if (string.IsNullOrWhiteSpace(nome))
            {
                isDescriptionEmpty = true;
                return;
            }
            if (Prova(() =>
            {
                configuration.EntityID = db.GetMaxIdVarie("Soluzioni", "EntityID") + 1;
                configuration.Description = nome;
                configuration.isTemplate = false;
                configuration.predefinito = false;
            }) && Save())
                isSaveAsOpen = false;
        }

        /// <summary>Stores a copy of the solution as a template of the chosen panel size; the tab stays on the solution.</summary>
        public void SaveAsTemplate(string nome)
        {
            if (string.IsNullOrWhiteSpace(nome))
            {
                isDescriptionEmpty = true;
                return;
            }
            if (Prova(() =>
            {
                Soluzione template = DaXml(Xml(ToSoluzione()));
                template.config.EntityID = db.GetMaxIdVarie("Soluzioni", "EntityID") + 1;
                template.config.Description = nome;
                template.config.isTemplate = true;
                template.config.predefinito = false;
                template.config.panelType = panelTypeTemplate;
                template.config.dataUltimaModifica = DateTime.Now;
                db.SaveSoluzione(template);
                MyParent?.Aggiorna();
            }))
                isSaveAsTemplateOpen = false;
        }

        /// <summary>Moves the solution to the chosen panel size and serial, and saves it.</summary>
        public void Migra()
        {
            if (Prova(() =>
            {
                configuration.panelType = panelTypeMigra;
                configuration.serialeCentrale = serialeCentraleMigra;
                centraleViewModel.MyEntity.serialNumber = serialeCentraleMigra;
            }) && Save())
                isMigraOpen = false;
        }

        private bool Prova(Action azione)
        {
            try
            {
                azione();
                return true;
            }
            catch (System.Exception ex)
            {
                return Errore(ex);
            }
        }
        #endregion Commands

        #region Dialogs
        private bool _isConfOpen, _isSaveAsOpen, _isSaveAsTemplateOpen, _isMigraOpen, _isStoricoOpen, _isDescriptionEmpty;
        /// <summary>The connection settings dialog is open.</summary>
        public bool isConfOpen { get => _isConfOpen; set => Set(ref _isConfOpen, value); }
        public bool isSaveAsOpen { get => _isSaveAsOpen; set => Set(ref _isSaveAsOpen, value); }
        public bool isSaveAsTemplateOpen { get => _isSaveAsTemplateOpen; set => Set(ref _isSaveAsTemplateOpen, value); }
        public bool isMigraOpen { get => _isMigraOpen; set => Set(ref _isMigraOpen, value); }
        public bool isStoricoOpen { get => _isStoricoOpen; set => Set(ref _isStoricoOpen, value); }
        /// <summary>A save was refused for an empty name; the view shows its warning while true.</summary>
        public bool isDescriptionEmpty { get => _isDescriptionEmpty; set => Set(ref _isDescriptionEmpty, value); }

        /// <summary>The panel sizes a solution can be saved as template for or migrated to.</summary>
        public PanelTypes[] tagliCentrale { get; } = { PanelTypes.size25, PanelTypes.size65, PanelTypes.size125 };

        private PanelTypes _panelTypeTemplate = PanelTypes.size25;
        public PanelTypes panelTypeTemplate { get => _panelTypeTemplate; set => Set(ref _panelTypeTemplate, value); }

        private PanelTypes _panelTypeMigra;
        public PanelTypes panelTypeMigra { get => _panelTypeMigra; set => Set(ref _panelTypeMigra, value); }

        private string _serialeCentraleMigra;
        public string serialeCentraleMigra { get => _serialeCentraleMigra; set => Set(ref _serialeCentraleMigra, value); }

        private IEnumerable<string> _usbPorts = new string[0];
        /// <summary>The serial ports found on this computer; the view fills it.</summary>
        public IEnumerable<string> usbPorts { get => _usbPorts; set => Set(ref _usbPorts, value); }

        private object _myCam;
        /// <summary>The camera chosen for reading QR codes (a capture device entry of the view); null takes the last one found.</summary>
        public dynamic myCam { get => _myCam; set => Set(ref _myCam, (object)value); }
        #endregion Dialogs

        #region Panel
        // No code here talks to a panel: these hold the state the tab's panel dialogs show.
        private bool _JustRead;
        /// <summary>True after the configuration was read from a panel and not saved yet.</summary>
        public bool JustRead { get => _JustRead; set => Set(ref _JustRead, value); }

        private string[] _files;
        /// <summary>The firmware package files chosen.</summary>
        public string[] files { get => _files; set => Set(ref _files, value); }

        private bool _selectFileEnabled = true, _startUpdateVisible, _uploadSuccessful, _updateSuccessful;
        public bool selectFileEnabled { get => _selectFileEnabled; set => Set(ref _selectFileEnabled, value); }
        public bool startUpdateVisible { get => _startUpdateVisible; set => Set(ref _startUpdateVisible, value); }
        public bool uploadSuccessful { get => _uploadSuccessful; set => Set(ref _uploadSuccessful, value); }
        public bool updateSuccessful { get => _updateSuccessful; set => Set(ref _updateSuccessful, value); }

        private string _uploadSuccessfulString, _updateSuccessfulString;
        public string uploadSuccessfulString { get => _uploadSuccessfulString; set => Set(ref _uploadSuccessfulString, value); }
        public string updateSuccessfulString { get => _updateSuccessfulString; set => Set(ref _updateSuccessfulString, value); }

        private bool _enrollDone, _enrollError;
        private string _enrollMessage;
        /// <summary>State of the enrolment of a device by its QR code.</summary>
        public bool enrollDone { get => _enrollDone; set => Set(ref _enrollDone, value); }
        public bool enrollError { get => _enrollError; set => Set(ref _enrollError, value); }
        public string enrollMessage { get => _enrollMessage; set => Set(ref _enrollMessage, value); }
        #endregion Panel
    }

    /// <summary>One state of the solution in the history of unsaved changes, or a restore point.</summary>
    public class Storico
    {
        public DateTime dataOra { get; set; }
        /// <summary>The section changed, or the restore point's description.</summary>
        public string Description { get; set; }
        /// <summary>The restore point's note; none for an unsaved change.</summary>
        public string note { get; set; }
        /// <summary>The whole solution as XML.</summary>
        internal string xml { get; set; }
    }
}
