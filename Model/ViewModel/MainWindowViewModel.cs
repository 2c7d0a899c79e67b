using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Model;

namespace ViewModel
{
    /// <summary>
    /// View model of the main window: the solutions and templates of the database, the open solution
    /// tabs, the solution being created, export and import, the settings, and the last error for the
    /// view to show.
    /// </summary>
    public partial class MainWindowViewModel : BindableBase
    {
        #region Constructor
        public MainWindowViewModel() : this(new DataBaseManager())
        {
        }

        public MainWindowViewModel(DataBaseManager db)
        {
            this.db = db;
            OpenCommand = new RelayCommand(p => Apri());
            CloseTabCommand = new RelayCommand(p => ChiudiTab(p as UserTabViewModel));
            ConfermaChiusuraTabCommand = new RelayCommand(p => { Tabs.Remove(tabDaChiudere); isChiusuraTabOpen = false; });
            AnnullaChiusuraTabCommand = new RelayCommand(p => isChiusuraTabOpen = false);
            CreateCommand = new RelayCommand(p => Crea());
            CreateFromTemplateCommand = new RelayCommand(p => CreaDaTemplate(p as Configuration));
            ExportSolutionsCommand = new RelayCommand(p => Esporta(soluzioni.Where(c => c.isChecked), p as string));
            ExportTemplatesCommand = new RelayCommand(p => Esporta(templates.Where(c => c.isChecked), p as string));
            ImportCommand = new RelayCommand(p => Importa(p as string));
            SalvaImpostazioniCommand = new RelayCommand(p => SalvaImpostazioni());
            Aggiorna();
        }
        #endregion Constructor

        #region Database
        /// <summary>The program's database; the tabs save through it too.</summary>
        public DataBaseManager db { get; set; }

        /// <summary>Turns a resource key into the text shown; the view sets it to its resources.</summary>
        public Func<string, string> Traduci { get; set; } = chiave => chiave;

        /// <summary>Imports the solutions of an .isln file into the database (App.ImportTemplates); the view sets it.</summary>
        public Func<string, bool> ImportTemplates { get; set; }

        #endregion Database

        #region Tabs
        /// <summary>One UserTabViewModel per open solution, shown as the window's tabs.</summary>
        public ObservableCollection<object> Tabs { get; } = new ObservableCollection<object>();

        private object _SelectedTab;
        public object SelectedTab
        {
            get { return _SelectedTab; }
            set { Set(ref _SelectedTab, value); }
        }

        public RelayCommand OpenCommand { get; }
        /// <summary>Parameter: the tab to close; with unsaved changes the window asks first.</summary>
        public RelayCommand CloseTabCommand { get; }
        /// <summary>The user confirmed closing tabDaChiudere without saving.</summary>
        public RelayCommand ConfermaChiusuraTabCommand { get; }
        public RelayCommand AnnullaChiusuraTabCommand { get; }

        private UserTabViewModel tabDaChiudere;
        private bool _isChiusuraTabOpen;
        /// <summary>The window asks whether to close tabDaChiudere, which has unsaved changes, while true.</summary>
        public bool isChiusuraTabOpen
        {
            get { return _isChiusuraTabOpen; }
            set { Set(ref _isChiusuraTabOpen, value); }
        }

        /// <summary>Closes a tab; one with unsaved changes (the test of Main_Closing) waits for the window's question.</summary>
        public void ChiudiTab(UserTabViewModel tab)
        {
            if (tab.nonSalvata)
            {
                tabDaChiudere = tab;
                isChiusuraTabOpen = true;
            }
            else
                Tabs.Remove(tab);
        }

