using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    public partial class ListaViewModel<T>
    {
        /// <summary>The ids from 1 to one past the list's length that no entity of the list holds (lists without a fixed capacity).</summary>
        protected IEnumerable<int> IdNonUsati() => Enumerable.Range(1, MyList.Count + 1).Where(i => MyList.OfType<BaseEntity>().All(e => e.EntityID != i));
    }

    public partial class ZonesViewModel
    {
        #region List
        /// <summary>The solution's partitions; each zone holds one entry per partition, in this order.</summary>
        public ObservableCollection<Partition> partitions => MyParent?.partitionsViewModel.partitions;

        /// <summary>The attribute the dynamic column shows (index of the header combo); -1 for none.</summary>
        public int selectedIndexColumnCombo { get; set; } = -1;

        /// <summary>The zone chosen in the list: the tab shows its detail panel.</summary>
        public ZonaBase zonaSelezionata
        {
            get => (selectedViewModel as SelectedZoneViewModel)?.MyEntity;
            set
            {
                // A double zone: the other zone on the same device and terminal is the panel's second tab.
                selectedViewModel = value == null ? null : new SelectedZoneViewModel
                {
                    MyParent = this, MyEntity = value,
                    MyEntity2 = zones.FirstOrDefault(z => z != value && z.deviceType == value.deviceType && z.deviceID == value.deviceID && z.terminalID == value.terminalID)
                };
                selectedZone = value;
            }
        }
        #endregion List

        #region Add
        private int _newEntityID, _newKind = -1, _newZoneType = -1, _newPosto;
        private DispositivoBusViewModel _newDevice;
        private string _newDescription;
        private int? _newTerminal;
        /// <summary>The id of the zone to add; the first free one until one is typed.</summary>
        public int newEntityID { get => _newEntityID > 0 ? _newEntityID : IdNonUsati().First(); set => Set(ref _newEntityID, value); }
        public string newDescription { get => _newDescription; set => Set(ref _newDescription, value); }
        /// <summary>0 wired, 1 reed, 2 MEMS, 3 PIR, 4 PIR-microwave, 5 antimask.</summary>
        public int newKind { get => _newKind; set => Set(ref _newKind, value); }
        public int newZoneType { get => _newZoneType; set => Set(ref _newZoneType, value); }
        /// <summary>Where the terminal is: 0 the panel, 1 the bus device newDevice.</summary>
        public int newPosto { get => _newPosto; set { Set(ref _newPosto, value); OnPropertyChanged(nameof(terminaliLiberi)); } }
        /// <summary>The device (its tile, among dispositivi) whose terminal the zone takes.</summary>
        public DispositivoBusViewModel newDevice { get => _newDevice; set { Set(ref _newDevice, value); OnPropertyChanged(nameof(terminaliLiberi)); } }
        public int? newTerminal { get => _newTerminal; set => Set(ref _newTerminal, value); }

        /// <summary>The zone types, in order: the add form's newZoneType is the index.</summary>
        public TipoZona[] tipiZona { get; } = (TipoZona[])Enum.GetValues(typeof(TipoZona));

        /// <summary>The devices with terminals: their tiles on the bus devices page.</summary>
        public List<DispositivoBusViewModel> dispositivi => MyParent.dispositiviBusViewModel.dispositivi.Skip(1).Where(d => d.terminals.Any()).ToList();

        /// <summary>The chosen place as a zone records it, and how many terminals its tile shows: the panel's own tile, or newDevice's.</summary>
        private (int deviceType, int deviceID, int terminali) posto => (newPosto == 0 ? MyParent.dispositiviBusViewModel.dispositivi[0] : newDevice) is DispositivoBusViewModel d
            ? (d.deviceType, d.MyEntity?.EntityID ?? 0, d.terminals.Count) : (-1, 0, 0);

        /// <summary>The terminals of the chosen place that no zone uses.</summary>
        public IEnumerable<int> terminaliLiberi
        {
            get
            {
                var p = posto;
                return Enumerable.Range(1, p.terminali).Where(t => !zones.Any(z => z.deviceType == p.deviceType && z.deviceID == p.deviceID && z.terminalID == t)).ToList();
            }
        }

        public RelayCommand AddCommand => new RelayCommand(p => Add());

        /// <summary>Adds the zone the form describes; a missing choice or a taken id leaves the list as it is.</summary>
        public bool Add()
        {
            string errore = string.IsNullOrWhiteSpace(newDescription) ? Testo("strDescrizioneNonPuoEssereVuota") : newKind < 0 || newZoneType < 0 ? Testo("strSelezionareDispositivoTipoZona")
                : newTerminal == null ? Testo("strSelezionareTerminale") : zones.Any(z => z.EntityID == newEntityID) ? Testo("strIdGiaInUso", newEntityID) : null;
            if (errore != null)
                return Rifiuta(errore);
            ZonaBase zona;
            switch (newKind)
            {
                case 0: zona = new ZonaFilare { tipo = (TipoZona)newZoneType }; break;
                case 1: zona = new ZonaReedRadio { tipo = (TipoZona)newZoneType }; break;
                case 2: zona = new ZonaMemsRadio { tipo = (TipoZona)newZoneType }; break;
                case 3: zona = new ZonaPirRadio { tipo = (TipoZona)newZoneType }; break;
                case 4: zona = new ZonaPirMicrowaveRadio { tipo = (TipoZona)newZoneType }; break;
                default: zona = new ZonaAntimaskRadio(); break;
            }
            zona.EntityID = zona.AbsoluteID = newEntityID;
            // The print numbers a wired zone's properties as the zone: numbered now, a print is no change.
            if (zona is ZonaFilare filare)
                filare.ZonaFilareProperties.EntityID = zona.EntityID;
            zona.Description = newDescription;
            zona.enable = 1;
            zona.deviceType = posto.deviceType;
            zona.deviceID = posto.deviceID;
            zona.terminalID = newTerminal.Value;
            zona.partitions = Aree();
            zones.Add(zona);
            newEntityID = 0;
            newDescription = null;
            newTerminal = null;
            OnPropertyChanged(nameof(terminaliLiberi));
            return true;
        }
        #endregion Add

        #region Modify and delete
        private bool _isModifyOpen, _isNoDeleteOpen;
        /// <summary>The several-zones edit dialog is open.</summary>
        public bool isModifyOpen { get => _isModifyOpen; set => Set(ref _isModifyOpen, value); }
        /// <summary>Some ticked zones could not be deleted; the view tells so while true.</summary>
        public bool isNoDeleteOpen { get => _isNoDeleteOpen; set => Set(ref _isNoDeleteOpen, value); }

        private ZonaFilare _modifica;
        /// <summary>
        /// The values the several-zones edit gives the ticked zones: a partition whose isIn is null,
        /// and a balance of -1 (with its thresholds), leave the zones as they are.
        /// </summary>
        public ZonaFilare modifica { get => _modifica; set => Set(ref _modifica, value); }

        public RelayCommand ApriModificaCommand => new RelayCommand(p =>
        {
            modifica = new ZonaFilare { ZonaFilareProperties = { bilanciamento = (Bilanciamento)(-1) }, partitions = partitions.Select(a => new Partition { EntityID = a.EntityID, Description = a.Description }).ToList() };
            isModifyOpen = true;
        });

        public RelayCommand ModifyCommand => new RelayCommand(p => Modify());

        public RelayCommand DeleteCommand => new RelayCommand(p => Delete());

        public void Modify()
        {
            foreach (ZonaBase zona in zones.Where(z => z.isChecked))
            {
                for (int i = 0; i < zona.partitions.Count; i++)
                    zona.partitions[i].isIn = modifica.partitions[i].isIn ?? zona.partitions[i].isIn;
                if (zona is ZonaFilare filare && modifica.ZonaFilareProperties.bilanciamento >= 0)
                {
                    filare.ZonaFilareProperties.bilanciamento = modifica.ZonaFilareProperties.bilanciamento;
                    // The dialog has five thresholds; the sixth stays the zone's.
                    Array.Copy(modifica.ZonaFilareProperties.soglie, filare.ZonaFilareProperties.soglie, 5);
                }
            }
            isModifyOpen = false;
            // The grid reads the zones again only from a list it has not shown.
            List<ZonaBase> lista = zones.ToList();
            zones = new ObservableCollection<ZonaBase>();
            zones = new ObservableCollection<ZonaBase>(lista);
        }

        /// <summary>Deletes the ticked zones; one that an output's or a siren's activation holds (isIn, as the import reads it) stays, and the view tells so.</summary>
        public void Delete()
        {
            UserTabViewModel t = MyParent;
            List<ZonaBase> attive = t.outputsViewModel.outputs.SelectMany(o => o.attivazioni).Concat(t.sireneViewModel.MyList.SelectMany(s => s.attivazioni))
                .Concat(t.sireneRadioViewModel.MyList.SelectMany(s => s.attivazioni)).SelectMany(a => a.zones).Where(q => q.isIn == true).ToList();
            List<ZonaBase> usate = zones.Where(z => z.isChecked && attive.Any(q => q.EntityID == z.EntityID)).ToList();
            foreach (ZonaBase zona in zones.Where(z => z.isChecked).Except(usate).ToList())
                zones.Remove(zona);
            if (zonaSelezionata != null && !zones.Contains(zonaSelezionata))
                zonaSelezionata = null;
            isNoDeleteOpen = usate.Any();
            OnPropertyChanged(nameof(terminaliLiberi));
        }
        #endregion Modify and delete
    }

    public partial class PartitionsViewModel
    {
        private int? _newEntityID;
        private string _newDescription;
        private bool _isModifyOpen;
        /// <summary>The id chosen for the partition to add, among idLiberi.</summary>
        public int? newEntityID { get => _newEntityID; set => Set(ref _newEntityID, value); }
        public string newDescription { get => _newDescription; set => Set(ref _newDescription, value); }
        public bool isModifyOpen { get => _isModifyOpen; set => Set(ref _isModifyOpen, value); }

        /// <summary>The ids no partition holds.</summary>
        public IEnumerable<int> idLiberi => IdNonUsati().ToList();

        /// <summary>The partition chosen in the list: the tab shows its detail panel.</summary>
        public Partition partizioneSelezionata
        {
            get => (selectedViewModel as SelectedPartitionViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedPartitionViewModel { MyParent = this, MyEntity = value };
        }

        /// <summary>The value the several-partitions edit gives the ticked partitions.</summary>
        public Partition modifica { get; } = new Partition();

        public RelayCommand AddCommand => new RelayCommand(p => Add());
        public RelayCommand ApriModificaCommand => new RelayCommand(p => isModifyOpen = true);
        public RelayCommand ModifyCommand => new RelayCommand(p => Modify());
        public RelayCommand DeleteCommand => new RelayCommand(p => Delete());

        /// <summary>Adds the partition in id order; every per-partition list gets it, not in.</summary>
        public bool Add()
        {
            string errore = string.IsNullOrWhiteSpace(newDescription) ? Testo("strDescrizioneNonPuoEssereVuota") : newEntityID == null ? Testo("strSelezionareId") : partitions.Any(p => p.EntityID == newEntityID) ? Testo("strIdGiaInUso", newEntityID) : null;
            if (errore != null)
                return Rifiuta(errore);
            partitions.Insert(partitions.Count(p => p.EntityID < newEntityID), new Partition { EntityID = newEntityID.Value, Description = newDescription, enable = 1, isIn = false });
            AllineaPartizioni();
            newEntityID = null;
            newDescription = null;
            OnPropertyChanged(nameof(idLiberi));
            return true;
        }

        public void Modify()
        {
            foreach (Partition partition in partitions.Where(p => p.isChecked))
            {
                partition.tempoMonAttivita = modifica.tempoMonAttivita;
                partition.tempoMonAttivitaUM = modifica.tempoMonAttivitaUM;
            }
            isModifyOpen = false;
        }

        /// <summary>Deletes the ticked partitions; they leave every per-partition list.</summary>
        public void Delete()
        {
            TogliSpuntati(partitions);
            if (partizioneSelezionata != null && !partitions.Contains(partizioneSelezionata))
                partizioneSelezionata = null;
            AllineaPartizioni();
            OnPropertyChanged(nameof(idLiberi));
        }
    }

    public partial class PartitionsViewModel
    {
        /// <summary>
        /// Lines every list that holds one entry per partition up with the solution's partitions, by EntityID
        /// (a missing one is added, not in): zones, profiles, supervision stations, keyboards, readers, users'
        /// macros, auto-armings' bands, output and siren activations. Run on load and after each add or delete.
        /// </summary>
        public void AllineaPartizioni()
        {
            UserTabViewModel t = MyParent;
            foreach (ZonaBase z in t.zonesViewModel.zones)
                z.partitions = Allinea(z.partitions);
            foreach (PanelUserProfile p in t.panelUserProfilesViewModel.panelUserProfiles)
                p.partitions = Allinea(p.partitions);
            foreach (StazioneVigilanza s in t.stazioniVigilanzaViewModel.stazioniVigilanza)
                s.partitions = Allinea(s.partitions);
            foreach (KeyboardBase k in t.keyboardsViewModel.keyboards)
                k.partitions = Allinea(k.partitions);
            foreach (Reader r in t.readersViewModel.readers)
                r.partitions = Allinea(r.partitions);
            foreach (Macro m in t.panelUsersViewModel.panelUsers.SelectMany(u => u.macroList))
                m.partitions = Allinea(m.partitions);
            foreach (TriggerAutoinserimento b in t.autoarmingsViewModel.autoarmings.SelectMany(a => a.listaTrigger.SelectMany(g => g).Concat(a.listaTriggerAlternativi)))
                b.partitions = Allinea(b.partitions);
            foreach (Attivazione a in t.outputsViewModel.outputs.SelectMany(o => o.attivazioni).Concat(t.sireneViewModel.MyList.SelectMany(s => s.attivazioni)).Concat(t.sireneRadioViewModel.MyList.SelectMany(s => s.attivazioni)))
                a.partitions = Allinea(a.partitions);
        }

        /// <summary>lista in the solution's partition order, with their descriptions; the same list when its ids already agree.</summary>
        internal List<Partition> Allinea(List<Partition> lista)
        {
            if (!lista.Select(q => q.EntityID).SequenceEqual(partitions.Select(p => p.EntityID)))
                lista = partitions.Select(p => lista.FirstOrDefault(q => q.EntityID == p.EntityID) ?? new Partition { EntityID = p.EntityID, isIn = false }).ToList();
            for (int i = 0; i < partitions.Count; i++)
                lista[i].Description = partitions[i].Description;
            return lista;
        }
    }

    /// <summary>Detail panel of a partition.</summary>
    public partial class SelectedPartitionViewModel : SelectedEntityViewModel<PartitionsViewModel, Partition>
    {
        /// <summary>The zones in the partition.</summary>
        public IEnumerable<ZonaBase> zone => MyParent.MyParent.zonesViewModel.zones.Where(z => z.partitions.Any(p => p.EntityID == MyEntity.EntityID && p.isIn == true)).ToList();
    }

    public partial class SelectedZoneViewModel
    {
        /// <summary>The kind of the zone (its class name): the tab picks the detail panel by it.</summary>
        public string tipoZona => MyEntity?.GetType().Name;
    }
}
