using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Model;

namespace ViewModel
{
    /// <summary>
    /// A device tile: the device and its terminals in order (terminals[0] is terminal 1), each with
    /// the zone wired to it. deviceType is the kind a zone records with its terminal: 0 the panel's
    /// own board, then as the tiles' constructors give it.
    /// </summary>
    public partial class DispositivoBusViewModel : BindableBase
    {
        protected DispositivoBusViewModel(int deviceType, int numeroTerminali)
        {
            this.deviceType = deviceType;
            this.numeroTerminali = numeroTerminali;
        }

        public int deviceType { get; }

        /// <summary>How many terminals the tile shows.</summary>
        protected virtual int numeroTerminali { get; }

        /// <summary>The device the tile shows; null for the panel's board.</summary>
        public BaseEntity MyEntity { get; set; }

        public ObservableCollection<UcTerminalViewModel> terminals { get; } = new ObservableCollection<UcTerminalViewModel>();

        /// <summary>Fills the terminals with the zones wired to this device.</summary>
        internal DispositivoBusViewModel Carica(IEnumerable<ZonaBase> zone)
        {
            for (int i = 1; i <= numeroTerminali; i++)
                terminals.Add(new UcTerminalViewModel { device = this, zona = zone.FirstOrDefault(z => z.deviceType == deviceType && z.deviceID == (MyEntity?.EntityID ?? 0) && z.terminalID == i) });
            return this;
        }

        /// <summary>
        /// A terminal dragged onto another: the two change places (from and to may be one list),
        /// and the zones they hold record their new device and terminal in the solution.
        /// </summary>
        public void Drop(UcTerminalViewModel dragged, UcTerminalViewModel target, ObservableCollection<UcTerminalViewModel> from, ObservableCollection<UcTerminalViewModel> to)
        {
            int i = from.IndexOf(dragged), j = to.IndexOf(target);
            if (i < 0 || j < 0)
                return;
            from[i] = target;
            to[j] = dragged;
            DispositivoBusViewModel d = dragged.device;
            dragged.device = target.device;
            target.device = d;
            dragged.Colloca(j + 1);
            target.Colloca(i + 1);
        }
    }

    /// <summary>One terminal of a device tile and the zone wired to it (none on a free terminal).</summary>
    public partial class UcTerminalViewModel : BindableBase
    {
        public DispositivoBusViewModel device { get; set; }
        public ZonaBase zona { get; set; }
        public string Description => zona?.Description;

        internal void Colloca(int terminalID)
        {
            if (zona == null)
                return;
            zona.terminalID = terminalID;
            zona.deviceType = device.deviceType;
            zona.deviceID = device.MyEntity?.EntityID ?? 0;
        }
    }

    #region Tiles
    public partial class UcPanelTerminalViewModelMELVETO : DispositivoBusViewModel { public UcPanelTerminalViewModelMELVETO() : base(0, 5) { } }
    /// <summary>A keyboard's tile: UcKeyboard for a complete keyboard, UcKeyboardBase, without terminals, for a basic one.</summary>
    public partial class UcKeyboardViewModel : DispositivoBusViewModel
    {
        public UcKeyboardViewModel() : base(1, 2) { }
        protected override int numeroTerminali => (MyEntity as KeyboardBase)?.sottoTipo == KeyboardSubType.basilare ? 0 : base.numeroTerminali;
    }
    public partial class UcExpansionViewModel : DispositivoBusViewModel { public UcExpansionViewModel() : base(2, 5) { } }
    public partial class UcSirenaViewModel : DispositivoBusViewModel { public UcSirenaViewModel() : base(3, 1) { } }
    public partial class UcRadioChiaveViewModel : DispositivoBusViewModel { public UcRadioChiaveViewModel() : base(4, 1) { } }
    public partial class UcRipetitoreViewModel : DispositivoBusViewModel { public UcRipetitoreViewModel() : base(5, 1) { } }
    public partial class UcTastieraRadioViewModel : DispositivoBusViewModel { public UcTastieraRadioViewModel() : base(6, 1) { } }
    public partial class UcSirenaRadioViewModel : DispositivoBusViewModel { public UcSirenaRadioViewModel() : base(7, 1) { } }
    public partial class UcMC200SViewModel : DispositivoBusViewModel { public UcMC200SViewModel() : base(8, 2) { } }
    public partial class UcMC300ViewModel : DispositivoBusViewModel
    {
        public UcMC300ViewModel() : base(9, 2) { }
        protected UcMC300ViewModel(int deviceType, int numeroTerminali) : base(deviceType, numeroTerminali) { }
    }
    public partial class UcQDT200WViewModel : DispositivoBusViewModel { public UcQDT200WViewModel() : base(10, 2) { } }
    public partial class UcQDT600WViewModel : DispositivoBusViewModel { public UcQDT600WViewModel() : base(11, 2) { } }
    public partial class UcQIR200WViewModel : UcMC300ViewModel { public UcQIR200WViewModel() : base(12, 1) { } }
    public partial class UcSensoreRivelatoreBaseViewModel : DispositivoBusViewModel { public UcSensoreRivelatoreBaseViewModel() : base(13, 1) { } }
    public partial class UcReaderViewModel : DispositivoBusViewModel { public UcReaderViewModel() : base(14, 0) { } }
    /// <summary>A communicator's tile: UcNexusBase, or UcNexusBatteria for a communicator with battery.</summary>
    public partial class UcNexusViewModel : DispositivoBusViewModel { public UcNexusViewModel() : base(15, 0) { } }
    public partial class UcRadioViewModel : DispositivoBusViewModel { public UcRadioViewModel() : base(16, 0) { } }

