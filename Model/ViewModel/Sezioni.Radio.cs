/*
 * Backs the radio device pages: receivers, keys, radio keyboards, sirens and repeaters. Each page
 * keeps an add form, an entity built by its Modulo with the subtype choices. Aggiungi passes
 * AggiungiDalModulo a factory that takes the next index, plus a callback that swaps in a fresh
 * Modulo only after the add succeeds. Delete goes through EliminaSpuntatiELiberaIndici, which
 * reaches EliminaSpuntati here. Setting selectedItem goes through Scegli with a factory for the
 * matching detail panel, whose classes close the file.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    #region Lists
    public partial class ListaViewModel<T>
    {
        /// <summary>Removes the ticked devices; the detail panel closes.</summary>
        protected void EliminaSpuntati()
        {
            // The ticked devices leave MyList first. The panel is then closed whatever it showed,
            // since it may have been showing one of the devices just removed.
            TogliSpuntati(MyList);
            selectedViewModel = null;
        }
    }

    public partial class RadiosViewModel
    {
        /// <summary>
        /// Built by Modulo at construction, so the form already has its subtype choices the first
        /// time the view binds to it.
        /// </summary>
        private RadioReceiver _RadioReceiver = Modulo();
        /// <summary>The add form's receiver.</summary>
        public RadioReceiver RadioReceiver { get => _RadioReceiver; set => Set(ref _RadioReceiver, value); }

        /// <summary>
        /// Every call builds a new form with its own subtype list from Sottotipi, so resetting
        /// after an add never reuses the old form.
        /// </summary>
        private static RadioReceiver Modulo() => new RadioReceiver { deviceTypeValues = BaseEntity.Sottotipi<RadioReceiverSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        public void Aggiungi()
        {
            // The factory copies serial, subtype and typed description from the form into a new
            // enabled receiver at index id. Descrizione gets the typed text, the solution's
            // default receiver name and the index. The default name is null when either parent
            // link is missing.
            AggiungiDalModulo(id => new RadioReceiver { EntityID = id, enable = 1, serialNumber = RadioReceiver.serialNumber, sottoTipo = RadioReceiver.sottoTipo, Description = Descrizione(RadioReceiver.Description, MyParent?.MyParent?.defValues.RicevitoreRadio, id) }, () => RadioReceiver = Modulo());
        }

        private RadioReceiver _selected;
        public RadioReceiver selectedItem
        {
            get => _selected;
            // Scegli receives a factory rather than a panel, so the panel is built around the
            // newly chosen receiver.
            set => Scegli(ref _selected, value, () => new SelectedRadioReceiverViewModel { MyParent = this, MyEntity = value });
        }
    }

    public partial class RadioChiaviViewModel
    {
        private Radiochiave _Radiochiave = Modulo();
        /// <summary>The add form's key; idUtente is the panel user chosen for it.</summary>
        public Radiochiave Radiochiave { get => _Radiochiave; set => Set(ref _Radiochiave, value); }

        private static Radiochiave Modulo() => new Radiochiave { deviceTypeValues = BaseEntity.Sottotipi<RadiochiaviSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        /// <summary>Adds the form's key for the chosen panel user (named after the user by default), with the macros of its four keys.</summary>
        public void Aggiungi()
        {
            // Looks for the panel user whose EntityID equals the form's idUtente. FirstOrDefault
            // yields null when no user is chosen or the id matches none.
            PanelUser utente = MyParent.panelUsersViewModel.panelUsers.FirstOrDefault(u => u.EntityID == Radiochiave.idUtente);
            if (utente == null)
            {
                // Rifiuta shows the message and nothing is added. The form keeps what was typed.
                Rifiuta(Testo("strSelezionareUtente"));
                return;
            }
            // A null or empty form description falls back to the user's own Description. A typed
            // one is kept as it is.
            AggiungiDalModulo(id => Nuova(id, Radiochiave.serialNumber, string.IsNullOrEmpty(Radiochiave.Description) ? utente.Description : Radiochiave.Description, utente.EntityID), () => Radiochiave = Modulo());
        }

        /// <summary>A key of the user, with the macros of its keys 1 to 4 (InternalID 1 to 4).</summary>
        public Radiochiave Nuova(int id, string serial, string descr, int idUtente)
        {
            // Macros<Macro>(id, 4) builds the key's four macros, one per key button.
            Radiochiave k = new Radiochiave { EntityID = id, enable = 1, serialNumber = serial, Description = descr, idUtente = idUtente, macroList = Macros<Macro>(id, 4) };
            // Each macro's InternalID is set equal to its EntityID, which gives the numbers 1 to 4
            // of the key's buttons.
            k.macroList.ForEach(m => m.InternalID = m.EntityID);
            return k;
        }

        private Radiochiave _selected;
        public Radiochiave selectedItem
        {
            get => _selected;
            set => Scegli(ref _selected, value, () => new SelectedRadioChiaveViewModel { MyParent = this, MyEntity = value });
        }
    }

    /// <summary>The solution's radio keyboards.</summary>
    public partial class TastiereRadioViewModel : ListaViewModel<TastieraRadio>
    {
        /// <summary>
        /// The constructor only passes this title to ListaViewModel.
        /// </summary>
        public TastiereRadioViewModel() : base("Tastiere Radio") { }
        /// <summary>
        /// tastiereRadio is another name for MyList. Bindings and the base's add and delete
        /// therefore work on the same collection, and setting it replaces MyList.
        /// </summary>
        public ObservableCollection<TastieraRadio> tastiereRadio { get => MyList; set => MyList = value; }

        private TastieraRadio _TastieraRadio = Modulo();
        public TastieraRadio TastieraRadio { get => _TastieraRadio; set => Set(ref _TastieraRadio, value); }

        private static TastieraRadio Modulo() => new TastieraRadio { deviceTypeValues = BaseEntity.Sottotipi<TastiereRadioSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        public void Aggiungi()
        {
            // Unlike the other pages, the default name is the fixed text "Tastiera radio", not a
            // value from defValues.
            AggiungiDalModulo(id => new TastieraRadio { EntityID = id, enable = 1, serialNumber = TastieraRadio.serialNumber, sottoTipo = TastieraRadio.sottoTipo, Description = Descrizione(TastieraRadio.Description, "Tastiera radio", id) }, () => TastieraRadio = Modulo());
        }

        private TastieraRadio _selected;
        public TastieraRadio selectedItem
        {
            get => _selected;
            set => Scegli(ref _selected, value, () => new SelectedTastieraRadioViewModel { MyParent = this, MyEntity = value });
        }
    }

    public partial class SireneRadioViewModel
    {
        private SirenaRadio _Entity = Modulo();
        /// <summary>The add form's siren; its subtype list offers SireneRadioSubType.</summary>
        public SirenaRadio Entity { get => _Entity; set => Set(ref _Entity, value); }

        private static SirenaRadio Modulo() => new SirenaRadio { deviceTypeValues = BaseEntity.Sottotipi<SireneRadioSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        /// <summary>Adds the form's siren where the solution's firmware has radio sirens (ver_1_3_0), as the bus devices page checks.</summary>
        public void Aggiungi()
        {
            // When ver_1_3_0 is false, the message is shown and no siren is made. Because MyParent
            // is read here, it must already be set.
            if (!MyParent.ver_1_3_0)
            {
                Rifiuta(Testo("strSireneRadioNonAmmesseFirmware"));
                return;
            }
            // Only serial and description are copied from the form. The description falls back to
            // the default siren name from defValues.
            AggiungiDalModulo(id => new SirenaRadio { EntityID = id, enable = 1, serialNumber = Entity.serialNumber, Description = Descrizione(Entity.Description, MyParent.MyParent?.defValues.SirenaRadio, id) }, () => Entity = Modulo());
        }

        private SirenaRadio _selected;
        public SirenaRadio selectedItem
        {
            get => _selected;
            set => Scegli(ref _selected, value, () => new SelectedSirenaRadioViewModel { MyParent = this, MyEntity = value });
        }
    }

    public partial class RipetitoriViewModel
    {
        private Ripetitore _selected;
        /// <summary>The repeater whose detail panel shows: its serial and its receiver.</summary>
        public Ripetitore selectedItem
        {
            get => _selected;
            set => Scegli(ref _selected, value, () => new SelectedRipetitoreViewModel { MyParent = this, MyEntity = value });
        }
    }
    #endregion Lists

    #region Detail panels
    public partial class SelectedRadioReceiverViewModel : SelectedEntityViewModel<RadiosViewModel, RadioReceiver> { }

    /// <summary>Detail panel of a radio key: serial, its user and the macros of its four keys.</summary>
    public partial class SelectedRadioChiaveViewModel : SelectedEntityViewModel<RadioChiaviViewModel, Radiochiave> { }

    public partial class SelectedTastieraRadioViewModel : SelectedEntityViewModel<TastiereRadioViewModel, TastieraRadio> { }

    /// <summary>Detail panel of a radio siren: serial, activations and autonomous activation.</summary>
    public partial class SelectedSirenaRadioViewModel : SelectedAttivazioniViewModel<SireneRadioViewModel, SirenaRadio, AttivazioneSirene>
    {
        /// <summary>
        /// Points the activation panel at the siren's own activation list.
        /// </summary>
        protected override List<AttivazioneSirene> lista => MyEntity.attivazioni;
        /// <summary>
        /// Stamps each activation with the siren's EntityID.
        /// </summary>
        protected override void Numera(AttivazioneSirene a) => a.SirenaID = MyEntity.EntityID;
        /// <summary>
        /// Sets numAttivazioni to the list's count, so the two stay equal.
        /// </summary>
        protected override void Conta() => MyEntity.numAttivazioni = MyEntity.attivazioni.Count;
    }

    /// <summary>Detail panel of a repeater: the receiver it talks to, among the solution's receivers.</summary>
    public partial class SelectedRipetitoreViewModel : SelectedEntityViewModel<RipetitoriViewModel, Ripetitore>
    {
        /// <summary>
        /// This is the same receiver collection that the receivers page edits, reached through the
        /// grandparent's radiosViewModel.
        /// </summary>
        public ObservableCollection<RadioReceiver> ricevitori => MyParent.MyParent.radiosViewModel.radios;

        /// <summary>The repeater's receiver, found by idRicevitore; choosing one sets idRicevitore and ricevitore.</summary>
        public RadioReceiver ricevitore
        {
            // Found again by id on every read. The result is null when idRicevitore is 0 or names
            // a receiver no longer in the list.
            get => ricevitori.FirstOrDefault(r => r.EntityID == MyEntity.idRicevitore);
            set
            {
                // The reference and the id are set together.
                MyEntity.ricevitore = value;
                // A null choice leaves id 0, so the getter then finds no receiver.
                MyEntity.idRicevitore = value?.EntityID ?? 0;
                // Tells the view to read the chosen receiver again.
                OnPropertyChanged();
            }
        }
    }
    #endregion Detail panels
}
