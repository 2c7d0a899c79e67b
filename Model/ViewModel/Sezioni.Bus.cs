using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    #region Indici
    public partial class ListaViewModel<T>
    {
        /// <summary>How many devices of this kind the solution takes: indexes 1 to capacita.</summary>
        public int capacita { get; set; } = 32;

        private List<Index> _avaibleIndexes = new List<Index>();
        /// <summary>
        /// The kind's indexes; available tells whether no device of the list holds it, availableCandidate whether a new device
        /// can take it: a taken index is no candidate, nor one that an enrolment under way reserved; one freed is a candidate again.
        /// </summary>
        public List<Index> avaibleIndexes
        {
            get
            {
                for (int i = _avaibleIndexes.Count + 1; i <= capacita; i++)
                    _avaibleIndexes.Add(new Index { index = i });
                foreach (Index i in _avaibleIndexes)
                {
                    bool libero = !MyList.OfType<BaseEntity>().Any(e => e.EntityID == i.index);
                    if (!libero || !i.available)
                        i.availableCandidate = libero;
                    i.available = libero;
                }
                return _avaibleIndexes;
            }
        }

        /// <summary>The indexes a new device can take, for the add form's index list.</summary>
        public IEnumerable<int> indiciLiberi => avaibleIndexes.Where(a => a.available && a.availableCandidate).Select(a => a.index).ToList();

        /// <summary>The index chosen in the add form; 0 takes the first free one.</summary>
        public int idScelto { get; set; }

        /// <summary>The index the next added device takes, or -1 (with the error shown) when the kind has none left.</summary>
        protected int ProssimoIndice()
        {
            IEnumerable<int> liberi = indiciLiberi;
            int id = liberi.Contains(idScelto) ? idScelto : liberi.DefaultIfEmpty(-1).First();
            if (id < 0)
                Rifiuta(Testo("strDispositiviQuestoTipoEsauriti"));
            idScelto = 0;
            return id;
        }

        /// <summary>Adds the device nuovo makes for the next index (ProssimoIndice), then the form's index list is read again; false, with the error shown, when the kind has none left.</summary>
        protected bool AggiungiAlProssimoIndice(System.Func<int, T> nuovo)
        {
            int id = ProssimoIndice();
            OnPropertyChanged(nameof(idScelto));
            if (id < 0)
                return false;
            MyList.Add(nuovo(id));
            OnPropertyChanged(nameof(indiciLiberi));
            return true;
        }

        /// <summary>The description typed, or the kind's default followed by the index.</summary>
        protected static string Descrizione(string descr, string predefinita, int id) => string.IsNullOrEmpty(descr) ? predefinita + " " + id : descr;

        /// <summary>n empty macros of device id.</summary>
        internal static List<M> Macros<M>(int id, int n) where M : Macro, new() => Enumerable.Range(1, n).Select(i => new M { EntityID = i, deviceID = id }).ToList();
    }
    #endregion Indici

    #region Liste
    public partial class KeyboardsViewModel
    {
        public ObservableCollection<Partition> partitions => MyParent?.partitionsViewModel.partitions;

        private KeyboardBase _Keyboard = Modulo();
        /// <summary>The add form's keyboard.</summary>
        public KeyboardBase Keyboard { get => _Keyboard; set => Set(ref _Keyboard, value); }

        // An empty serial (not null), so that choosing a type gives the type's placeholder serial.
        private static KeyboardBase Modulo() => new KeyboardBase { serialNumber = "", deviceTypeValues = BaseEntity.Sottotipi<KeyboardSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        /// <summary>Adds the form's keyboard at the chosen or first free index; a complete keyboard has six key macros, a basic one its PIN macro.</summary>
        public void Aggiungi()
        {
            AggiungiDalModulo(id => Nuova(id, Keyboard.serialNumber, Keyboard.Description, Keyboard.sottoTipo), () => Keyboard = Modulo());
        }

        public KeyboardBase Nuova(int id, string serial, string descr, KeyboardSubType tipo)
        {
            KeyboardBase k = tipo == KeyboardSubType.completa ? new Keyboard() : new KeyboardBase();
            k.EntityID = id;
            k.enable = 1;
            k.serialNumber = serial;
            k.sottoTipo = tipo;
            k.Description = Descrizione(descr, MyParent?.MyParent?.defValues.Tastiera, id);
            k.partitions = Aree();
            k.macroList = Macros<Macro>(id, tipo == KeyboardSubType.completa ? 6 : 1);
            return k;
        }

        /// <summary>The keyboard chosen in the list: the tab shows its detail panel, with its key macros.</summary>
        public KeyboardBase selectedItem
        {
            get => (selectedViewModel as SelectedKeyboardViewModel)?.MyEntity ?? (selectedViewModel as SelectedKeyboardBaseViewModel)?.MyEntity;
            set => selectedViewModel = value is Keyboard ? new SelectedKeyboardViewModel { MyParent = this, MyEntity = value }
                : value == null ? null : (object)new SelectedKeyboardBaseViewModel { MyParent = this, MyEntity = value };
        }
    }

    public partial class ReadersViewModel
    {
        public ObservableCollection<Partition> partitions => MyParent?.partitionsViewModel.partitions;

        private Reader _Reader = Modulo();
        public Reader Reader { get => _Reader; set => Set(ref _Reader, value); }

        private static Reader Modulo() => new Reader { deviceTypeValues = BaseEntity.Sottotipi<ReaderSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        public void Aggiungi()
        {
            AggiungiDalModulo(id => Nuovo(id, Reader.serialNumber, Reader.Description), () => Reader = Modulo());
        }

        /// <summary>A reader with its partitions and five macros: key, red, blue, green, yellow.</summary>
        public Reader Nuovo(int id, string serial, string descr) => new Reader
        {
            EntityID = id, enable = 1, serialNumber = serial, Description = Descrizione(descr, MyParent?.MyParent?.defValues.Lettore, id),
            partitions = Aree(), macroList = Macros<Macro>(id, 5)
        };

        public Reader selectedItem
        {
            get => (selectedViewModel as SelectedReaderViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedReaderViewModel { MyParent = this, MyEntity = value };
        }
    }

    public partial class ExpansionsViewModel
    {
        private Expansion _Expansion = Modulo();
        public Expansion Expansion { get => _Expansion; set => Set(ref _Expansion, value); }

        private static Expansion Modulo() => new Expansion { deviceTypeValues = BaseEntity.Sottotipi<ExpansionSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        public void Aggiungi()
        {
            AggiungiDalModulo(id => new Expansion { EntityID = id, enable = 1, serialNumber = Expansion.serialNumber, sottoTipo = Expansion.sottoTipo, Description = Descrizione(Expansion.Description, MyParent?.MyParent?.defValues.EspansioneFilare, id) }, () => Expansion = Modulo());
        }

        public Expansion selectedItem
        {
            get => (selectedViewModel as SelectedExpansionViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedExpansionViewModel { MyParent = this, MyEntity = value };
        }
    }

    public partial class NexusViewModel
    {
        private Nexus _Nexus = Modulo();
        public Nexus Nexus { get => _Nexus; set => Set(ref _Nexus, value); }

        private static Nexus Modulo() => new Nexus { deviceTypeValues = BaseEntity.Sottotipi<NexusSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        public void Aggiungi()
        {
            AggiungiDalModulo(id => new Nexus { EntityID = id, enable = 1, serialNumber = Nexus.serialNumber, sottoTipo = Nexus.sottoTipo, Description = Descrizione(Nexus.Description, MyParent?.MyParent?.defValues.Comunicatore, id) }, () => Nexus = Modulo());
        }

        public Nexus selectedItem
        {
            get => (selectedViewModel as SelectedNexusViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedNexusViewModel { MyParent = this, MyEntity = value };
        }
    }
    #endregion Liste

    #region Dettagli
    /// <summary>Detail panel of a complete keyboard: serial and the macros of its six keys (PIN, key, red, blue, green, yellow).</summary>
    public partial class SelectedKeyboardViewModel : SelectedEntityViewModel<KeyboardsViewModel, KeyboardBase> { }

    /// <summary>Detail panel of a basic keyboard: serial and its PIN macro.</summary>
    public partial class SelectedKeyboardBaseViewModel : SelectedEntityViewModel<KeyboardsViewModel, KeyboardBase> { }

    /// <summary>Detail panel of a reader: serial and the macros of its key and four colours.</summary>
    public partial class SelectedReaderViewModel : SelectedEntityViewModel<ReadersViewModel, Reader> { }

    public partial class SelectedExpansionViewModel : SelectedEntityViewModel<ExpansionsViewModel, Expansion> { }

    /// <summary>Detail panel of a communicator: serial, SMS macros and caller-ID macros.</summary>
    public partial class SelectedNexusViewModel : SelectedEntityViewModel<NexusViewModel, Nexus>
    {
        // A new list each time, so that the panel's lists show the macro added.
        public RelayCommand AddMacroSMSCommand => new RelayCommand(p =>
        {
            MyEntity.macroListSMS = new List<Macro>(MyEntity.macroListSMS) { new Macro { EntityID = MyEntity.macroListSMS.Count + 1, deviceID = MyEntity.EntityID } };
            OnPropertyChanged(nameof(MyEntity));
        });
        public RelayCommand AddMacroCallerIDCommand => new RelayCommand(p =>
        {
            MyEntity.macroListCallerID = new List<MacroCallerID>(MyEntity.macroListCallerID)
                { new MacroCallerID { EntityID = MyEntity.macroListCallerID.Count + 1, deviceID = MyEntity.EntityID, panelUsers = MyParent.MyParent.panelUsersViewModel.panelUsers.ToList() } };
            OnPropertyChanged(nameof(MyEntity));
        });
    }
    #endregion Dettagli

    #region Arruolamento
    public partial class DispositiviBusViewModel
    {
        private List<PanelUser> _utenti = new List<PanelUser>();
        /// <summary>The panel users a radio key being enrolled can belong to: those not given one in this enrolment.</summary>
        public List<PanelUser> utenti { get => _utenti; set => Set(ref _utenti, value); }

        private List<RadioReceiver> _ricevitori = new List<RadioReceiver>();
        /// <summary>The receivers a repeater being enrolled can talk to.</summary>
        public List<RadioReceiver> ricevitori { get => _ricevitori; set => Set(ref _ricevitori, value); }

        public void popolaListaUtenti() => utenti = MyParent.panelUsersViewModel.panelUsers.Where(u => MyParent.qrList?.Any(d => d.tipo == OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI && d.idUtente == u.EntityID) != true).ToList();

        public void popolaListaRicevitori() => ricevitori = MyParent.radiosViewModel.radios.ToList();

        private bool _isMultiOpen;
        /// <summary>The enrolment window is open; closing it, confirmed or not, frees the indexes reserved for the devices not confirmed.</summary>
        public bool isMultiOpen { get => _isMultiOpen; set { if (!value) Annulla(); Set(ref _isMultiOpen, value); } }

        public RelayCommand ApriMultiCommand => new RelayCommand(p => { popolaListaUtenti(); popolaListaRicevitori(); isMultiOpen = true; });
        public RelayCommand ConfermaCommand => new RelayCommand(p => Conferma());
        public RelayCommand AnnullaCommand => new RelayCommand(p => isMultiOpen = false);

        /// <summary>Puts the enrolled devices into their lists at the indexes reserved for them.</summary>
        public void Conferma()
        {
            UserTabViewModel t = MyParent;
            foreach (QRDevice d in t.qrList ?? new ObservableCollection<QRDevice>())
            {
                switch (d.tipo)
                {
                    case OVVIO_ENT_PRG_ID_T.KEYBOARD: t.keyboardsViewModel.keyboards.Add(t.keyboardsViewModel.Nuova(d.EntityID, d.serialNumber, d.Description, (KeyboardSubType)d.sottoTipo)); break;
                    case OVVIO_ENT_PRG_ID_T.READER: t.readersViewModel.readers.Add(t.readersViewModel.Nuovo(d.EntityID, d.serialNumber, d.Description)); break;
                    case OVVIO_ENT_PRG_ID_T.EXPANSION: t.expansionsViewModel.expansions.Add(Bus<Expansion>(d)); break;
                    case OVVIO_ENT_PRG_ID_T.NEXUS: Nexus n = Bus<Nexus>(d); n.sottoTipo = (NexusSubType)d.sottoTipo; t.nexusViewModel.nexusList.Add(n); break;
                    case OVVIO_ENT_PRG_ID_T.SIRENA_BUS: t.sireneViewModel.MyList.Add(Bus<Sirena>(d)); break;
                    case OVVIO_ENT_PRG_ID_T.RADIORECEIVER: t.radiosViewModel.radios.Add(Bus<RadioReceiver>(d)); break;
                    case OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI: t.radioChiaviViewModel.radioChiavi.Add(t.radioChiaviViewModel.Nuova(d.EntityID, d.serialNumber, d.Description, d.idUtente)); break;
                    case OVVIO_ENT_PRG_ID_T.RIPETITORI: Ripetitore r = Radio<Ripetitore>(d); r.idRicevitore = d.idRicevitore; r.ricevitore = d.ricevitore; t.ripetitoriViewModel.ripetitori.Add(r); break;
                    case OVVIO_ENT_PRG_ID_T.SIRENA_RADIO: t.sireneRadioViewModel.MyList.Add(Radio<SirenaRadio>(d)); break;
                    case OVVIO_ENT_PRG_ID_T.RADIO_DEVICE:
                        RADIO_DEV_TYPE_T modello = (RADIO_DEV_TYPE_T)d.sottoTipo;
                        // A subtype that names no detector model enrols as a QIR200W.
                        SensoreRivelatoreBase s = SensoriRivelatoriViewModel.Nuovo(modello) ?? new QIR200W { sottoTipo = modello };
                        s.EntityID = d.EntityID; s.enable = 1; s.serialNumber = d.serialNumber; s.Description = d.Description;
                        t.sensoriRivelatoriViewModel.sensoriRivelatori.Add(s);
                        break;
                }
            }
            isMultiOpen = false;
        }

        /// <summary>Ends the enrolment: a new list, so that the indexes reserved for the devices not confirmed are free again.</summary>
        public void Annulla() => MyParent.qrList = new ObservableCollection<QRDevice>();

        /// <summary>The indexes reserved for the devices of lista are candidates again (the index list leaves out those the devices took).</summary>
        internal void Libera(IEnumerable<QRDevice> lista)
        {
            foreach (QRDevice d in lista ?? Enumerable.Empty<QRDevice>())
                foreach (Index i in Indici(d.tipo).Where(i => i.index == d.EntityID))
                    i.availableCandidate = true;
        }

        private List<Index> Indici(OVVIO_ENT_PRG_ID_T tipo)
        {
            UserTabViewModel t = MyParent;
            switch (tipo)
            {
                case OVVIO_ENT_PRG_ID_T.KEYBOARD: return t.keyboardsViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.READER: return t.readersViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.EXPANSION: return t.expansionsViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.NEXUS: return t.nexusViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.SIRENA_BUS: return t.sireneViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.RADIORECEIVER: return t.radiosViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.RADIO_CHIAVI: return t.radioChiaviViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.RIPETITORI: return t.ripetitoriViewModel.avaibleIndexes;
                case OVVIO_ENT_PRG_ID_T.SIRENA_RADIO: return t.sireneRadioViewModel.avaibleIndexes;
                default: return t.sensoriRivelatoriViewModel.avaibleIndexes;
            }
        }

        private static E Bus<E>(QRDevice d) where E : BusDevice, new() => new E { EntityID = d.EntityID, enable = 1, serialNumber = d.serialNumber, Description = d.Description };

        private static E Radio<E>(QRDevice d) where E : RadioDevice, new() => new E { EntityID = d.EntityID, enable = 1, serialNumber = d.serialNumber, Description = d.Description };
    }
    #endregion Arruolamento
}
