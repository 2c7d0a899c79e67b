/*
 * Declares the editor's sections and the list each one keeps. Every list section passes its title
 * to ListaViewModel, which stores it as Description and holds the entities in MyList. Each section
 * also gives MyList a typed alias whose getter and setter both go through MyList, so assigning the
 * alias is the same as assigning MyList. Sections without one list set Description in their
 * constructor and keep their data in properties that notify through Set. ZonesViewModel's and
 * PartitionsViewModel's add, edit, delete and alignment code reads and writes these same
 * collections through the aliases.
 */
using System.Collections.ObjectModel;
using Model;

namespace ViewModel
{
    /// <summary>
    /// A section showing one list of the open solution's entities. Assigning a new list (on load or
    /// when a restore point is restored) refreshes every binding of the section.
    /// </summary>
    public partial class ListaViewModel<T> : MyViewModelBase
    {
        public ListaViewModel(string description)
        {
            Description = description;
        }

        /// <summary>
        /// Starts as an empty collection, so the aliases and IdNonUsati can be read before any
        /// load. On an empty list IdNonUsati yields only 1. With ids 1, 2 and 4, Count is 3, so the
        /// range is 1 to 4 and 3 is the only free id.
        /// </summary>
        private ObservableCollection<T> _MyList = new ObservableCollection<T>();
        public ObservableCollection<T> MyList
        {
            get { return _MyList; }
            // The empty property name tells bindings that every property of the section changed.
            // Computed ones such as zonaSelezionata, terminaliLiberi and idLiberi are read again
            // along with the list. Set is not used here, so the notice is sent on every
            // assignment.
            set { _MyList = value; OnPropertyChanged(string.Empty); }
        }
    }

    #region Sistema
    public partial class CentraleViewModel : MyViewModelBase
    {
        public CentraleViewModel() { Description = "Parametri di Centrale"; }

        private Centrale _MyEntity;
        /// <summary>
        /// Notifies through Set, unlike MyList's setter, which sends the all-properties notice.
        /// </summary>
        public Centrale MyEntity
        {
            get { return _MyEntity; }
            set { Set(ref _MyEntity, value); }
        }
    }

    public partial class PartitionsViewModel : ListaViewModel<Partition>
    {
        public PartitionsViewModel() : base("Aree") { }
        /// <summary>
        /// Assigning this replaces the order that Allinea gives every per-partition list. Those
        /// lists agree with the new partitions only after AllineaPartizioni runs.
        /// </summary>
        public ObservableCollection<Partition> partitions { get => MyList; set => MyList = value; }
    }

    public partial class ZonesViewModel : ListaViewModel<ZonaBase>
    {
        public ZonesViewModel() : base("Zone") { }
        /// <summary>
        /// The same collection as MyList. Modify assigns it twice, first an empty collection and
        /// then a copy, and each assignment sends the all-properties notice.
        /// </summary>
        public ObservableCollection<ZonaBase> zones { get => MyList; set => MyList = value; }
        /// <summary>
        /// zonaSelezionata's setter keeps this equal to the zone chosen in the list, null included.
        /// </summary>
        private ZonaBase _selectedZone;
        /// <summary>The zone shown in the detail panel; of a double zone, the one whose tab is chosen.</summary>
        public ZonaBase selectedZone { get => _selectedZone; set => Set(ref _selectedZone, value); }
    }

    public partial class OutputsViewModel : ListaViewModel<Output>
    {
        public OutputsViewModel() : base("Uscite") { }
        /// <summary>
        /// Delete and AllineaPartizioni walk every output's attivazioni through this alias.
        /// </summary>
        public ObservableCollection<Output> outputs { get => MyList; set => MyList = value; }
    }

    public partial class PanelUserProfilesViewModel : ListaViewModel<PanelUserProfile>
    {
        public PanelUserProfilesViewModel() : base("Profili") { }
        /// <summary>
        /// AllineaPartizioni gives each profile's partitions the solution's partition order.
        /// </summary>
        public ObservableCollection<PanelUserProfile> panelUserProfiles { get => MyList; set => MyList = value; }
    }

