using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Model;

namespace ViewModel
{
    #region Lists
    public partial class ListaViewModel<T>
    {
        /// <summary>The number after the list's highest.</summary>
        protected int ProssimoId() => BaseEntity.ProssimoId(MyList.OfType<BaseEntity>());

        /// <summary>The description typed in the add form; an empty one takes the section's name and the number.</summary>
        public string descrizioneNuova { get; set; }

        /// <summary>Gives e the next number and the form's description, adds it, and empties the form.</summary>
        protected E Aggiungi<E>(E e) where E : T
        {
            BaseEntity b = e as BaseEntity;
            b.EntityID = ProssimoId();
            b.Description = string.IsNullOrWhiteSpace(descrizioneNuova) ? Description + " " + b.EntityID : descrizioneNuova;
            b.enable = 1;
            MyList.Add(e);
            descrizioneNuova = null;
            OnPropertyChanged(nameof(descrizioneNuova));
            return e;
        }
    }

    public partial class OutputsViewModel
    {
        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());

        /// <summary>Adds a generic output; its outputID and AbsoluteID, by which automations and the print find it, are the numbers after the highest.</summary>
        public Output Aggiungi() => Aggiungi(new Output
        {
            categoria = OutputCategory.Generica,
            outputID = outputs.Select(o => o.outputID).DefaultIfEmpty(0).Max() + 1,
            AbsoluteID = outputs.Select(o => o.AbsoluteID).DefaultIfEmpty(0).Max() + 1
        });

        /// <summary>The output chosen in the list: the tab shows its activations.</summary>
        public Output selectedItem
        {
            get => (selectedViewModel as SelectedOutputViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedOutputViewModel { MyParent = this, MyEntity = value };
        }
    }

    public partial class SireneViewModel
    {
        private Sirena _Entity = Modulo();
        /// <summary>The bus devices page's add form: description and serial; its subtype list offers SireneBusSubType (the page reads it).</summary>
        public Sirena Entity { get => _Entity; set => Set(ref _Entity, value); }

        private static Sirena Modulo() => new Sirena { deviceTypeValues = BaseEntity.Sottotipi<SireneBusSubType>() };

        public RelayCommand AddCommand => new RelayCommand(p => AggiungiSirena());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntatiELiberaIndici());

        /// <summary>Adds a wired siren at the first free index, with the form's serial and description (the bus devices page's, else the section's), or the default one.</summary>
        public Sirena AggiungiSirena()
        {
            string descr = string.IsNullOrEmpty(Entity.Description) ? descrizioneNuova : Entity.Description;
            if (!AggiungiAlProssimoIndice(id => new Sirena { EntityID = id, enable = 1, serialNumber = Entity.serialNumber, Description = Descrizione(descr, MyParent.MyParent?.defValues.Sirena ?? "Sirena", id) }))
                return null;
            Entity = Modulo();
            descrizioneNuova = null;
            OnPropertyChanged(nameof(descrizioneNuova));
            return MyList.Last();
        }

        public Sirena selectedItem
        {
            get => (selectedViewModel as SelectedSirenaViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedSirenaViewModel { MyParent = this, MyEntity = value };
        }
    }

