using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    #region Stazioni vigilanza
    public partial class StazioniVigilanzaViewModel
    {
        /// <summary>The solution's areas: the list shows one column per area, bound to each station's partitions[i].isIn.</summary>
        public ObservableCollection<Partition> partitions => MyParent?.partitionsViewModel.partitions ?? new ObservableCollection<Partition>();

        /// <summary>The new station's notification type; its description is descrizioneNuova.</summary>
        public TipoNotifica nuovoTipoNotifica { get; set; }

        public RelayCommand AggiungiCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand EliminaCommand => new RelayCommand(p => Elimina());

        /// <summary>Adds a station with the next number, an entry per area (none served) and polling every 60 seconds; the form empties.</summary>
        public StazioneVigilanza Aggiungi()
        {
            StazioneVigilanza sv = new StazioneVigilanza { tipoNotifica = nuovoTipoNotifica };
            sv.partitions.AddRange(Aree());
            return Aggiungi(sv);
        }

        /// <summary>Deletes the checked stations and the notifications to them; a station that had one of them as backup is left without backup.</summary>
        public void Elimina()
        {
            TogliSpuntati(stazioniVigilanza);
            foreach (StazioneVigilanza sv in stazioniVigilanza.Where(s => s.arcBackup != null && !stazioniVigilanza.Contains(s.arcBackup)))
                sv.arcBackup = null;
            MyParent.notificheVigilanzaViewModel.TogliSenzaStazione(stazioniVigilanza);
            selectedStazione = null;
        }

        private StazioneVigilanza _selectedStazione;
        /// <summary>The station whose detail panel shows beside the list.</summary>
        public StazioneVigilanza selectedStazione
        {
            get => _selectedStazione;
            set => Scegli(ref _selectedStazione, value, () => new SelectedStazioneVigilanzaViewModel { MyParent = this, MyEntity = value });
        }
    }

    /// <summary>Detail panel of a supervision station.</summary>
    public partial class SelectedStazioneVigilanzaViewModel : SelectedEntityViewModel<StazioniVigilanzaViewModel, StazioneVigilanza>
    {
        /// <summary>The stations that can back this one up: an empty entry for none, then all the others.</summary>
        public StazioneVigilanza[] stazioniBackup => new[] { nessuna }.Concat(MyParent.stazioniVigilanza.Where(s => s != MyEntity)).ToArray();
        private readonly StazioneVigilanza nessuna = new StazioneVigilanza();

        /// <summary>The backup chosen in the list; the empty entry leaves the station without backup.</summary>
        public StazioneVigilanza backup { get => MyEntity.arcBackup ?? nessuna; set => MyEntity.arcBackup = value == nessuna ? null : value; }
    }
    #endregion Stazioni vigilanza

    #region Notifiche utenza
    public partial class NotificheUtenzaViewModel
    {
        public RelayCommand AggiungiCommand => new RelayCommand(p => Aggiungi(p as string));
        public RelayCommand EliminaCommand => new RelayCommand(p => Elimina());

        /// <summary>Adds a row to the channel named (Chiamate, SMS, Email, Push), numbered after the channel's last one.</summary>
        public NotificaUtenza Aggiungi(string canale)
        {
            switch (canale)
            {
                case "SMS": return Nuova(notificheUtenzaSMS);
                case "Email": return Nuova(notificheUtenzaEmail);
                case "Push": return Nuova(notificheUtenzaPush);
                default: return Nuova(notificheUtenzaChiamate);
            }
        }

        private static T Nuova<T>(ObservableCollection<T> lista) where T : NotificaUtenza, new()
        {
            T n = new T { EntityID = BaseEntity.ProssimoId(lista), enable = 1 };
            n.Description = n.EntityID.ToString();
            lista.Add(n);
            return n;
        }

        /// <summary>Deletes the checked rows of every channel.</summary>
        public void Elimina()
        {
            TogliSpuntati(notificheUtenzaChiamate); TogliSpuntati(notificheUtenzaSMS); TogliSpuntati(notificheUtenzaEmail); TogliSpuntati(notificheUtenzaPush);
            selectedNotifica = null;
        }

        private NotificaBase _selectedNotifica;
        /// <summary>The row whose detail panel shows beside the grids.</summary>
        public NotificaBase selectedNotifica
        {
            get => _selectedNotifica;
            set => Scegli(ref _selectedNotifica, value, () => value is NotificaUtenzaPush ? null : new SelectedNotificaUtenzaViewModel { MyParent = this, MyEntity = value });
        }
    }

    /// <summary>Detail panel of a user notification: the events of its channel, one box each; push rows have none.</summary>
    public partial class SelectedNotificaUtenzaViewModel : SelectedEntityViewModel<NotificheUtenzaViewModel, NotificaBase>
    {
        public bool chiamata => MyEntity is NotificaUtenzaChiamata;
        public bool sms => MyEntity is NotificaUtenzaSMS;
        public bool email => MyEntity is NotificaUtenzaEmail;
    }
    #endregion Notifiche utenza

    #region Notifiche vigilanza
    public partial class NotificheVigilanzaViewModel
    {
        private ObservableCollection<NotificaVigilanzaTones> _notificheVigilanzaTones = new ObservableCollection<NotificaVigilanzaTones>();
        public ObservableCollection<NotificaVigilanzaTones> notificheVigilanzaTones { get => _notificheVigilanzaTones; set => Set(ref _notificheVigilanzaTones, value); }

        /// <summary>What a new notification is for: the supervision stations of the solution.</summary>
        public ObservableCollection<StazioneVigilanza> notificheVigilanzaCodiciUtente => MyParent?.stazioniVigilanzaViewModel.stazioniVigilanza;
        private StazioneVigilanza _codiceUtente;
        public StazioneVigilanza codiceUtente { get => _codiceUtente; set => Set(ref _codiceUtente, value); }

        private bool _isDigitalOpen, _isTonesOpen, _isDeleteDigitalOpen, _isDeleteTonesOpen;
        /// <summary>The dialogs childDigital, childTones, childDeleteDigital and childDeleteTones are open.</summary>
        public bool isDigitalOpen { get => _isDigitalOpen; set => Set(ref _isDigitalOpen, value); }
        public bool isTonesOpen { get => _isTonesOpen; set => Set(ref _isTonesOpen, value); }
        public bool isDeleteDigitalOpen { get => _isDeleteDigitalOpen; set => Set(ref _isDeleteDigitalOpen, value); }
        public bool isDeleteTonesOpen { get => _isDeleteTonesOpen; set => Set(ref _isDeleteTonesOpen, value); }

        /// <summary>Parameter "Digital" or "Tones": opens its add dialog.</summary>
        public RelayCommand ApriCommand => new RelayCommand(p => { codiceUtente = null; isDigitalOpen = (string)p == "Digital"; isTonesOpen = (string)p == "Tones"; });
        /// <summary>Parameter "Digital" or "Tones": opens its delete confirmation.</summary>
        public RelayCommand ApriEliminaCommand => new RelayCommand(p => { isDeleteDigitalOpen = (string)p == "Digital"; isDeleteTonesOpen = (string)p == "Tones"; });
        public RelayCommand AggiungiCommand => new RelayCommand(p => Aggiungi((string)p));
        public RelayCommand EliminaCommand => new RelayCommand(p => Elimina((string)p));
        public RelayCommand AnnullaCommand => new RelayCommand(p => isDigitalOpen = isTonesOpen = isDeleteDigitalOpen = isDeleteTonesOpen = false);

        /// <summary>Adds a digital or tones row for the chosen station (codiceUtente), and closes the dialog; without a station nothing is added.</summary>
        public NotificaVigilanza Aggiungi(string tipo)
        {
            if (codiceUtente == null)
                return null;
            NotificaVigilanza n = tipo == "Tones" ? (NotificaVigilanza)new NotificaVigilanzaTones() : new NotificaVigilanzaDigital();
            n.EntityID = BaseEntity.ProssimoId(notificheVigilanzaDigital.Cast<NotificaVigilanza>().Concat(notificheVigilanzaTones));
            n.stazione = codiceUtente;
            n.enable = 1;
            if (n is NotificaVigilanzaTones t) notificheVigilanzaTones.Add(t); else notificheVigilanzaDigital.Add((NotificaVigilanzaDigital)n);
            isDigitalOpen = isTonesOpen = false;
            return n;
        }

        /// <summary>Deletes the checked rows of the digital or tones list, and closes the confirmation.</summary>
        public void Elimina(string tipo)
        {
            if (tipo == "Tones")
                TogliSpuntati(notificheVigilanzaTones);
            else
                TogliSpuntati(notificheVigilanzaDigital);
            isDeleteDigitalOpen = isDeleteTonesOpen = false;
            selectedNotifica = null;
        }

        /// <summary>Drops the notifications to stations that are not among stazioni.</summary>
        public void TogliSenzaStazione(ObservableCollection<StazioneVigilanza> stazioni)
        {
            System.Func<NotificaVigilanza, bool> orfana = n => n.stazione != null && !stazioni.Contains(n.stazione);
            Togli(notificheVigilanzaDigital, orfana);
            Togli(notificheVigilanzaTones, orfana);
            if (selectedNotifica != null && orfana(selectedNotifica))
                selectedNotifica = null;
        }

        private NotificaVigilanza _selectedNotifica;
        /// <summary>The row whose detail panel shows beside the grids.</summary>
        public NotificaVigilanza selectedNotifica
        {
            get => _selectedNotifica;
            set => Scegli(ref _selectedNotifica, value, () => new SelectedNotificaVigilanzaViewModel { MyParent = this, MyEntity = value });
        }
    }

    /// <summary>Detail panel of a supervision notification: the area and zone events of its kind.</summary>
    public partial class SelectedNotificaVigilanzaViewModel : SelectedEntityViewModel<NotificheVigilanzaViewModel, NotificaVigilanza>
    {
        public bool tones => MyEntity is NotificaVigilanzaTones;
        public bool digital => MyEntity is NotificaVigilanzaDigital;
    }
    #endregion Notifiche vigilanza
}