    public partial class PanelUsersViewModel : ListaViewModel<PanelUser>
    {
        public PanelUsersViewModel() : base("Utenti") { }
        /// <summary>
        /// AllineaPartizioni aligns the partitions of every macro in each user's macroList.
        /// </summary>
        public ObservableCollection<PanelUser> panelUsers { get => MyList; set => MyList = value; }
    }
    #endregion Sistema

    #region Programmazione
    public partial class ExceptionsViewModel : ListaViewModel<Exception>
    {
        public ExceptionsViewModel() : base("Eccezioni temporali") { }
        public ObservableCollection<Exception> exceptions { get => MyList; set => MyList = value; }
    }

    public partial class LineeAttivazioneViewModel : ListaViewModel<LineaAttivazione>
    {
        public LineeAttivazioneViewModel() : base("Linee di Attivazione") { }
        public ObservableCollection<LineaAttivazione> linee { get => MyList; set => MyList = value; }
    }

    public partial class ScenariAttivazioneViewModel : ListaViewModel<ScenarioAttivazione>
    {
        public ScenariAttivazioneViewModel() : base("Scenari di Attivazione") { }
        public ObservableCollection<ScenarioAttivazione> ScenariAttivazione { get => MyList; set => MyList = value; }
    }

    public partial class AutomatismiViewModel : ListaViewModel<Automatismo>
    {
        public AutomatismiViewModel() : base("Automatismi") { }
        public ObservableCollection<Automatismo> automatismi { get => MyList; set => MyList = value; }
    }

    public partial class AutoarmingsViewModel : ListaViewModel<AutoArming>
    {
        public AutoarmingsViewModel() : base("Autoinserimenti") { }
        /// <summary>
        /// AllineaPartizioni aligns both the triggers nested in each listaTrigger group and those
        /// in listaTriggerAlternativi.
        /// </summary>
        public ObservableCollection<AutoArming> autoarmings { get => MyList; set => MyList = value; }
    }
    #endregion Programmazione

    #region Periferiche
    /// <summary>The page adding and enrolling the devices of every kind.</summary>
    public partial class DispositiviBusViewModel : MyViewModelBase
    {
        /// <summary>
        /// Its dispositivi list starts with the panel's own tile. ZonesViewModel uses index 0 as
        /// place 0 and skips it when listing bus devices.
        /// </summary>
        public DispositiviBusViewModel() { Description = "Periferiche su Bus"; }
    }

    public partial class KeyboardsViewModel : ListaViewModel<KeyboardBase>
    {
        public KeyboardsViewModel() : base("Tastiere") { }
        /// <summary>
        /// Each keyboard's partitions are aligned by AllineaPartizioni.
        /// </summary>
        public ObservableCollection<KeyboardBase> keyboards { get => MyList; set => MyList = value; }
    }

    public partial class ReadersViewModel : ListaViewModel<Reader>
    {
        public ReadersViewModel() : base("Lettori") { }
        /// <summary>
        /// Each reader's partitions are aligned by AllineaPartizioni.
        /// </summary>
        public ObservableCollection<Reader> readers { get => MyList; set => MyList = value; }
    }

    public partial class ExpansionsViewModel : ListaViewModel<Expansion>
    {
        public ExpansionsViewModel() : base("Espansioni") { }
        public ObservableCollection<Expansion> expansions { get => MyList; set => MyList = value; }
    }

    public partial class NexusViewModel : ListaViewModel<Nexus>
    {
        public NexusViewModel() : base("Nexus") { }
        public ObservableCollection<Nexus> nexusList { get => MyList; set => MyList = value; }
    }

    public partial class SireneViewModel : ListaViewModel<Sirena>
    {
        /// <summary>
        /// There is no typed alias, so Delete and AllineaPartizioni read sirens and their
        /// attivazioni through MyList.
        /// </summary>
        public SireneViewModel() : base("Sirene") { }
    }