    public partial class ExceptionsViewModel
    {
        /// <summary>The add form's exception: its months and days.</summary>
        public Model.Exception nuova { get; private set; } = new Model.Exception { dayStart = 1, dayStop = 1 };
        public Array mesi { get; } = Enum.GetValues(typeof(Months));

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi());
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());

        /// <summary>Adds the form's exception, refused when a day is outside 1 to 31.</summary>
        public bool Aggiungi()
        {
            if (nuova.dayStart < 1 || nuova.dayStart > 31 || nuova.dayStop < 1 || nuova.dayStop > 31)
                return Rifiuta(Testo("strGiornoNonValido"));
            nuova.meseStartString = nuova.monthStart.ToString();
            nuova.meseStopString = nuova.monthStop.ToString();
            Aggiungi(nuova);
            nuova = new Model.Exception { dayStart = 1, dayStop = 1 };
            OnPropertyChanged(nameof(nuova));
            return true;
        }
    }

    public partial class LineeAttivazioneViewModel
    {
        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi(new LineaAttivazione()));
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());
    }

    public partial class ScenariAttivazioneViewModel
    {
        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi(new ScenarioAttivazione()));
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());

        public ScenarioAttivazione selectedItem
        {
            get => (selectedViewModel as SelectedScenarioAttivazioneViewModel)?.MyEntity;
            set
            {
                Collega();
                selectedViewModel = value == null ? null : new SelectedScenarioAttivazioneViewModel(this, value);
            }
        }

        /// <summary>
        /// Gives every activation the solution's outputs and lines to choose from, and points its choice at
        /// the solution's own output and line, found by the EntityID it keeps (run on load and before a scenario's detail shows).
        /// </summary>
        internal void Collega()
        {
            List<Output> uscite = MyParent.outputsViewModel.outputs.ToList();
            List<LineaAttivazione> linee = MyParent.lineeAttivazioneViewModel.linee.ToList();
            foreach (AttivazioneScenario a in ScenariAttivazione.SelectMany(s => s.attivazioniScen))
            {
                a.outputs = uscite;
                a.lineeAttivazione = linee;
                int uscita = a.selectedOutput?.EntityID ?? a.SelectedIndexUscita, linea = a.selectedLinea?.EntityID ?? a.SelectedIndexLinea;
                a.selectedOutput = uscite.FirstOrDefault(o => o.EntityID == uscita);
                a.selectedLinea = linee.FirstOrDefault(l => l.EntityID == linea);
            }
        }
    }

    public partial class PanelUserProfilesViewModel
    {
        /// <summary>The solution's partitions: one column each, bound to every profile's partitions[i].isIn.</summary>
        public ObservableCollection<Partition> partitions => MyParent?.partitionsViewModel.partitions ?? new ObservableCollection<Partition>();

        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi(new PanelUserProfile { partitions = Aree() }));
        public RelayCommand DeleteCommand => new RelayCommand(p => Elimina());

        /// <summary>The profile chosen in the list: the tab shows its weekly time bands.</summary>
        public PanelUserProfile selectedItem
        {
            get => (selectedViewModel as SelectedPanelUserProfileViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedPanelUserProfileViewModel { MyParent = this, MyEntity = value };
        }

        /// <summary>Deletes the ticked profiles; one that users hold stays (unticked), since every user has a profile, and the view tells so.</summary>
        public void Elimina()
        {
            List<PanelUserProfile> usati = panelUserProfiles.Where(q => q.isChecked && MyParent.panelUsersViewModel.panelUsers.Any(u => u.profile?.EntityID == q.EntityID)).ToList();
            usati.ForEach(q => q.isChecked = false);
            EliminaSpuntati();
            if (usati.Any())
                Rifiuta(Testo("strProfiloUsatoDaUtenti"));
        }
    }

    public partial class PanelUsersViewModel
    {
        /// <summary>Adds a user with the first profile and the PIN macro (numbered with the user, as the template import wants); without a profile there is no user.</summary>
        public RelayCommand AddCommand => new RelayCommand(p =>
        {
            PanelUserProfile profilo = MyParent.panelUserProfilesViewModel.panelUserProfiles.FirstOrDefault();
            if (profilo == null)
            {
                Rifiuta(Testo("strNessunProfilo"));
                return;
            }
            PanelUser u = Aggiungi(new PanelUser { pin = "", profile = profilo, descrizioneProfilo = profilo.Description });
            u.macroList.Add(new Macro { EntityID = 1, deviceID = u.EntityID, partitions = Aree() });
        });
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());

        public PanelUser selectedItem
        {
            get => (selectedViewModel as SelectedPanelUserViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedPanelUserViewModel { MyParent = this, MyEntity = value };
        }
    }

    public partial class AutomatismiViewModel
    {
        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi(new Automatismo()));
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());

        public Automatismo selectedItem
        {
            get => (selectedViewModel as SelectedAutomatismoViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedAutomatismoViewModel(this, value);
        }
    }

    public partial class AutoarmingsViewModel
    {
        public RelayCommand AddCommand => new RelayCommand(p => Aggiungi(new AutoArming()));
        public RelayCommand DeleteCommand => new RelayCommand(p => EliminaSpuntati());

        public AutoArming selectedItem
        {
            get => (selectedViewModel as SelectedAutoArmingViewModel)?.MyEntity;
            set => selectedViewModel = value == null ? null : new SelectedAutoArmingViewModel(this, value);
        }
    }
    #endregion Lists

    #region Detail panels
    /// <summary>
    /// Detail panel of an entity with activations (an output, a wired or a radio siren): the activations, a new list
    /// after each add or delete so that the view redraws, numbered as the template import numbers them.
    /// </summary>
    public abstract class SelectedAttivazioniViewModel<TParent, TEntity, TAtt> : SelectedEntityViewModel<TParent, TEntity>
        where TParent : MyViewModelBase where TAtt : Attivazione, new()
    {
        /// <summary>The entity's own list of activations.</summary>
        protected abstract List<TAtt> lista { get; }
        /// <summary>Sets the activation's owner id (UscitaID, SirenaID).</summary>
        protected abstract void Numera(TAtt a);
        /// <summary>Sets the entity's numAttivazioni to the list's count.</summary>
        protected abstract void Conta();

        public List<TAtt> attivazioni => lista.ToList();
        public IEnumerable categorie => BaseEntity.Sottotipi<CategoriaEvento>();

        /// <summary>Adds an activation with an entry per partition, none in.</summary>
        public RelayCommand AddAttivazioneCommand => new RelayCommand(p => Modifica(() => lista.Add(new TAtt { partitions = MyParent.Aree() })));
        /// <summary>Parameter: the activation to delete.</summary>
        public RelayCommand DeleteAttivazioneCommand => new RelayCommand(p => Modifica(() => lista.Remove(p as TAtt)));

        /// <summary>After the change, numbers the activations as the template import does: EntityID their position, the owner's id, and their count.</summary>
        private void Modifica(Action modifica)
        {
            modifica();
            for (int i = 0; i < lista.Count; i++)
            {
                lista[i].EntityID = i;
                Numera(lista[i]);
            }
            Conta();
            OnPropertyChanged(nameof(attivazioni));
        }
    }

    /// <summary>Detail panel of an output: its activations, as the report prints them.</summary>
    public partial class SelectedOutputViewModel : SelectedAttivazioniViewModel<OutputsViewModel, Output, Attivazione>
    {
        protected override List<Attivazione> lista => MyEntity.attivazioni;
        protected override void Numera(Attivazione a) => a.UscitaID = MyEntity.EntityID;
        protected override void Conta() => MyEntity.numAttivazioni = MyEntity.attivazioni.Count;
    }

    /// <summary>Detail panel of a wired siren: serial, subtype, the timeout without the panel and its activations.</summary>
    public partial class SelectedSirenaViewModel : SelectedAttivazioniViewModel<SireneViewModel, Sirena, AttivazioneSirene>
    {
        protected override List<AttivazioneSirene> lista => MyEntity.attivazioni;
        protected override void Numera(AttivazioneSirene a) => a.SirenaID = MyEntity.EntityID;
        protected override void Conta() => MyEntity.numAttivazioni = MyEntity.attivazioni.Count;
    }

    /// <summary>Detail panel of a scenario: its activations, each an output or a line of the solution.</summary>
    public partial class SelectedScenarioAttivazioneViewModel : SelectedEntityViewModel<ScenariAttivazioneViewModel, ScenarioAttivazione>
    {
        public SelectedScenarioAttivazioneViewModel(ScenariAttivazioneViewModel parent, ScenarioAttivazione scenario)
        {
            MyParent = parent;
            MyEntity = scenario;
        }

        public ObservableCollection<Output> uscite => MyParent.MyParent.outputsViewModel.outputs;
        public ObservableCollection<LineaAttivazione> linee => MyParent.MyParent.lineeAttivazioneViewModel.linee;
        public UsciteLinee[] tipi { get; } = { UsciteLinee.Uscite, UsciteLinee.Line };

        /// <summary>The scenario's activations, a new list after each add or delete so that the view redraws.</summary>
        public List<AttivazioneScenario> attivazioni => MyEntity.attivazioniScen.ToList();

        /// <summary>Adds an activation on the first output and the first line, which the print reads.</summary>
        public RelayCommand AddCommand => new RelayCommand(p => Modifica(() => MyEntity.attivazioniScen.Add(new AttivazioneScenario
        {
            EntityID = BaseEntity.ProssimoId(MyEntity.attivazioniScen),
            outputs = uscite.ToList(),
            lineeAttivazione = linee.ToList(),
            selectedOutput = uscite.FirstOrDefault(),
            selectedLinea = linee.FirstOrDefault()
        })));
        /// <summary>Parameter: the activation to delete.</summary>
        public RelayCommand DeleteCommand => new RelayCommand(p => Modifica(() => MyEntity.attivazioniScen.Remove(p as AttivazioneScenario)));

        private void Modifica(Action modifica)
        {
            modifica();
            OnPropertyChanged(nameof(attivazioni));
        }
    }

    /// <summary>Detail panel of a profile: its weekly time bands (intervalli), shown one list a weekday.</summary>
    public partial class SelectedPanelUserProfileViewModel : SelectedEntityViewModel<PanelUserProfilesViewModel, PanelUserProfile>
    {
        /// <summary>The bands of each weekday (0 Sunday), new lists after each change so that the view redraws.</summary>
        public List<List<Intervallo>> giorni => Enumerable.Range(0, 7).Select(g => MyEntity.intervalli.Where(i => (int)i.giorno == g).ToList()).ToList();

        /// <summary>Parameter: the weekday (0 Sunday … 6), as a number or its text.</summary>
        public RelayCommand AddFasciaCommand => new RelayCommand(p => Modifica(() => MyEntity.intervalli.Add(new Intervallo { EntityID = BaseEntity.ProssimoId(MyEntity.intervalli), giorno = (DayOfWeek)Convert.ToInt32(p) })));
        /// <summary>Parameter: the band to delete.</summary>
        public RelayCommand DeleteFasciaCommand => new RelayCommand(p => Modifica(() => MyEntity.intervalli.Remove(p as Intervallo)));

        private void Modifica(Action modifica)
        {
            modifica();
            OnPropertyChanged(nameof(giorni));
        }
    }

    /// <summary>Detail panel of a panel user: PIN, phone numbers, profile and the PIN-recognition macro.</summary>
    public partial class SelectedPanelUserViewModel : SelectedEntityViewModel<PanelUsersViewModel, PanelUser>
    {
        public ObservableCollection<PanelUserProfile> profili => MyParent.MyParent.panelUserProfilesViewModel.panelUserProfiles;

        /// <summary>The user's profile among the solution's, found by EntityID.</summary>
        public PanelUserProfile profilo
        {
            get => profili.FirstOrDefault(p => p.EntityID == MyEntity.profile?.EntityID);
            set { MyEntity.profile = value; MyEntity.descrizioneProfilo = value?.Description; }
        }
    }

    /// <summary>
    /// Detail panel of a schedule (automation or auto-arming): one list of time bands a weekday,
    /// the alternative triggers, the time exceptions it follows, and an automation's function.
    /// </summary>
    public abstract partial class SelectedProgrammaViewModel<E, T> : SelectedEntityViewModel<MyViewModelBase, E> where E : BaseEntity where T : BaseEntity, new()
    {
        protected SelectedProgrammaViewModel(MyViewModelBase parent, E entity, List<List<T>> fasce, List<T> alternativi, List<Model.Exception> eccezioni)
        {
            MyParent = parent;
            MyEntity = entity;
            this.fasce = fasce;
            this.alternativi = alternativi;
            this.eccezioniScelte = eccezioni;
        }

        private readonly List<List<T>> fasce;
        private readonly List<T> alternativi;
        private readonly List<Model.Exception> eccezioniScelte;

        /// <summary>The bands of each weekday (0 Sunday), new lists after each change so that the view redraws.</summary>
        public List<List<T>> giorni => fasce.Select(g => g.ToList()).ToList();
        public List<T> triggerAlternativi => alternativi.ToList();
        public List<Model.Exception> eccezioni => eccezioniScelte.ToList();
        /// <summary>The solution's time exceptions, to choose from.</summary>
        public ObservableCollection<Model.Exception> eccezioniSoluzione => MyParent.MyParent.exceptionsViewModel.exceptions;
        public ObservableCollection<Output> uscite => MyParent.MyParent.outputsViewModel.outputs;
        public ObservableCollection<LineaAttivazione> linee => MyParent.MyParent.lineeAttivazioneViewModel.linee;
        public ObservableCollection<ScenarioAttivazione> scenari => MyParent.MyParent.scenariAttivazioneViewModel.ScenariAttivazione;

        /// <summary>Parameter: the weekday (0 Sunday … 6), as a number or its text.</summary>
        public RelayCommand AddFasciaCommand => new RelayCommand(p => AggiungiFascia(Convert.ToInt32(p)));
        /// <summary>Parameter: the band to delete.</summary>
        public RelayCommand DeleteFasciaCommand => new RelayCommand(p => Modifica(() => fasce.ForEach(g => g.Remove((T)p))));
        /// <summary>Adds an alternative trigger with the number after the highest, so that none repeats after a delete; set up as a new band is.</summary>
        public RelayCommand AddAlternativoCommand => new RelayCommand(p =>
        {
            T t = new T { EntityID = BaseEntity.ProssimoId(alternativi) };
            Nuovo(t);
            Modifica(() => alternativi.Add(t));
        });
        public RelayCommand DeleteAlternativoCommand => new RelayCommand(p => Modifica(() => alternativi.Remove((T)p)));
        /// <summary>Parameter: the solution's exception to follow; one already followed is not added twice.</summary>
        public RelayCommand AddEccezioneCommand => new RelayCommand(p => Modifica(() => { if (p is Model.Exception e && eccezioniScelte.All(x => x.EntityID != e.EntityID)) eccezioniScelte.Add(e); }));
        public RelayCommand DeleteEccezioneCommand => new RelayCommand(p => Modifica(() => eccezioniScelte.Remove((Model.Exception)p)));

        /// <summary>Adds a band to the weekday, numbered after the day's highest, so that none repeats after a delete.</summary>
        public T AggiungiFascia(int giorno)
        {
            T t = new T { EntityID = BaseEntity.ProssimoId(fasce[giorno]) };
            Giorno(t, (DayOfWeek)giorno);
            Nuovo(t);
            Modifica(() => fasce[giorno].Add(t));
            return t;
        }

        /// <summary>Sets up a new band of the weekday giorno.</summary>
        protected abstract void Giorno(T t, DayOfWeek giorno);

        /// <summary>Sets up a new band or alternative trigger.</summary>
        protected virtual void Nuovo(T t) { }

        private void Modifica(Action modifica)
        {
            modifica();
            OnPropertyChanged(string.Empty);
        }
    }

    public partial class SelectedAutomatismoViewModel : SelectedProgrammaViewModel<Automatismo, TriggerAutomatismo>
    {
        public SelectedAutomatismoViewModel(AutomatismiViewModel parent, Automatismo a) : base(parent, a, a.listaTrigger, a.listaTriggerAlternativi, a.eccezioni) { }
        protected override void Giorno(TriggerAutomatismo t, DayOfWeek giorno) => t.dayStart = giorno;
        public enOutputEvent[] azioni { get; } = { enOutputEvent.ON, enOutputEvent.OFF, enOutputEvent.TOGGLE };

        /// <summary>
        /// What the function drives, kept as the report reads it: an output by its AbsoluteID, a line
        /// or a scenario by its EntityID less one. A cleared choice (null) leaves actionID as it is.
        /// </summary>
        public Output uscita
        {
            get => Scelta(UsciteLineeScenari.outputs) ? uscite.FirstOrDefault(o => o.AbsoluteID == MyEntity.funzione.actionID) : null;
            set { if (value != null) MyEntity.funzione.actionID = value.AbsoluteID; }
        }
        public LineaAttivazione linea
        {
            get => Scelta(UsciteLineeScenari.lines) ? linee.FirstOrDefault(l => l.EntityID == MyEntity.funzione.actionID + 1) : null;
            set { if (value != null) MyEntity.funzione.actionID = value.EntityID - 1; }
        }
        public ScenarioAttivazione scenario
        {
            get => Scelta(UsciteLineeScenari.scenari) ? scenari.FirstOrDefault(l => l.EntityID == MyEntity.funzione.actionID + 1) : null;
            set { if (value != null) MyEntity.funzione.actionID = value.EntityID - 1; }
        }
        private bool Scelta(UsciteLineeScenari elemento) => MyEntity.funzione.automazioneElemento == elemento;
    }

    public partial class SelectedAutoArmingViewModel : SelectedProgrammaViewModel<AutoArming, TriggerAutoinserimento>
    {
        public SelectedAutoArmingViewModel(AutoarmingsViewModel parent, AutoArming a) : base(parent, a, a.listaTrigger, a.listaTriggerAlternativi, a.eccezioni) { }

        protected override void Giorno(TriggerAutoinserimento t, DayOfWeek giorno) => t.dayStart = giorno;

        /// <summary>A band or an alternative trigger arms its own partitions (the ones the print reads): a new one has an entry per partition, none in.</summary>
        protected override void Nuovo(TriggerAutoinserimento t) => t.partitions = MyParent.Aree();
    }
    #endregion Detail panels

    #region Standards
    /// <summary>One rule of a standard's grade and whether the solution keeps it (null: not checked yet).</summary>
    public class RegolaNormativa : BindableBase
    {
        internal Func<UserTabViewModel, bool> verifica;
        /// <summary>The rule's text key; the view localizes it.</summary>
        public string Description { get; set; }
        private bool? _rispettata;
        public bool? rispettata { get => _rispettata; set => Set(ref _rispettata, value); }
    }

    public partial class NormativaWindowViewModel
    {
        public ObservableCollection<RegolaNormativa> regole { get; } = new ObservableCollection<RegolaNormativa>();

        private static RegolaNormativa Regola(string chiave, Func<UserTabViewModel, bool> verifica) => new RegolaNormativa { Description = chiave, verifica = verifica };

        /// <summary>A time in seconds, from a value and its unit (0 seconds, 1 minutes).</summary>
        private static int Secondi(int valore, int unita) => unita == 1 ? valore * 60 : valore;

        private static IEnumerable<RegolaNormativa> Grado2() => new[]
        {
            Regola("strRegolaRitardoNotifGuastiAlimInf10s", t => Secondi(t.centraleViewModel.MyEntity.ritardoNotifGuastiAlim, t.centraleViewModel.MyEntity.ritardoNotifGuastiAlimUM) <= 10),
            Regola("strRegolaRitardoNotificaGuastiCommInf1m", t => Secondi(t.centraleViewModel.MyEntity.ritardoNotifGuastiCom, t.centraleViewModel.MyEntity.ritardoNotifGuastiComUM) <= 60),
            Regola("strRegolaDurataSireneInf3m", t => t.centraleViewModel.MyEntity.attivazioniSirene.All(a => Secondi(a.durata, a.durataUM) <= 180)),
        };

        /// <summary>Grade 3 keeps grade 2's rules and adds the five-digit PIN of every user.</summary>
        private static IEnumerable<RegolaNormativa> Grado3() => Grado2().Concat(new[]
        {
            Regola("strRegolaPinUtenteComposto5Cifre", t => t.panelUsersViewModel.panelUsers.All(u => (u.pin ?? "").Length >= 5)),
        });

        public void popolaListaGrado2() => Popola(Grado2());
        public void popolaListaGrado3() => Popola(Grado3());
        public void valutaListaGrado2() => Valuta(Grado2());
        public void valutaListaGrado3() => Valuta(Grado3());

        private void Popola(IEnumerable<RegolaNormativa> lista)
        {
            regole.Clear();
            foreach (RegolaNormativa r in lista)
                regole.Add(r);
        }

        /// <summary>Checks each rule of the grade against the open solution; the list is the grade's first.</summary>
        private void Valuta(IEnumerable<RegolaNormativa> lista)
        {
            if (!regole.Select(r => r.Description).SequenceEqual(lista.Select(r => r.Description)))
                Popola(lista);
            foreach (RegolaNormativa r in regole)
                r.rispettata = r.verifica(MyParent);
        }
    }
    #endregion Standards
}