    public partial class DispositiviBusViewModel
    {
        /// <summary>
        /// The device tiles: the panel's terminal board, then one per device of the solution, each with the zones wired to it.
        /// Once read, it notifies when a device list or the zones change, so the tiles follow.
        /// </summary>
        public List<DispositivoBusViewModel> dispositivi
        {
            get
            {
                UserTabViewModel t = MyParent;
                if (!seguite)
                {
                    seguite = true;
                    Segui(t.zonesViewModel); Segui(t.keyboardsViewModel); Segui(t.expansionsViewModel); Segui(t.readersViewModel); Segui(t.nexusViewModel);
                    Segui(t.radiosViewModel); Segui(t.sireneViewModel); Segui(t.radioChiaviViewModel); Segui(t.ripetitoriViewModel);
                    Segui(t.tastiereRadioViewModel); Segui(t.sireneRadioViewModel); Segui(t.sensoriRivelatoriViewModel);
                }
                List<ZonaBase> zone = t.zonesViewModel.zones.ToList();
                IEnumerable<DispositivoBusViewModel> sensori = t.sensoriRivelatoriViewModel.sensoriRivelatori.Select(s =>
                    s is MC200S ? new UcMC200SViewModel() : s is MC300 ? new UcMC300ViewModel() : s is QDT200W ? new UcQDT200WViewModel()
                    : s is QDT600W ? new UcQDT600WViewModel() : s is QIR200W ? new UcQIR200WViewModel() : (DispositivoBusViewModel)new UcSensoreRivelatoreBaseViewModel());
                return new[] { new UcPanelTerminalViewModelMELVETO() }
                    .Concat(Tessere<UcKeyboardViewModel>(t.keyboardsViewModel.keyboards)).Concat(Tessere<UcExpansionViewModel>(t.expansionsViewModel.expansions))
                    .Concat(Tessere<UcReaderViewModel>(t.readersViewModel.readers)).Concat(Tessere<UcNexusViewModel>(t.nexusViewModel.nexusList))
                    .Concat(Tessere<UcRadioViewModel>(t.radiosViewModel.radios))
                    .Concat(Tessere<UcSirenaViewModel>(t.sireneViewModel.MyList)).Concat(Tessere<UcRadioChiaveViewModel>(t.radioChiaviViewModel.radioChiavi))
                    .Concat(Tessere<UcRipetitoreViewModel>(t.ripetitoriViewModel.ripetitori)).Concat(Tessere<UcTastieraRadioViewModel>(t.tastiereRadioViewModel.tastiereRadio))
                    .Concat(Tessere<UcSirenaRadioViewModel>(t.sireneRadioViewModel.MyList))
                    .Concat(sensori.Zip(t.sensoriRivelatoriViewModel.sensoriRivelatori, (d, s) => { d.MyEntity = s; return d; }))
                    .Select(d => d.Carica(zone)).ToList();
            }
        }

        private static IEnumerable<DispositivoBusViewModel> Tessere<V>(IEnumerable<BaseEntity> devices) where V : DispositivoBusViewModel, new()
            => devices.Select(d => new V { MyEntity = d });

        private bool seguite;

        /// <summary>Notifies dispositivi when lista's list changes, or is replaced (its view model then notifies every property).</summary>
        private void Segui<T>(ListaViewModel<T> lista)
        {
            ObservableCollection<T> seguita = lista.MyList;
            NotifyCollectionChangedEventHandler cambiata = (s, e) => OnPropertyChanged(nameof(dispositivi));
            seguita.CollectionChanged += cambiata;
            lista.PropertyChanged += (s, e) =>
            {
                if (!string.IsNullOrEmpty(e.PropertyName) || lista.MyList == seguita)
                    return;
                seguita.CollectionChanged -= cambiata;
                seguita = lista.MyList;
                seguita.CollectionChanged += cambiata;
                OnPropertyChanged(nameof(dispositivi));
            };
        }
    }
    #endregion Tiles
}