        /// <summary>Opens configApp2 as a tab; a solution already open is shown, not opened twice.</summary>
        public void Apri()
        {
            try
            {
                if (configApp2 == null)
                    return;
                UserTabViewModel aperta = Tabs.OfType<UserTabViewModel>().FirstOrDefault(t => t.configuration.EntityID == configApp2.EntityID);
                if (aperta != null)
                {
                    SelectedTab = aperta;
                    throw new System.Exception(Traduci("strSoluzioneGiaAperta"));
                }
                UserTabViewModel tab = new UserTabViewModel(this, db.GetSoluzione(configApp2.EntityID));
                Tabs.Add(tab);
                SelectedTab = tab;
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
        }
        #endregion Tabs

        #region Solutions
        private List<Configuration> tutte = new List<Configuration>();

        /// <summary>The solutions (not templates) whose name holds SearchText.</summary>
        public ObservableCollection<Configuration> soluzioni { get; } = new ObservableCollection<Configuration>();

        /// <summary>The templates whose name holds SearchText.</summary>
        public ObservableCollection<Configuration> templates { get; } = new ObservableCollection<Configuration>();

        private Configuration _configApp2;
        /// <summary>The solution selected in the open list.</summary>
        public Configuration configApp2
        {
            get { return _configApp2; }
            set { Set(ref _configApp2, value); }
        }

        /// <summary>Reads the solutions and templates again from the database.</summary>
        public void Aggiorna()
        {
            try
            {
                tutte = db.GetSoluzioni();
                Filtra();
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
        }

        private void Filtra()
        {
            soluzioni.Clear();
            templates.Clear();
            foreach (Configuration c in tutte.Where(c => string.IsNullOrEmpty(SearchText) || (c.Description ?? "").IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0))
                (c.isTemplate ? templates : soluzioni).Add(c);
        }

        /// <summary>Stores a solution's row, renamed in place; its open tab takes the name. A blank name is refused and the list shows the stored one.</summary>
        public void UpdateSol(Configuration config)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(config.Description))
                {
                    Aggiorna();
                    throw new System.Exception(Traduci("strDescrizioneNonPuoEssereVuota"));
                }
                config.dataUltimaModifica = DateTime.Now;
                db.UpdateSoluzione(config);
                Tabs.OfType<UserTabViewModel>().FirstOrDefault(t => t.configuration.EntityID == config.EntityID)?.Rinomina(config.Description);
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
        }
        #endregion Solutions

        #region Search
        private string _searchText;
        /// <summary>Filter of the solution lists, set by the window's search box.</summary>
        public string SearchText
        {
            get { return _searchText; }
            set { Set(ref _searchText, value); Filtra(); }
        }
        #endregion Search

        #region New solution
        private Configuration _newConfiguration = new Configuration { panelType = PanelTypes.size25 };
        /// <summary>The solution being created: name, connection, PIN, panel size (and serial, from a template).</summary>
        public Configuration newConfiguration
        {
            get { return _newConfiguration; }
            set { Set(ref _newConfiguration, value); }
        }

        public string[] connectionTypes { get; } = { "SERIAL", "LAN_ON_BOARD", "GATEWAY" };
        public PanelTypes[] tagliCentrale { get; } = { PanelTypes.size25, PanelTypes.size65, PanelTypes.size125 };

        private object _myCam;
        /// <summary>The camera chosen for the QR scan (the view's capture-device type); null takes the last one found.</summary>
        public dynamic myCam
        {
            get { return _myCam; }
            set { Set(ref _myCam, (object)value); }
        }

        public RelayCommand CreateCommand { get; }
        public RelayCommand CreateFromTemplateCommand { get; }

        /// <summary>Creates an empty solution from newConfiguration, stores it, lists it and opens it.</summary>
        public void Crea()
        {
            Salva(() => new Soluzione
            {
                config = new Configuration { versionFW = "1.3.0", panelType = newConfiguration.panelType, connectionType = newConfiguration.connectionType },
                centrale = new Centrale { EntityID = 1, attivazioniSirene = AttivazioniDefault() },
                attivazioniSirene = AttivazioniDefault()
            });
        }

        /// <summary>Creates a solution as a copy of a template, with the PIN and panel serial of newConfiguration.</summary>
        public void CreaDaTemplate(Configuration template)
        {
            if (template == null)
                return;
            Salva(() =>
            {
                Soluzione s = db.GetSoluzione(template.EntityID);
                s.config.isTemplate = s.config.predefinito = false;
                s.config.serialeCentrale = newConfiguration.serialeCentrale;
                if (s.centrale != null)
                    s.centrale.serialNumber = newConfiguration.serialeCentrale;
                return s;
            });
        }