    public partial class RadiosViewModel : ListaViewModel<RadioReceiver>
    {
        public RadiosViewModel() : base("Ricevitori radio") { }
        public ObservableCollection<RadioReceiver> radios { get => MyList; set => MyList = value; }
    }

    public partial class RipetitoriViewModel : ListaViewModel<Ripetitore>
    {
        public RipetitoriViewModel() : base("Ripetitori") { }
        public ObservableCollection<Ripetitore> ripetitori { get => MyList; set => MyList = value; }
    }

    public partial class RadioChiaviViewModel : ListaViewModel<Radiochiave>
    {
        public RadioChiaviViewModel() : base("Radio chiavi") { }
        public ObservableCollection<Radiochiave> radioChiavi { get => MyList; set => MyList = value; }
    }

    public partial class SensoriRivelatoriViewModel : ListaViewModel<SensoreRivelatoreBase>
    {
        public SensoriRivelatoriViewModel() : base("Sensori e rivelatori") { }
        public ObservableCollection<SensoreRivelatoreBase> sensoriRivelatori { get => MyList; set => MyList = value; }
    }

    public partial class SireneRadioViewModel : ListaViewModel<SirenaRadio>
    {
        /// <summary>
        /// There is no typed alias, so radio sirens' attivazioni are read through MyList by Delete
        /// and AllineaPartizioni.
        /// </summary>
        public SireneRadioViewModel() : base("Sirene Radio") { }
    }
    #endregion Periferiche

    #region Notifiche
    public partial class StazioniVigilanzaViewModel : ListaViewModel<StazioneVigilanza>
    {
        public StazioniVigilanzaViewModel() : base("Stazioni Vigilanza") { }
        /// <summary>
        /// Each station's partitions are aligned by AllineaPartizioni.
        /// </summary>
        public ObservableCollection<StazioneVigilanza> stazioniVigilanza { get => MyList; set => MyList = value; }
    }

    public partial class NotificheUtenzaViewModel : MyViewModelBase
    {
        /// <summary>
        /// Keeps one collection per notification channel, each notified through Set and null until
        /// assigned.
        /// </summary>
        public NotificheUtenzaViewModel() { Description = "Notifiche utenza"; }

        private ObservableCollection<NotificaUtenzaChiamata> _notificheUtenzaChiamate;
        public ObservableCollection<NotificaUtenzaChiamata> notificheUtenzaChiamate { get => _notificheUtenzaChiamate; set => Set(ref _notificheUtenzaChiamate, value); }

        private ObservableCollection<NotificaUtenzaSMS> _notificheUtenzaSMS;
        public ObservableCollection<NotificaUtenzaSMS> notificheUtenzaSMS { get => _notificheUtenzaSMS; set => Set(ref _notificheUtenzaSMS, value); }

        private ObservableCollection<NotificaUtenzaEmail> _notificheUtenzaEmail;
        public ObservableCollection<NotificaUtenzaEmail> notificheUtenzaEmail { get => _notificheUtenzaEmail; set => Set(ref _notificheUtenzaEmail, value); }

        private ObservableCollection<NotificaUtenzaPush> _notificheUtenzaPush;
        public ObservableCollection<NotificaUtenzaPush> notificheUtenzaPush { get => _notificheUtenzaPush; set => Set(ref _notificheUtenzaPush, value); }
    }

    /// <summary>Notifications to the supervision stations, digital (MyList) and tones.</summary>
    public partial class NotificheVigilanzaViewModel : ListaViewModel<NotificaVigilanzaDigital>
    {
        public NotificheVigilanzaViewModel() : base("Notifiche vigilanza") { }
        /// <summary>
        /// MyList holds only the digital notifications.
        /// </summary>
        public ObservableCollection<NotificaVigilanzaDigital> notificheVigilanzaDigital { get => MyList; set => MyList = value; }
    }
    #endregion Notifiche

    /// <summary>The compliance check window opened from the panel parameters.</summary>
    public partial class NormativaWindowViewModel : MyViewModelBase
    {
    }
}
