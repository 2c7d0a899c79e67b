using System.Collections.ObjectModel;
using Model;

namespace ViewModel
{
    #region Lists
    public partial class SensoriRivelatoriViewModel
    {
        private SensoreRivelatoreBase _SensoreRivelatore = Modulo();
        /// <summary>The add form's detector: the view sets its subtype from the serial's prefix.</summary>
        public SensoreRivelatoreBase SensoreRivelatore { get => _SensoreRivelatore; set => Set(ref _SensoreRivelatore, value); }

        // The serial starts empty, not null: the view's subtype handler reads it.
        private static SensoreRivelatoreBase Modulo() => new SensoreRivelatoreBase
        {
            serialNumber = "",
            deviceTypeValues = new[] { RADIO_DEV_TYPE_T.MC200S, RADIO_DEV_TYPE_T.MC300, RADIO_DEV_TYPE_T.QDT600W, RADIO_DEV_TYPE_T.QIR200W, RADIO_DEV_TYPE_T.QDT200W }
        };

        /// <summary>An empty detector of the class its subtype names; null for no detector subtype.</summary>
        public static SensoreRivelatoreBase Nuovo(RADIO_DEV_TYPE_T tipo)
        {
            switch (tipo)
            {
                case RADIO_DEV_TYPE_T.MC200S: return new MC200S { sottoTipo = tipo };
                case RADIO_DEV_TYPE_T.MC300: return new MC300 { sottoTipo = tipo };
                case RADIO_DEV_TYPE_T.QDT200W: return new QDT200W { sottoTipo = tipo };
                case RADIO_DEV_TYPE_T.QDT600W: return new QDT600W { sottoTipo = tipo };
                case RADIO_DEV_TYPE_T.QIR200W: return new QIR200W { sottoTipo = tipo };
                default: return null;
            }
        }

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        /// <summary>Adds the form's detector, of its model's class, at the chosen or first free index.</summary>
        public bool Aggiungi()
        {
            SensoreRivelatoreBase s = Nuovo(SensoreRivelatore.sottoTipo);
            if (s == null)
                return Rifiuta(Testo("strTipoDispositivoNonRiconosciuto"));
            return AggiungiDalModulo(id =>
            {
                s.EntityID = id;
                s.enable = 1;
                s.serialNumber = SensoreRivelatore.serialNumber;
                s.Description = Descrizione(SensoreRivelatore.Description, MyParent?.MyParent?.defValues.SensoreRadio, id);
                return s;
            }, () => SensoreRivelatore = Modulo());
        }

        /// <summary>The detector chosen in the list: the tab shows its model's detail panel.</summary>
        public SensoreRivelatoreBase selectedItem
        {
            get => (selectedViewModel as SelectedSensoreRivelatoreBaseViewModel)?.MyEntity;
            set
            {
                SelectedSensoreRivelatoreBaseViewModel d = value is MC200S ? new SelectedMC200SViewModel() : value is MC300 ? new SelectedMC300ViewModel()
                    : value is QDT200W ? new SelectedQDT200WViewModel() : value is QDT600W ? new SelectedQDT600WViewModel()
                    : value is QIR200W ? new SelectedQIR200WViewModel() : new SelectedSensoreRivelatoreBaseViewModel();
                d.MyParent = this;
                d.MyEntity = value;
                selectedViewModel = value == null ? null : d;
            }
        }
    }

    public partial class RipetitoriViewModel
    {
        private Ripetitore _Ripetitore = Modulo();
        /// <summary>The add form's repeater and its receiver.</summary>
        public Ripetitore Ripetitore { get => _Ripetitore; set => Set(ref _Ripetitore, value); }

        private static Ripetitore Modulo() => new Ripetitore { deviceTypeValues = BaseEntity.Sottotipi<RipetitoriSubType>() };

        /// <summary>The solution's receivers, the add form's choices.</summary>
        public ObservableCollection<RadioReceiver> ricevitori => MyParent?.radiosViewModel.radios;

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());
        public RelayCommand ApriAddCommand => new RelayCommand(p => isAddOpen = true);

        private bool _isAddOpen;
        /// <summary>The add form's window is open.</summary>
        public bool isAddOpen { get => _isAddOpen; set => Set(ref _isAddOpen, value); }

        /// <summary>Adds the form's repeater, linked to the receiver chosen, at the chosen or first free index.</summary>
        public bool Aggiungi()
        {
            if (Ripetitore.ricevitore == null)
                return Rifiuta(Testo("strSelezionareRicevitore"));
            if (!AggiungiDalModulo(id => new Ripetitore
            {
                EntityID = id, enable = 1, serialNumber = Ripetitore.serialNumber, sottoTipo = Ripetitore.sottoTipo,
                Description = Descrizione(Ripetitore.Description, Ripetitore.ricevitore.Description, id),
                idRicevitore = Ripetitore.ricevitore.EntityID, ricevitore = Ripetitore.ricevitore
            }, () => Ripetitore = Modulo()))
                return false;
            isAddOpen = false;
            return true;
        }
    }
    public partial class ListaViewModel<T>
    {
        /// <summary>
        /// Adds the device nuovo makes for the next index, then empties the add form (svuotaModulo) and hides
        /// the error. False, with the error shown, when the indexes refuse it.
        /// </summary>
        protected bool AggiungiDalModulo(System.Func<int, T> nuovo, System.Action svuotaModulo)
        {
            if (!AggiungiAlProssimoIndice(nuovo))
                return false;
            svuotaModulo();
            exceptionVisibility = false;
            return true;
        }

        /// <summary>Removes the ticked devices; the detail panel closes and the add form's free indexes are read again.</summary>
        protected void EliminaSpuntatiELiberaIndici()
        {
            EliminaSpuntati();
            OnPropertyChanged(nameof(indiciLiberi));
        }
    }
    #endregion Lists

    #region Detail panels
    /// <summary>Base of the detail panels that the views reach without knowing their entity's type.</summary>
    public partial class SelectedEntityViewModel : BindableBase
    {
        /// <summary>The list the entity belongs to.</summary>
        public MyViewModelBase MyParent { get; set; }
    }

    /// <summary>A detail panel: the entity it shows and, typed, the list the entity belongs to.</summary>
    public class SelectedEntityViewModel<TParent, TEntity> : SelectedEntityViewModel where TParent : MyViewModelBase
    {
        /// <summary>The list the entity belongs to; the same object as the untyped base's.</summary>
        public new TParent MyParent { get => (TParent)base.MyParent; set => base.MyParent = value; }
        public TEntity MyEntity { get; set; }
    }

    /// <summary>A detector's detail panel: its serial, whose prefix sets the subtype.</summary>
    public partial class SelectedSensoreRivelatoreBaseViewModel : SelectedEntityViewModel<MyViewModelBase, SensoreRivelatoreBase> { }

    public partial class SelectedMC200SViewModel : SelectedSensoreRivelatoreBaseViewModel { }
    public partial class SelectedMC300ViewModel : SelectedSensoreRivelatoreBaseViewModel { }
    public partial class SelectedQDT200WViewModel : SelectedSensoreRivelatoreBaseViewModel { }
    public partial class SelectedQDT600WViewModel : SelectedSensoreRivelatoreBaseViewModel { }
    public partial class SelectedQIR200WViewModel : SelectedSensoreRivelatoreBaseViewModel { }
    #endregion Detail panels
}