        /// <summary>Stores the solution built under a new number with the name and PIN of newConfiguration, lists it and opens it.</summary>
        private void Salva(Func<Soluzione> costruisci)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(newConfiguration.Description))
                    throw new System.Exception(Traduci("strDescrizioneNonPuoEssereVuota"));
                Soluzione s = costruisci();
                s.config.EntityID = db.GetMaxIdVarie("Soluzioni", "EntityID") + 1;
                s.config.Description = newConfiguration.Description;
                s.config.pinCode = newConfiguration.pinCode;
                s.config.dataUltimaModifica = DateTime.Now;
                db.SaveSoluzione(s);
                newConfiguration = new Configuration { panelType = PanelTypes.size25 };
                Aggiorna();
                configApp2 = tutte.First(c => c.EntityID == s.config.EntityID);
                Apri();
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
        }

        /// <summary>The seven siren categories of a new solution, as App.AllineaSireneAttivazioni builds them.</summary>
        private static List<AttivazioneSireneCategoria> AttivazioniDefault()
        {
            var righe = new (TipoLampeggio tipo, bool lampeggio, bool rosso, bool verde, bool suono, int durataUM, int durata, TipoTonoAcustico tono)[]
            {
                (TipoLampeggio.sincrono, true, false, false, true, 1, 3, TipoTonoAcustico.fisso),
                (TipoLampeggio.sincrono, true, true, false, true, 1, 3, TipoTonoAcustico.emergenza),
                (TipoLampeggio.sincrono, false, false, false, true, 0, 2, TipoTonoAcustico.fischio),
                (TipoLampeggio.sincrono, false, false, true, false, 0, 2, TipoTonoAcustico.fischio),
                (TipoLampeggio.asincrono, false, true, false, false, 1, 3, TipoTonoAcustico.cinguettio),
                (TipoLampeggio.asincrono, false, true, true, false, 1, 3, TipoTonoAcustico.cinguettio),
                (TipoLampeggio.sincrono, true, false, false, true, 1, 3, TipoTonoAcustico.fisso),
            };
            return righe.Select((r, i) => new AttivazioneSireneCategoria
            {
                EntityID = i + 1, tipoLampeggio = r.tipo, lampeggio = r.lampeggio, attivaLedRosso = r.rosso, attivaLedVerde = r.verde,
                suono = r.suono, durataUM = r.durataUM, durata = r.durata, tipoTono = r.tono
            }).ToList();
        }
        #endregion New solution

        #region Export and import
        public RelayCommand ExportSolutionsCommand { get; }
        public RelayCommand ExportTemplatesCommand { get; }
        public RelayCommand ImportCommand { get; }

        /// <summary>Writes the chosen solutions to an .isln file, in the shape App.ImportTemplates reads.</summary>
        public void Esporta(IEnumerable<Configuration> scelte, string path)
        {
            try
            {
                List<Soluzione> lista = scelte.Select(c => db.GetSoluzione(c.EntityID)).ToList();
                foreach (Soluzione s in lista)
                {
                    // The file holds serial, boss code and user codes as Base64 of UTF-8.
                    if (s.centrale != null)
                    {
                        s.centrale.serialNumber = Base64(s.centrale.serialNumber);
                        s.centrale.bossCode = Base64(s.centrale.bossCode);
                    }
                    s.utenti.ForEach(u => u.codeKey = Base64(u.codeKey));
                    // The import adds the "any other user" entry (65534) to caller-ID macro 1 that chose it: the file leaves it out, so it is listed once.
                    foreach (MacroCallerID m in s.nexus.SelectMany(n => n.macroListCallerID).Where(m => m.EntityID == 1 && m.selectedIndexUser == 65534))
                        m.panelUsers.RemoveAll(u => u.EntityID == 65534);
                }
                using (StreamWriter writer = new StreamWriter(path))
                    new XmlSerializer(typeof(List<Soluzione>)).Serialize(writer, lista);
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
        }

        private static string Base64(string testo)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(testo ?? ""));
        }

        /// <summary>Imports the .isln files of path (several separated by ';'), then lists them.</summary>
        public void Importa(string path)
        {
            try
            {
                foreach (string file in (path ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    ImportTemplates(file);
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
            Aggiorna();
        }
        #endregion Export and import

        #region Settings
        private LanguageList _language;
        public LanguageList language
        {
            get { return _language; }
            set { Set(ref _language, value); }
        }

        private bool _darkmode;
        public bool darkmode
        {
            get { return _darkmode; }
            set { Set(ref _darkmode, value); }
        }

        public LanguageList[] lingue { get; } = { LanguageList.it, LanguageList.en, LanguageList.fr, LanguageList.de };

        private Impostazione _impostazioni;
        /// <summary>The settings row the program started with, sign-in tokens included.</summary>
        public Impostazione impostazioni
        {
            get { return _impostazioni; }
            set { Set(ref _impostazioni, value); }
        }

        public RelayCommand SalvaImpostazioniCommand { get; }

        /// <summary>Stores language and theme in settings row 1; they apply at the next start.</summary>
        public void SalvaImpostazioni()
        {
            try
            {
                Impostazione imp = db.GetImpostazione(1);
                imp.language = language;
                imp.temaUI = Convert.ToInt32(darkmode);
                db.UpdateImpostazione(1, imp);
            }
            catch (System.Exception ex)
            {
                Errore(ex);
            }
        }
        #endregion Settings
    }
}
