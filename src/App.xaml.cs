/*
 * Starts the application and prepares its data. OnStartup opens the local database through
 * DataBaseManager, runs SQL alignment scripts read from the temp folder and loads the stored
 * settings, which a config.ini file can override once. It then merges resource dictionaries, sets
 * the thread culture and shows a splash window while a chain of level-gated upgrade steps runs.
 * Each step advances versioneScript, so the following step runs in the same launch. One step
 * reimports predefined templates through ImportTemplates, which reads solutions from XML using the
 * member overrides built by setPropertyAttributes, packs activation flags into bit fields and byte
 * arrays, and inserts every section under a newly allocated solution id.
 */
using Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Xml.Serialization;

namespace View
{
    using Utility = global::Utility.Utility;

    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {

        public static System.Windows.Navigation.NavigationService Navigation;
        /// <summary>
        /// Assigned and opened at the top of OnStartup and closed at its end. CaricaImpostazioni,
        /// AllineaSireneAttivazioni and ImportTemplates all go through this field, so each of them
        /// depends on OnStartup having created it first. None of them opens or closes the
        /// connection itself; they rely on it already being open.
        /// </summary>
        private ViewModel.DataBaseManager db = null;

        /// <summary>
        /// When attached to the dispatcher's unhandled-exception event, setting Handled to true
        /// tells WPF that an exception raised on the UI thread was dealt with, so the application
        /// keeps running instead of shutting down. The exception is not shown or stored here, so
        /// the only trace of such a failure is whatever state it left behind.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
        }



        /// <summary>
        /// OnStartup
        /// </summary>
        /// <param name="e"></param>

        protected override void OnStartup(StartupEventArgs e)
        {
            // Calling the base implementation first raises the Startup event, so any Startup
            // handlers run before the database work below.
            base.OnStartup(e);

            // Every step of the startup sequence shares this one try. Any exception, whether from
            // a missing script file, a failing statement, a bad template or a settings read, skips
            // the rest and lands in the catch. In that case the main window is never created,
            // because its creation comes after all the upgrade steps.
            try
            {
                // The manager is created and opened before anything else, because the alignment
                // script and the settings read that follow both go through it.
                db = new ViewModel.DataBaseManager();

                //apertura db
                db.OpenConnection();

                // This first script runs on every launch, before the stored script level is read
                // by CaricaImpostazioni. It is therefore not gated like the later steps, and its
                // statements are executed again each time the application starts. The settings
                // read below comes after it, so it sees the database as this script leaves it.
                string path_sql_last_v1_0_31 = "temp/script_v1_1_0.sqlite";
                // The whole file is split at every semicolon, so no single statement may itself
                // contain one, for example inside a string literal or a trigger body.
                // RemoveEmptyEntries drops only zero-length pieces: text ending in 'A;B;' followed
                // by a newline yields 'A', 'B' and a piece holding only the newline. The relative
                // path resolves against the process's current directory. A missing file throws and
                // ends startup in the catch.
                string[] lines_last_v1_0_31 = File.ReadAllText(path_sql_last_v1_0_31).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                //Allineamento db alle nuove tabelle
                db.AllineaDB_script(lines_last_v1_0_31);

                //Carica parametri impostazioni
                CaricaImpostazioni();

                // The color dictionary is merged before the translation dictionary. When a key is
                // defined in both, WPF resolves it from the dictionary merged later, which is the
                // translation one.
                ResourceDictionary dictColorsMELVETO = new ResourceDictionary();
                // A relative Uri here resolves inside the application's own packaged resources,
                // not against a folder on disk.
                dictColorsMELVETO.Source = new Uri("/Views/Styles/MELVETO/ColorsMelveto.xaml", UriKind.Relative);
                Current.Resources.MergedDictionaries.Add(dictColorsMELVETO);
                //carico dictionary melveto (di traduzioni)
                ResourceDictionary dictMELVETO = new ResourceDictionary();
                dictMELVETO.Source = new Uri("/Views/Styles/MELVETO/DictionaryMELVETO.xaml", UriKind.Relative);
                Current.Resources.MergedDictionaries.Add(dictMELVETO);

                // Must come after CaricaImpostazioni, because it reads the language property that
                // the settings row and config.ini fill in.
                CaricaLingua();


                // The splash window serves as MainWindow while the upgrade steps run. It is closed
                // and replaced by the real main window near the end of this method.
                SplashScreenWindowMELVETO splashScreen = new SplashScreenWindowMELVETO();
                this.MainWindow = splashScreen;
                splashScreen.Show();


                //cerco se c'è nuovo script da lanciare
                if (versioneScript == 0)
                {
                    // Level 0 is also the default value of an int, so a database without settings
                    // row 1 starts here. These are separate ifs, not else-ifs. Each step sets
                    // versioneScript to the next level, so a database at level 0 passes through 1,
                    // 2 and 3 and ends at 4 within one launch, while one already at level 2 runs
                    // only the last two steps. This step runs the part-two script through its own
                    // DataBaseManager method rather than AllineaDB_script.
                    string path_sql_v1_0_32 = "temp/script_v1_1_0_parte2.sqlite";
                    string[] lines_v1_0_32 = File.ReadAllText(path_sql_v1_0_32).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    //Allineamento db alle nuove tabelle
                    db.AllineaDB_v_1_1_0_script_Parte2(lines_v1_0_32);

                    // Runs only in the 0 to 1 step, after the part-two script. It rebuilds the
                    // siren activation rows of configurations on firmware 1.0.0.
                    AllineaSireneAttivazioni();

                    //aggiorno la versione dello script db
                    db.UpdateVersioneScript(1, 1);
                    // Keeping the in-memory level equal to the stored one is what lets the next if
                    // run in this same launch. UpdateVersioneScript is reached only after the
                    // step's own work. If that work throws, the level is not updated, the
                    // remaining steps are skipped, and the main window is not created.
                    versioneScript = 1;
                }

                if (versioneScript == 1)
                {
                    // Step from level 1 to 2: a single script run through AllineaDB_script, with
                    // no extra data work.
                    string path_sql_v1_2_0 = "temp/script_v1_2_0.sqlite";
                    string[] lines_v1_2_0 = File.ReadAllText(path_sql_v1_2_0).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    //Allineamento db alle nuove tabelle
                    db.AllineaDB_script(lines_v1_2_0);

                    //aggiorno la versione dello script db
                    db.UpdateVersioneScript(1, 2);
                    versioneScript = 2;
                }

                if (versioneScript == 2)
                {
                    // Step from level 2 to 3: the 1.3.0 script runs first, then the predefined
                    // templates are replaced, and only then is the level updated.
                    string path_sql_v1_3_0 = "temp/script_v1_3_0.sqlite";
                    string[] lines_v1_3_0 = File.ReadAllText(path_sql_v1_3_0).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    //Allineamento db alle nuove tabelle --> 1.3.0
                    db.AllineaDB_script(lines_v1_3_0);

                    //se sto aggiornando dalla 1.0.0 gli script di inserimento dei template non partiranno, quindi devo riversare i predefiniti
                    if (versioneScript <= 2)
                    {
                        // Inside this block versioneScript is still 2, so the test above holds
                        // whenever it is reached. Old templates are therefore deleted, and the
                        // file is imported, each time this step runs. The deletion comes before
                        // the import, so the predefined set is written once under fresh solution
                        // ids rather than added next to the previous copy.
                        int delete_result = db.DeleteOldTemplates();
                        // ImportTemplates returns true on every path that finishes and rethrows
                        // any exception it meets. A failing import therefore reaches the outer
                        // catch as that exception, and the level stays at 2.
                        bool insert_result = ImportTemplates("temp/Template1_3_0.isln");
                        if (!insert_result)
                        {
                            throw new System.Exception("Errore durante l'import dei template");
                        }
                    }

                    //aggiorno la versione dello script db
                    db.UpdateVersioneScript(1, 3);
                    versioneScript = 3;
                }

                if (versioneScript == 3)
                {
                    // Step from level 3 to 4. The stored level 4 pairs with the 1.3.1 script, so
                    // the level counts completed steps and does not follow script version numbers.
                    string path_sql_v1_3_1 = "temp/script_v1_3_1.sqlite";
                    string[] lines_v1_3_1 = File.ReadAllText(path_sql_v1_3_1).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    //Allineamento db alle nuove tabelle --> 1.3.1
                    db.AllineaDB_script(lines_v1_3_1);

                    //aggiorno la versione dello script db
                    db.UpdateVersioneScript(1, 4);
                    versioneScript = 4;
                }

                // Created only after every upgrade step has finished, with the settings loaded
                // earlier copied onto it before it is started.
                MainWindowMelveto mainWindow = new MainWindowMelveto();
                // Tokens, their int lifetimes, their DateTime expiries, the language and the theme
                // all come from CaricaImpostazioni. These assignments are how those values reach
                // the window in this method.
                mainWindow.accessToken = this.accessToken;
                mainWindow.refreshToken = this.refreshToken;
                mainWindow.identityToken = this.identityToken;
                mainWindow.accessToken = accessToken;
                mainWindow.refreshTokenExpire = this.refreshTokenExpire;
                mainWindow.identityTokenExpire = this.identityTokenExpire;
                mainWindow.accessTokenExpireDT = this.accessTokenExpireDT;
                mainWindow.refreshTokenExpireDT = this.refreshTokenExpireDT;
                mainWindow.identityTokenExpireDT = this.identityTokenExpireDT;
                mainWindow.language = this.language;
                mainWindow.darkmode = this.darkmode;

                // Blocks the UI thread for one second before the splash is closed, so the splash
                // is not closed sooner than that even when no upgrade step ran.
                Thread.Sleep(1000);
                splashScreen.Close();

                // Dispatcher.Invoke called on the UI thread runs the lambda straight away. It
                // returns once the lambda reaches an await on Start that has not yet completed, so
                // setting MainWindow and closing the connection below can happen while Start is
                // still running. Exceptions that Start raises after that point do not reach this
                // method's catch.
                this.Dispatcher.Invoke(async () =>
                {
                    await mainWindow.Start(null, null);
                });

                // MainWindow now points at the real window; the splash that held this role is
                // already closed.
                this.MainWindow = mainWindow;
                // Closes the connection opened at the top of the try. It is reached only when
                // nothing above threw; the catch and the empty finally do not close it.
                db.CloseConnection();
            }
            catch (System.Exception ex)
            {
                // ToString includes the exception type, its message and its stack trace. After the
                // box is dismissed OnStartup returns normally, with the splash possibly still open
                // if the failure came before it was closed.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// In base alla lingua, imposta la cultura del thread corrente
        /// </summary>
        protected void CaricaLingua()
        {
            // Maps the language enum to a fixed culture. en, fr and de get their own cultures;
            // every other value, including it and any value not listed here, falls through to the
            // Italian culture in the final else.
            try
            {
                if (language == LanguageList.en)
                {
                    // Both the formatting culture, used for numbers and dates, and the UI culture,
                    // used for resource lookup, are set. Only the calling thread is changed;
                    // CultureInfo.DefaultThreadCurrentCulture is left as it is, so threads created
                    // later do not pick this up from here.
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                }
                else if (language == LanguageList.fr)
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr-FR");
                }
                else if (language == LanguageList.de)
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
                }
                else
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT");
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is shown in a message box and startup continues with whatever
                // culture the thread had before.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Costruisco per ogni attivazione le sue sirene
        /// </summary>
        protected void AllineaSireneAttivazioni()
        {
            // Reads every configuration, but only those whose versionFW is exactly the text 1.0.0
            // are changed. Other versions, and any other spelling of the same version, keep their
            // rows as they are.
            List<Model.Configuration> soluzioni = db.GetSoluzioni();
            foreach (Model.Configuration soluzione in soluzioni.Where(a => a.versionFW == "1.0.0"))
            {
                // Rows for this configuration are deleted by its EntityID before the fresh seven
                // are inserted under the same id.
                int delete_result = db.DeleteAttivazioniSireneCategoria(soluzione.EntityID);

                // A new list of seven objects is built for each configuration, so no entry object
                // is shared between the inserts of two configurations. The blocks below give them
                // EntityID 1 to 7 by position.
                List<AttivazioneSireneCategoria> attivazioniDefault = new List<AttivazioneSireneCategoria> { new AttivazioneSireneCategoria(), new AttivazioneSireneCategoria(), new AttivazioneSireneCategoria(), new AttivazioneSireneCategoria(), new AttivazioneSireneCategoria(), new AttivazioneSireneCategoria(), new AttivazioneSireneCategoria() };
                //Tipo 1
                attivazioniDefault[0].EntityID = 1;
                // Type 1: synchronous flashing with flashing on, sound on, both LEDs off, durataUM
                // 1, durata 3 and the fixed tone.
                attivazioniDefault[0].tipoLampeggio = TipoLampeggio.sincrono;
                attivazioniDefault[0].lampeggio = true;
                attivazioniDefault[0].attivaLedRosso = false;
                attivazioniDefault[0].attivaLedVerde = false;
                attivazioniDefault[0].suono = true;
                attivazioniDefault[0].durataUM = 1;
                attivazioniDefault[0].durata = 3;
                attivazioniDefault[0].tipoTono = TipoTonoAcustico.fisso;
                //Tipo 2
                attivazioniDefault[1].EntityID = 2;
                // Type 2 differs from type 1 in two settings: the red LED is on and the emergency
                // tone is used.
                attivazioniDefault[1].tipoLampeggio = TipoLampeggio.sincrono;
                attivazioniDefault[1].lampeggio = true;
                attivazioniDefault[1].attivaLedRosso = true;
                attivazioniDefault[1].attivaLedVerde = false;
                attivazioniDefault[1].suono = true;
                attivazioniDefault[1].durataUM = 1;
                attivazioniDefault[1].durata = 3;
                attivazioniDefault[1].tipoTono = TipoTonoAcustico.emergenza;
                //Tipo 3
                attivazioniDefault[2].EntityID = 3;
                // Type 3 is sound only: flashing off, both LEDs off, durataUM 0 with durata 2 and
                // the whistle tone.
                attivazioniDefault[2].tipoLampeggio = TipoLampeggio.sincrono;
                attivazioniDefault[2].lampeggio = false;
                attivazioniDefault[2].attivaLedRosso = false;
                attivazioniDefault[2].attivaLedVerde = false;
                attivazioniDefault[2].suono = true;
                attivazioniDefault[2].durataUM = 0;
                attivazioniDefault[2].durata = 2;
                attivazioniDefault[2].tipoTono = TipoTonoAcustico.fischio;
                //Tipo 4
                attivazioniDefault[3].EntityID = 4;
                // Type 4 shares type 3's timing and tone but turns sound off and the green LED on.
                attivazioniDefault[3].tipoLampeggio = TipoLampeggio.sincrono;
                attivazioniDefault[3].lampeggio = false;
                attivazioniDefault[3].attivaLedRosso = false;
                attivazioniDefault[3].attivaLedVerde = true;
                attivazioniDefault[3].suono = false;
                attivazioniDefault[3].durataUM = 0;
                attivazioniDefault[3].durata = 2;
                attivazioniDefault[3].tipoTono = TipoTonoAcustico.fischio;
                //Tipo 5
                attivazioniDefault[4].EntityID = 5;
                // Types 5 and 6 are the only asynchronous entries. Both are silent with flashing
                // off and the red LED on, durataUM 1 with durata 3 and the chirp tone.
                attivazioniDefault[4].tipoLampeggio = TipoLampeggio.asincrono;
                attivazioniDefault[4].lampeggio = false;
                attivazioniDefault[4].attivaLedRosso = true;
                attivazioniDefault[4].attivaLedVerde = false;
                attivazioniDefault[4].suono = false;
                attivazioniDefault[4].durataUM = 1;
                attivazioniDefault[4].durata = 3;
                attivazioniDefault[4].tipoTono = TipoTonoAcustico.cinguettio;
                //Tipo 6
                attivazioniDefault[5].EntityID = 6;
                attivazioniDefault[5].tipoLampeggio = TipoLampeggio.asincrono;
                attivazioniDefault[5].lampeggio = false;
                // Type 6 differs from type 5 only in turning the green LED on as well.
                attivazioniDefault[5].attivaLedRosso = true;
                attivazioniDefault[5].attivaLedVerde = true;
                attivazioniDefault[5].suono = false;
                attivazioniDefault[5].durataUM = 1;
                attivazioniDefault[5].durata = 3;
                attivazioniDefault[5].tipoTono = TipoTonoAcustico.cinguettio;
                //Tipo 7
                attivazioniDefault[6].EntityID = 7;
                // Type 7 repeats the settings of type 1 exactly.
                attivazioniDefault[6].tipoLampeggio = TipoLampeggio.sincrono;
                attivazioniDefault[6].lampeggio = true;
                attivazioniDefault[6].attivaLedRosso = false;
                attivazioniDefault[6].attivaLedVerde = false;
                attivazioniDefault[6].suono = true;
                attivazioniDefault[6].durataUM = 1;
                attivazioniDefault[6].durata = 3;
                attivazioniDefault[6].tipoTono = TipoTonoAcustico.fisso;

                // The whole set of seven is inserted under the same EntityID that the delete above
                // used.
                bool insert_result = db.InsertAttivazioniSireneCategoria(attivazioniDefault, soluzione.EntityID);
            }
        }





        /// <summary>
        /// Filled by CaricaImpostazioni and copied onto the main window by OnStartup. language can
        /// also be set by a config.ini file, which takes precedence over the database value.
        /// </summary>
        public LanguageList language { get; set; }
        public bool darkmode { get; set; }
        internal string accessToken { get; set; }
        internal string identityToken { get; set; }
        internal string refreshToken { get; set; }
        /// <summary>
        /// Each token has both an int lifetime and a DateTime expiry, read from matching fields of
        /// the settings row and passed on unchanged.
        /// </summary>
        internal int accessTokenExpire { get; set; }
        internal int identityTokenExpire { get; set; }
        internal int refreshTokenExpire { get; set; }
        internal DateTime accessTokenExpireDT { get; set; }
        internal DateTime identityTokenExpireDT { get; set; }
        internal DateTime refreshTokenExpireDT { get; set; }
        /// <summary>
        /// Drives the upgrade chain in OnStartup. It is read from the settings row, is 0 when that
        /// row is missing, and is then advanced in memory after each step that completes.
        /// </summary>
        internal int versioneScript { get; set; }
        /// <summary>
        /// Loaded from the settings row together with the rest; OnStartup does not copy it onto the
        /// main window.
        /// </summary>
        internal DateTime dataUltimaModifica
        {
            get;
            set;
        }


        /// <summary>
        /// Carica Impostazioni
        /// </summary>
        protected void CaricaImpostazioni()
        {
            try
            {
                // Settings row 1 is the only one read. When it is missing, every property below
                // keeps its default, for example versioneScript 0, darkmode false and null tokens.
                // config.ini can still set the language in that case.
                Impostazione imp = db.GetImpostazione(1);
                if (imp != null)
                {
                    language = imp.language;
                    // The stored theme value is turned into the dark-mode flag through
                    // Convert.ToBoolean.
                    darkmode = Convert.ToBoolean(imp.temaUI);
                    this.accessToken = imp.AccessToken;
                    this.refreshToken = imp.RefreshToken;
                    this.identityToken = imp.IdentityToken;
                    this.accessTokenExpire = imp.AccessTokenExpire;
                    this.refreshTokenExpire = imp.RefreshTokenExpire;
                    this.identityTokenExpire= imp.IdentityTokenExpire;
                    this.accessTokenExpireDT = imp.AccessTokenExpireDT;
                    this.refreshTokenExpireDT = imp.RefreshTokenExpireDT;
                    this.identityTokenExpireDT = imp.IdentityTokenExpireDT;
                    versioneScript = imp.versioneScript;
                    dataUltimaModifica = imp.dataUltimaModifica;
                }

                #region [impostazioni da file ini]

                // Relative to the process's current directory. The file is deleted after it has
                // been parsed, so its language override takes effect on this launch and the file
                // is gone for the next one.
                if (File.Exists("config.ini"))
                {
                    string[] lines = File.ReadAllLines("config.ini");
                    Dictionary<string, string> parsedLines = new Dictionary<string, string>();
                    foreach (string line in lines)
                    {
                        // Splits each line at every '=', but only the first two pieces are used:
                        // 'Language=english=x' gives key 'Language' and value 'english'. A line
                        // without '=' is skipped. Spaces around '=' stay part of the key or the
                        // value, so 'Language = english' matches neither.
                        string[] keyValue = line.Split(new char[] { '=' });
                        // Dictionary.Add throws ArgumentException when a key appears twice. That
                        // exception is rethrown below and shown by OnStartup, and the file is then
                        // not deleted, since the delete comes after the parsing.
                        if (keyValue.Length > 1)
                            parsedLines.Add(keyValue[0], keyValue[1]);
                    }
                    string language_txt;
                    // Only the key 'Language' is read, and the match is case-sensitive: a line
                    // starting 'language=' is ignored.
                    if (parsedLines.TryGetValue("Language", out language_txt))
                    {
                        // Values must match exactly and in lower case. Any other text leaves the
                        // language that was read from the database.
                        switch (language_txt)
                        {
                            case "english":
                                language = LanguageList.en;
                                break;
                            case "italian":
                                language = LanguageList.it;
                                break;
                            case "french":
                                language = LanguageList.fr;
                                break;
                            case "german":
                                language = LanguageList.de;
                                break;
                        }
                    }

                    //cancello il file
                    File.Delete("config.ini");
                }

                #endregion
            }
            catch (System.Exception ex)
            {
                // A bare throw keeps the original stack trace. The exception then reaches
                // OnStartup's catch, which ends startup before the splash window appears.
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads a file holding a serialized list of solutions, normalizes each one and inserts it,
        /// with every section, under a newly allocated solution id. It returns true after the last
        /// solution is handled. Any exception, from reading, Base64 decoding, time zone lookup,
        /// list handling or an insert, is rethrown, so callers see either true or an exception.
        /// Solutions are handled one after another, so a failure leaves the earlier ones already
        /// inserted.
        /// </summary>
        public bool ImportTemplates(string path)
        {
            bool esito = false;

            try
            {
                List<ViewModel.Soluzione> soluzioni = null;
                SynchronizationContext ctx = SynchronizationContext.Current;

                // The overrides hide bookkeeping members from the serializer: names ending in
                // OldValue or Evid, plus a few others. Elements in the file with those names are
                // then not bound to those members, which keep the values their constructors give
                // them.
                XmlAttributeOverrides attrOverrides = setPropertyAttributes();

                try
                {
                    // Passing overrides means XmlSerializer builds a serializer for this exact
                    // setup. The root type is a List of ViewModel.Soluzione, so the file's root
                    // element must carry the default name XmlSerializer gives that list type.
                    XmlSerializer deserializer = new XmlSerializer(typeof(List<ViewModel.Soluzione>), attrOverrides);
                    // Relative path, resolved against the current directory; a missing file throws
                    // here, before anything is inserted.
                    TextReader textReader = new StreamReader(path);

                    soluzioni = (List<ViewModel.Soluzione>)deserializer.Deserialize(textReader);
                    textReader.Close();

                    foreach (ViewModel.Soluzione s in soluzioni)
                    {
                        // The id is one more than the current maximum EntityID in the Soluzioni
                        // table, and it is recomputed for each solution. If the maximum is 12, the
                        // first template gets 13, and the next one gets 14 only because
                        // InsertSoluzione has written 13 in between. A solution skipped for a null
                        // centrale writes nothing, so the next one is given the same id.
                        int newID = db.GetMaxIdVarie("Soluzioni", "EntityID") + 1;
                        s.config.EntityID = newID;
                        // Stamped with the time of the import, replacing the date carried in the
                        // file.
                        s.config.dataUltimaModifica = DateTime.Now;
                        // Solutions without a centrale are skipped entirely: none of their
                        // sections are inserted, although their config has already been given an
                        // id and a date above.
                        if (s.centrale == null)
                        {
                        }
                        else
                        {

                            // The solution row is written first. Every insert that follows is
                            // tagged with the same newID.
                            db.InsertSoluzione(s.config);

                            // The serial number and the boss code are stored Base64-encoded in the
                            // file and are turned back into UTF-8 text here. An invalid Base64
                            // value throws FormatException and a null one throws
                            // ArgumentNullException; either ends the import.
                            byte[] firstSerialNumber = Convert.FromBase64String(s.centrale.serialNumber);
                            s.centrale.serialNumber = Encoding.UTF8.GetString(firstSerialNumber);
                            byte[] firstBossCode = Convert.FromBase64String(s.centrale.bossCode);
                            s.centrale.bossCode = Encoding.UTF8.GetString(firstBossCode);

                            // versionFW is compared as text: exactly 1.2.0, or anything that
                            // starts with 1.3, which matches 1.3.0 and 1.3.1 but also 1.30. A null
                            // versionFW passes the equality test and then throws at StartsWith.
                            if (s.config.versionFW == "1.2.0" || s.config.versionFW.StartsWith("1.3"))
                            {
                                // The serializer ignores every TimeZoneInfo property of Centrale,
                                // as set in setPropertyAttributes, so the zone is rebuilt here
                                // from its stored id. An empty or null id falls back to a fixed
                                // Windows time zone id. An id the system does not know throws
                                // TimeZoneNotFoundException.
                                if (!string.IsNullOrEmpty(s.centrale.timeZoneID))
                                    s.centrale.timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(s.centrale.timeZoneID);
                                else
                                    s.centrale.timeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("W. Europe Standard Time");
                            }

                            // Inserted only after the time zone has been resolved. For firmware
                            // other than 1.2.0 and 1.3, timeZoneInfo is left as the Centrale
                            // constructor set it.
                            db.InsertParametriCentrale(s.centrale, newID);
                            
                            if (s.config.versionFW == "1.2.0" || s.config.versionFW.StartsWith("1.3"))
                            {
                                // Strings are imported only for 1.2.0 and 1.3 firmware, the same
                                // versions that get a time zone above.
                                db.InsertStrings(s.centrale, newID);
                            }

                            // SIA event codes are inserted for every firmware version, unlike the
                            // version-gated sections around them.
                            db.InsertCodiciSIA(s.eventiSia, newID);
                            // Siren activation categories from the file are inserted for 1.1.0,
                            // 1.2.0 and 1.3 solutions only; for any other version this section of
                            // the template is not written.
                            if (s.config.versionFW == "1.1.0" || s.config.versionFW == "1.2.0" || s.config.versionFW.StartsWith("1.3"))
                            {
                                db.InsertAttivazioniSireneCategoria(s.attivazioniSirene, newID);
                            }
                            
                            db.InsertAree(s.aree, newID);
                            db.InsertEccezioni(s.eccezioni, newID);
                            // A List of a derived zone type cannot be passed where a List of
                            // ZonaBase is expected. Each list is therefore copied into a new List
                            // of ZonaBase holding the same object references. The six zone kinds
                            // go through the same insert method one after another.
                            db.InsertZone(new List<ZonaBase>(s.zoneFilari), newID);
                            db.InsertZone(new List<ZonaBase>(s.zoneReed), newID);
                            db.InsertZone(new List<ZonaBase>(s.zoneMems), newID);
                            db.InsertZone(new List<ZonaBase>(s.zonePir), newID);
                            db.InsertZone(new List<ZonaBase>(s.zonePirMicro), newID);
                            db.InsertZone(new List<ZonaBase>(s.zoneAntimaskRadio), newID);

                            // Every output and its activations are normalized in place here. The
                            // whole list is inserted once by InsertUscite after the loop.
                            foreach (Output o in s.uscite)
                            {
                                // Outputs in any of these seven categories are stored as Generica;
                                // outputs in any other category keep theirs.
                                if (o.categoria == Model.OutputCategory.Input ||
                                    o.categoria == Model.OutputCategory.Zona ||
                                    o.categoria == Model.OutputCategory.Partizione ||
                                    o.categoria == Model.OutputCategory.OUT ||
                                    o.categoria == Model.OutputCategory.Schedulatore ||
                                    o.categoria == Model.OutputCategory.Mixer ||
                                    o.categoria == Model.OutputCategory.Sirena)
                                {
                                    o.categoria = Model.OutputCategory.Generica;
                                }
                                // numAttivazioni is set to the actual list length, replacing
                                // whatever count the file carried.
                                o.numAttivazioni = o.attivazioni.Count;

                                for (int i = 0; i < o.attivazioni.Count; i++)
                                {
                                    // Activations are renumbered 0, 1, 2 and so on by list
                                    // position and tied to their output through UscitaID, so the
                                    // ids carried in the file do not survive.
                                    o.attivazioni[i].EntityID = i;
                                    o.attivazioni[i].UscitaID = o.EntityID;

                                    // The category index is the underlying integer of the
                                    // categoriaEvento enum.
                                    o.attivazioni[i].SelectedIndexCategoria = (int)o.attivazioni[i].categoriaEvento;

                                    // causes is not cleared first, so bits read from the file stay
                                    // unless a call below targets the same index. For Intrusione,
                                    // the seven flags are passed to SetBit32 for indexes 0 to 5,
                                    // then 8 for panico; indexes 6 and 7 are not touched.
                                    if (o.attivazioni[i].categoriaEvento == CategoriaEvento.Intrusione)
                                    {
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 0, o.attivazioni[i].intrusione);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 1, o.attivazioni[i].sabotaggio);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 2, o.attivazioni[i].sabotaggio_sistema);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 3, o.attivazioni[i].rapina);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 4, o.attivazioni[i].intrusioneConf);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 5, o.attivazioni[i].rapinaConf);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 8, o.attivazioni[i].panico);
                                    }
                                    else if (o.attivazioni[i].categoriaEvento == CategoriaEvento.Tecnologici)
                                    {
                                        // Tecnologici passes its six hazard flags for indexes 0 to
                                        // 5, then jumps to 16 and 17 for emergenza and
                                        // soccorsoMedico.
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 0, o.attivazioni[i].incendio);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 1, o.attivazioni[i].allagamento);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 2, o.attivazioni[i].gas);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 3, o.attivazioni[i].co);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 4, o.attivazioni[i].alta_temp);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 5, o.attivazioni[i].bassa_temp);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 16, o.attivazioni[i].emergenza);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 17, o.attivazioni[i].soccorsoMedico);
                                    }
                                    else if (o.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi)
                                    {
                                        // Here a single cause is chosen from categoria2 instead of
                                        // from separate flags. A numeric value 2 to the power n
                                        // selects bit index n: 512 is 2^9 and selects 9, 2048 is
                                        // 2^11 and selects 11. The named members follow their hex
                                        // notes in the same way. Only that one bit is passed true
                                        // and nothing is cleared; a categoria2 matching no branch
                                        // leaves causes as read.
                                        if ((int)o.attivazioni[i].categoria2 == 512)//0x200
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 9, true);
                                        }
                                        else if ((int)o.attivazioni[i].categoria2 == 16)//0x10
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 4, true);
                                        }
                                        else if ((int)o.attivazioni[i].categoria2 == 2048)//0x800
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 11, true);
                                        }
                                        else if ((int)o.attivazioni[i].categoria2 == 1024)//0x400
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 10, true);
                                        }
                                        else if ((int)o.attivazioni[i].categoria2 == 256)//0x100
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 8, true);
                                        }
                                        else if ((int)o.attivazioni[i].categoria2 == 128)//0x80
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 7, true);
                                        }
                                        else if (o.attivazioni[i].categoria2 == Model.Categoria2.RecuperoStazioneMonitoraggio)//0x8
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 3, true);
                                        }
                                        else if (o.attivazioni[i].categoria2 == Model.Categoria2.RipristinoRilevatori)//0x1
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 0, true);
                                        }
                                        else if (o.attivazioni[i].categoria2 == Model.Categoria2.RipristinoSensoreRadio)//0x4
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 2, true);
                                        }
                                        else if (o.attivazioni[i].categoria2 == Model.Categoria2.RipristinoUscite)//0x2
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 1, true);
                                        }
                                        else if (o.attivazioni[i].categoria2 == Model.Categoria2.SegnalazioneStazioneMonitoraggio)//0x40
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 6, true);
                                        }
                                        else if (o.attivazioni[i].categoria2 == Model.Categoria2.SegnalazioneUscite)//0x20
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 5, true);
                                        }
                                    }
                                    else if (o.attivazioni[i].categoriaEvento == CategoriaEvento.SistemaAllarme)
                                    {
                                        // SistemaAllarme selects one bit from categoria3 in the
                                        // same way. Only four values are handled, so index 2 is
                                        // never chosen here.
                                        if (o.attivazioni[i].categoria3 == Model.Categoria3.Manomissione)//0x1
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 0, true);
                                        }
                                        else if (o.attivazioni[i].categoria3 == Model.Categoria3.Perifericheallarme)//0x2
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 1, true);
                                        }
                                        else if (o.attivazioni[i].categoria3 == Model.Categoria3.EspulsioneDispositiviSicurezza)//0x8
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 3, true);
                                        }
                                        else if (o.attivazioni[i].categoria3 == Model.Categoria3.ControlloAttivazioneSirene)//0x10
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 4, true);
                                        }
                                    }
                                    else if (o.attivazioni[i].categoriaEvento == CategoriaEvento.TelecontrolloSoccorso)
                                    {
                                        // TelecontrolloSoccorso selects from categoria4 with
                                        // indexes 0, 1, 4 and 5. ChiamataUdito, at index 5, also
                                        // decides further down whether outputs or zones fill
                                        // fromWho.
                                        if (o.attivazioni[i].categoria4 == Model.Categoria4.Telecomando)//0x1
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 0, true);
                                        }
                                        else if (o.attivazioni[i].categoria4 == Model.Categoria4.ChiamataSoccorso)//0x2
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 1, true);
                                        }
                                        else if (o.attivazioni[i].categoria4 == Model.Categoria4.TestPeriodico)//0x10
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 4, true);
                                        }
                                        else if (o.attivazioni[i].categoria4 == Model.Categoria4.ChiamataUdito)//0x20
                                        {
                                            o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 5, true);
                                        }
                                    }
                                    else if (o.attivazioni[i].categoriaEvento == CategoriaEvento.Disservizi)
                                    {
                                        // Disservizi passes twelve flags for indexes 0 to 11 and
                                        // five more for 20 to 24; indexes 12 to 19 keep their
                                        // value from the file.
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 0, o.attivazioni[i].mancanza_ac);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 1, o.attivazioni[i].problema_alimentatore_centrale);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 2, o.attivazioni[i].problema_batteria_centrale);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 3, o.attivazioni[i].problema_su_bus);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 4, o.attivazioni[i].problema_periferiche_sys_su_bus);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 5, o.attivazioni[i].problema_su_uscite);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 6, o.attivazioni[i].oscuramento_radio);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 7, o.attivazioni[i].link_pstn_down);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 8, o.attivazioni[i].link_gsm_down);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 9, o.attivazioni[i].link_ip_lan_down);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 10, o.attivazioni[i].link_stazione_monitoraggio_down);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 11, o.attivazioni[i].perditaDataOra);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 20, o.attivazioni[i].guasto_zona);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 21, o.attivazioni[i].revisione_zona_fire);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 22, o.attivazioni[i].problema_periferiche_su_bus);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 23, o.attivazioni[i].problema_periferica_radio);
                                        o.attivazioni[i].causes = (int)Utility.SetBit32((uint)o.attivazioni[i].causes, 24, o.attivazioni[i].batteria_bassa_sensore_radio);
                                    }

                                    // modo bit 0: Impulsivo passes true, Passo_Passo passes false,
                                    // and any other categoriaModo leaves the bit as read.
                                    if (o.attivazioni[i].categoriaModo == CategoriaModo.Impulsivo)
                                    {
                                        o.attivazioni[i].modo = (int)Utility.SetBit32((uint)o.attivazioni[i].modo, 0, true);
                                    }
                                    else if (o.attivazioni[i].categoriaModo == CategoriaModo.Passo_Passo)
                                    {
                                        o.attivazioni[i].modo = (int)Utility.SetBit32((uint)o.attivazioni[i].modo, 0, false);
                                    }

                                    // Bit 1 carries lampeggio and bit 3 carries ignoraRipristino;
                                    // bit 2 is not touched by this code.
                                    o.attivazioni[i].modo = (int)Utility.SetBit32((uint)o.attivazioni[i].modo, 1, o.attivazioni[i].lampeggio);

                                    o.attivazioni[i].modo = (int)Utility.SetBit32((uint)o.attivazioni[i].modo, 3, o.attivazioni[i].ignoraRipristino);

                                    // With unit 0 the value is kept but cut to its low 16 bits.
                                    // Otherwise it is multiplied by 60 first, so 5 becomes 300. In
                                    // the default unchecked context the UInt16 cast wraps: 1200
                                    // times 60 is 72000, which is stored as 72000 minus 65536,
                                    // that is 6464.
                                    if (o.attivazioni[i].TempoImpulsoUnit == 0)
                                    {
                                        o.attivazioni[i].TempoImpulso = (int)(UInt16)o.attivazioni[i].TempoImpulso;
                                    }
                                    else
                                    {
                                        o.attivazioni[i].TempoImpulso = (int)((UInt16)(o.attivazioni[i].TempoImpulso * 60));
                                    }

                                    // These categories identify their source by areas.
                                    // SistemaAllarme matches neither this branch nor the next one,
                                    // so its fromWho keeps the value deserialized from the file.
                                    if (o.attivazioni[i].categoriaEvento == CategoriaEvento.Intrusione ||
                                        o.attivazioni[i].categoriaEvento == CategoriaEvento.Tecnologici ||
                                        o.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi ||
                                        o.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi ||
                                        o.attivazioni[i].categoriaEvento == CategoriaEvento.Disservizi)
                                    {
                                        // Bit j of AreeMask follows the isIn of partition j.
                                        // AreeMask is not reset first, so bits at indexes past the
                                        // last partition keep their value from the file.
                                        for (int j = 0; j < o.attivazioni[i].partitions.Count; j++)
                                        {
                                            o.attivazioni[i].AreeMask = (int)Utility.SetBit32((uint)o.attivazioni[i].AreeMask, (byte)j, o.attivazioni[i].partitions[j].isIn.Value);
                                        }
                                        // fromWho is always a new 10-byte array, which the runtime
                                        // fills with zeros. The mask goes into bytes 0 to 3,
                                        // lowest byte first, and bytes 4 to 9 stay 0. For an
                                        // AreeMask of 0x0105, byte 0 is 0x05, byte 1 is 0x01, and
                                        // bytes 2 and 3 are 0.
                                        o.attivazioni[i].fromWho = new byte[10];
                                        o.attivazioni[i].fromWho[0] = (byte)o.attivazioni[i].AreeMask;
                                        o.attivazioni[i].fromWho[1] = (byte)(o.attivazioni[i].AreeMask >> 8);
                                        o.attivazioni[i].fromWho[2] = (byte)(o.attivazioni[i].AreeMask >> 16);
                                        o.attivazioni[i].fromWho[3] = (byte)(o.attivazioni[i].AreeMask >> 24);
                                    }
                                    else if (o.attivazioni[i].categoriaEvento == CategoriaEvento.TelecontrolloSoccorso)
                                    {
                                        // For ChiamataUdito the sources are outputs, otherwise
                                        // zones. In both cases at most five selected items are
                                        // collected, in list order.
                                        if (o.attivazioni[i].categoria4 == Model.Categoria4.ChiamataUdito)
                                        {
                                            // j counts the selected outputs found so far. The loop
                                            // stops as soon as five are found, and slots not
                                            // reached keep the 0 given by the new array.
                                            int j = 0;
                                            o.attivazioni[i].outputsMask = new int[5];
                                            for (int k = 0; k < o.attivazioni[i].outputs.Count; k++)
                                            {
                                                if (o.attivazioni[i].outputs[k].isIn.Value)
                                                {
                                                    o.attivazioni[i].outputsMask[j] = o.attivazioni[i].outputs[k].AbsoluteID;
                                                    j++;
                                                }
                                                if (j == 5)
                                                    break;
                                            }
                                            // Each of the five ids takes two bytes, low byte
                                            // first: an AbsoluteID of 300 (0x12C) gives 0x2C and
                                            // then 0x01. Anything above the low 16 bits is
                                            // dropped.
                                            o.attivazioni[i].fromWho = new byte[10];
                                            o.attivazioni[i].fromWho[0] = (byte)o.attivazioni[i].outputsMask[0];
                                            o.attivazioni[i].fromWho[1] = (byte)(o.attivazioni[i].outputsMask[0] >> 8);
                                            o.attivazioni[i].fromWho[2] = (byte)o.attivazioni[i].outputsMask[1];
                                            o.attivazioni[i].fromWho[3] = (byte)(o.attivazioni[i].outputsMask[1] >> 8);
                                            o.attivazioni[i].fromWho[4] = (byte)o.attivazioni[i].outputsMask[2];
                                            o.attivazioni[i].fromWho[5] = (byte)(o.attivazioni[i].outputsMask[2] >> 8);
                                            o.attivazioni[i].fromWho[6] = (byte)o.attivazioni[i].outputsMask[3];
                                            o.attivazioni[i].fromWho[7] = (byte)(o.attivazioni[i].outputsMask[3] >> 8);
                                            o.attivazioni[i].fromWho[8] = (byte)o.attivazioni[i].outputsMask[4];
                                            o.attivazioni[i].fromWho[9] = (byte)(o.attivazioni[i].outputsMask[4] >> 8);
                                        }
                                        else
                                        {
                                            //ingressi
                                            int j = 0;
                                            // Same collection as for outputs, but over zones and
                                            // into zoneMask, filling fromWho two bytes per zone
                                            // id.
                                            o.attivazioni[i].zoneMask = new int[5];
                                            for (int k = 0; k < o.attivazioni[i].zones.Count; k++)
                                            {
                                                if (o.attivazioni[i].zones[k].isIn.Value)
                                                {
                                                    o.attivazioni[i].zoneMask[j] = o.attivazioni[i].zones[k].AbsoluteID;
                                                    j++;
                                                }
                                                if (j == 5)
                                                    break;
                                            }
                                            o.attivazioni[i].fromWho = new byte[10];
                                            o.attivazioni[i].fromWho[0] = (byte)o.attivazioni[i].zoneMask[0];
                                            o.attivazioni[i].fromWho[1] = (byte)(o.attivazioni[i].zoneMask[0] >> 8);
                                            o.attivazioni[i].fromWho[2] = (byte)o.attivazioni[i].zoneMask[1];
                                            o.attivazioni[i].fromWho[3] = (byte)(o.attivazioni[i].zoneMask[1] >> 8);
                                            o.attivazioni[i].fromWho[4] = (byte)o.attivazioni[i].zoneMask[2];
                                            o.attivazioni[i].fromWho[5] = (byte)(o.attivazioni[i].zoneMask[2] >> 8);
                                            o.attivazioni[i].fromWho[6] = (byte)o.attivazioni[i].zoneMask[3];
                                            o.attivazioni[i].fromWho[7] = (byte)(o.attivazioni[i].zoneMask[3] >> 8);
                                            o.attivazioni[i].fromWho[8] = (byte)o.attivazioni[i].zoneMask[4];
                                            o.attivazioni[i].fromWho[9] = (byte)(o.attivazioni[i].zoneMask[4] >> 8);
                                        }
                                    }

                                    // Nessuna clears eccezione and Allerta sets it to 1. Eccezione
                                    // and Ritardo both put the low four bits of TempoRitardo into
                                    // bits 4 to 7, and Eccezione also sets bit 0. TempoRitardo 3
                                    // gives 0x31 (49) for Eccezione and 0x30 (48) for Ritardo. A
                                    // TempoRitardo of 17 keeps only 1, giving 0x11 or 0x10. Any
                                    // other category leaves eccezione as read.
                                    if (o.attivazioni[i].categoriaEccezione == CategoriaEccezione.Nessuna)
                                    {
                                        o.attivazioni[i].eccezione = (UInt16)0;
                                    }
                                    else if (o.attivazioni[i].categoriaEccezione == CategoriaEccezione.Eccezione)
                                    {
                                        o.attivazioni[i].eccezione = 1;
                                        o.attivazioni[i].eccezione |= (UInt16)((o.attivazioni[i].TempoRitardo << 4) & 0xf0);
                                    }
                                    else if (o.attivazioni[i].categoriaEccezione == CategoriaEccezione.Ritardo)
                                    {
                                        o.attivazioni[i].eccezione = (UInt16)0;
                                        o.attivazioni[i].eccezione |= (UInt16)((o.attivazioni[i].TempoRitardo << 4) & 0xf0);
                                    }
                                    else if (o.attivazioni[i].categoriaEccezione == CategoriaEccezione.Allerta)
                                    {
                                        o.attivazioni[i].eccezione = 1;
                                    }
                                }
                            }
                            // Inserted after every activation has been encoded, so the insert
                            // receives the renumbered ids and the packed causes, modo, fromWho and
                            // eccezione values.
                            db.InsertUscite(s.uscite, newID);


                            // Profiles are written before the users that follow.
                            db.InsertPanelUserProfiles(s.profili, newID);
                            //password criptate
                            foreach (PanelUser user in s.utenti)
                            {
                                // Each user's access code is stored Base64-encoded in the file and
                                // decoded to UTF-8 text here. Invalid or null values throw as
                                // described for the serial number.
                                byte[] firstCodiceAccesoso = Convert.FromBase64String(user.codeKey);
                                user.codeKey = Encoding.UTF8.GetString(firstCodiceAccesoso);

                                // Walking from the end lets RemoveAt drop entries whose deviceID
                                // is 0 without shifting entries that have not been visited yet.
                                // selectedArmTypeIndex is copied from intrusioneAttivazione for
                                // every entry, including those removed right after.
                                for (int k = user.macroList.Count - 1; k >= 0; k--)
                                {
                                    user.macroList[k].selectedArmTypeIndex = (int)user.macroList[k].intrusioneAttivazione;
                                    if (user.macroList[k].deviceID == 0)
                                        user.macroList.RemoveAt(k);
                                }
                            }
                            db.InsertPanelUsers(s.utenti, newID);

                            // Monitoring stations are inserted before the user notifications.
                            db.InsertStazioniVigilanza(s.stazioni, newID);
                            //suddivisione notifiche
                            List<NotificaUtenzaChiamata> notifiche_uCall = new List<NotificaUtenzaChiamata>();
                            // The mixed notification list is split by runtime type into four typed
                            // lists, each passed to InsertNotificheUtenza on its own. An entry of
                            // none of the four types is not inserted. A null entry fails every is
                            // test and is skipped.
                            foreach (NotificaBase notifica in s.notificheUtenza)
                            {
                                if (notifica is NotificaUtenzaChiamata)
                                {
                                    notifiche_uCall.Add(notifica as NotificaUtenzaChiamata);
                                }
                            }
                            db.InsertNotificheUtenza(notifiche_uCall, newID);
                            List<NotificaUtenzaSMS> notifiche_uSms = new List<NotificaUtenzaSMS>();
                            foreach (NotificaBase notifica in s.notificheUtenza)
                            {
                                if (notifica is NotificaUtenzaSMS)
                                {
                                    notifiche_uSms.Add(notifica as NotificaUtenzaSMS);
                                }
                            }
                            db.InsertNotificheUtenza(notifiche_uSms, newID);
                            List<NotificaUtenzaEmail> notifiche_uMail = new List<NotificaUtenzaEmail>();
                            foreach (NotificaBase notifica in s.notificheUtenza)
                            {
                                if (notifica is NotificaUtenzaEmail)
                                {
                                    notifiche_uMail.Add(notifica as NotificaUtenzaEmail);
                                }
                            }
                            db.InsertNotificheUtenza(notifiche_uMail, newID);
                            List<NotificaUtenzaPush> notifiche_uPush = new List<NotificaUtenzaPush>();
                            foreach (NotificaBase notifica in s.notificheUtenza)
                            {
                                if (notifica is NotificaUtenzaPush)
                                {
                                    notifiche_uPush.Add(notifica as NotificaUtenzaPush);
                                }
                            }
                            db.InsertNotificheUtenza(notifiche_uPush, newID);

                            // Activation lines are inserted before the scenarios, whose
                            // activations are given copies of these lines below.
                            db.InsertLineeAttivazione(s.linee, newID);

                            // Each scenario activation receives its own copies of every output and
                            // every activation line, appended to whatever it already holds. Only
                            // the fields listed are copied, so the other Output members keep their
                            // constructor defaults.
                            foreach (ScenarioAttivazione sa in s.scenari)
                            {
                                foreach (AttivazioneScenario attiv in sa.attivazioniScen)
                                {
                                    //carico uscite/linee disponibili per attivazioni
                                    foreach (Output out_a in s.uscite)
                                    {
                                        Output newout = new Output();
                                        ((Output)newout).outputID = ((Output)out_a).outputID;
                                        ((Output)newout).EntityID = ((Output)out_a).EntityID;
                                        ((Output)newout).Description = ((Output)out_a).Description;
                                        ((Output)newout).EntityID = ((Output)out_a).EntityID;
                                        ((Output)newout).deviceType = ((Output)out_a).deviceType;
                                        ((Output)newout).terminalID = ((Output)out_a).terminalID;
                                        ((Output)newout).AbsoluteID = ((Output)out_a).AbsoluteID;
                                        ((Output)newout).contatto = ((Output)out_a).contatto;
                                        attiv.outputs.Add(newout);
                                    }
                                    foreach (LineaAttivazione out_a in s.linee)
                                    {
                                        LineaAttivazione newout = new LineaAttivazione();
                                        ((BaseEntity)newout).EntityID = ((BaseEntity)out_a).EntityID;
                                        ((BaseEntity)newout).Description = ((BaseEntity)out_a).Description;
                                        attiv.lineeAttivazione.Add(newout);
                                    }
                                    // The selection is resolved by EntityID against the copies
                                    // just added. FirstOrDefault leaves it null when no copy has
                                    // that id. A usciteLinee other than Uscite or Line resolves
                                    // neither selection.
                                    if (attiv.usciteLinee == UsciteLinee.Uscite)
                                    {
                                        attiv.selectedOutput = attiv.outputs.FirstOrDefault(a => ((BaseEntity)a).EntityID == attiv.SelectedIndexUscita);
                                    }
                                    else if (attiv.usciteLinee == UsciteLinee.Line)
                                    {
                                        attiv.selectedLinea = attiv.lineeAttivazione.FirstOrDefault(a => ((BaseEntity)a).EntityID == attiv.SelectedIndexLinea);
                                    }
                                }
                            }

                            db.InsertScenariAttivazione(s.scenari, newID);

                            // The first seven triggers of each automation are removed. Each
                            // RemoveAt(0) shifts the rest down, so the items originally at
                            // positions 0 to 6 go. A list with fewer than seven entries throws
                            // ArgumentOutOfRangeException and ends the import.
                            foreach (Automatismo att in s.automatismi)
                            {
                                for (int i = 0; i < 7; i++)
                                {
                                    att.listaTrigger.RemoveAt(0);
                                }
                            }
                            db.InsertAutomatismi(s.automatismi, newID);

                            // Auto-arming entries lose their first seven triggers in the same way,
                            // with the same exception when fewer are present.
                            foreach (AutoArming att in s.autoarmings)
                            {
                                for (int i = 0; i < 7; i++)
                                {
                                    att.listaTrigger.RemoveAt(0);
                                }
                            }
                            db.InsertAutoinserimenti(s.autoarmings, newID);

                            // Expansions are inserted for every firmware version.
                            db.InsertEspansioni(s.espansioni, newID);

                            // Wired sirens are encoded with the same rules used for outputs above,
                            // and only for 1.1.0, 1.2.0 and 1.3 firmware. For any other version,
                            // s.sirene is neither processed nor inserted.
                            if (s.config.versionFW == "1.1.0" || s.config.versionFW == "1.2.0" || s.config.versionFW.StartsWith("1.3"))
                            {
                                foreach (Sirena sirena in s.sirene)
                                {
                                    // The activation count follows the list length, as for
                                    // outputs.
                                    sirena.numAttivazioni = sirena.attivazioni.Count;

                                    for (int i = 0; i < sirena.attivazioni.Count; i++)
                                    {
                                        // Activations are renumbered by position and tied to the
                                        // siren through SirenaID rather than UscitaID.
                                        sirena.attivazioni[i].EntityID = i;
                                        sirena.attivazioni[i].SirenaID = sirena.EntityID;

                                        sirena.attivazioni[i].SelectedIndexCategoria = (int)sirena.attivazioni[i].categoriaEvento;

                                        // Same bit layout as for outputs: for Intrusione, indexes
                                        // 0 to 5 and 8 carry the seven flags, and causes is not
                                        // cleared first.
                                        if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Intrusione)
                                        {
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, sirena.attivazioni[i].intrusione);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, sirena.attivazioni[i].sabotaggio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, sirena.attivazioni[i].sabotaggio_sistema);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, sirena.attivazioni[i].rapina);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, sirena.attivazioni[i].intrusioneConf);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, sirena.attivazioni[i].rapinaConf);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 8, sirena.attivazioni[i].panico);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Tecnologici)
                                        {
                                            // Tecnologici again uses indexes 0 to 5, then 16 and
                                            // 17.
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, sirena.attivazioni[i].incendio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, sirena.attivazioni[i].allagamento);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, sirena.attivazioni[i].gas);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, sirena.attivazioni[i].co);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, sirena.attivazioni[i].alta_temp);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, sirena.attivazioni[i].bassa_temp);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 16, sirena.attivazioni[i].emergenza);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 17, sirena.attivazioni[i].soccorsoMedico);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi)
                                        {
                                            // One bit is selected from categoria2, index n for
                                            // value 2^n; for example, 1024 selects index 10.
                                            if ((int)sirena.attivazioni[i].categoria2 == 512)//0x200
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 9, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 16)//0x10
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 2048)//0x800
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 11, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 1024)//0x400
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 10, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 256)//0x100
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 8, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 128)//0x80
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 7, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RecuperoStazioneMonitoraggio)//0x8
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RipristinoRilevatori)//0x1
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RipristinoSensoreRadio)//0x4
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RipristinoUscite)//0x2
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.SegnalazioneStazioneMonitoraggio)//0x40
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 6, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.SegnalazioneUscite)//0x20
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, true);
                                            }
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.SistemaAllarme)
                                        {
                                            // categoria3 selects index 0, 1, 3 or 4, as in the
                                            // output block.
                                            if (sirena.attivazioni[i].categoria3 == Model.Categoria3.Manomissione)//0x1
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria3 == Model.Categoria3.Perifericheallarme)//0x2
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria3 == Model.Categoria3.EspulsioneDispositiviSicurezza)//0x8
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria3 == Model.Categoria3.ControlloAttivazioneSirene)//0x10
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, true);
                                            }
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.TelecontrolloSoccorso)
                                        {
                                            // categoria4 selects index 0, 1, 4 or 5, and
                                            // ChiamataUdito also picks the outputs path below.
                                            if (sirena.attivazioni[i].categoria4 == Model.Categoria4.Telecomando)//0x1
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria4 == Model.Categoria4.ChiamataSoccorso)//0x2
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria4 == Model.Categoria4.TestPeriodico)//0x10
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria4 == Model.Categoria4.ChiamataUdito)//0x20
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, true);
                                            }
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Disservizi)
                                        {
                                            // Disservizi flags again fill indexes 0 to 11 and 20
                                            // to 24.
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, sirena.attivazioni[i].mancanza_ac);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, sirena.attivazioni[i].problema_alimentatore_centrale);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, sirena.attivazioni[i].problema_batteria_centrale);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, sirena.attivazioni[i].problema_su_bus);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, sirena.attivazioni[i].problema_periferiche_sys_su_bus);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, sirena.attivazioni[i].problema_su_uscite);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 6, sirena.attivazioni[i].oscuramento_radio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 7, sirena.attivazioni[i].link_pstn_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 8, sirena.attivazioni[i].link_gsm_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 9, sirena.attivazioni[i].link_ip_lan_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 10, sirena.attivazioni[i].link_stazione_monitoraggio_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 11, sirena.attivazioni[i].perditaDataOra);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 20, sirena.attivazioni[i].guasto_zona);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 21, sirena.attivazioni[i].revisione_zona_fire);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 22, sirena.attivazioni[i].problema_periferiche_su_bus);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 23, sirena.attivazioni[i].problema_periferica_radio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 24, sirena.attivazioni[i].batteria_bassa_sensore_radio);
                                        }

                                        // modo bit 0 follows categoriaModo; bits 1 and 3 take the
                                        // flashing and ignore-restore flags below.
                                        if (sirena.attivazioni[i].categoriaModo == CategoriaModo.Impulsivo)
                                        {
                                            sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 0, true);
                                        }
                                        else if (sirena.attivazioni[i].categoriaModo == CategoriaModo.Passo_Passo)
                                        {
                                            sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 0, false);
                                        }

                                        sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 1, sirena.attivazioni[i].lampeggio);

                                        sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 3, sirena.attivazioni[i].ignoraRipristino);

                                        // Unit 0 keeps the value cut to 16 bits; otherwise it is
                                        // multiplied by 60 first, so 2 becomes 120.
                                        if (sirena.attivazioni[i].TempoImpulsoUnit == 0)
                                        {
                                            sirena.attivazioni[i].TempoImpulso = (int)(UInt16)sirena.attivazioni[i].TempoImpulso;
                                        }
                                        else
                                        {
                                            sirena.attivazioni[i].TempoImpulso = (int)((UInt16)(sirena.attivazioni[i].TempoImpulso * 60));
                                        }

                                        // Area-based categories pack AreeMask into fromWho bytes 0
                                        // to 3, lowest byte first; SistemaAllarme keeps its
                                        // deserialized fromWho.
                                        if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Intrusione ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Tecnologici ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Disservizi)
                                        {
                                            // AreeMask is updated bit by bit from the partitions
                                            // without a reset, as for outputs.
                                            for (int j = 0; j < sirena.attivazioni[i].partitions.Count; j++)
                                            {
                                                sirena.attivazioni[i].AreeMask = (int)Utility.SetBit32((uint)sirena.attivazioni[i].AreeMask, (byte)j, sirena.attivazioni[i].partitions[j].isIn.Value);
                                            }
                                            sirena.attivazioni[i].fromWho = new byte[10];
                                            sirena.attivazioni[i].fromWho[0] = (byte)sirena.attivazioni[i].AreeMask;
                                            sirena.attivazioni[i].fromWho[1] = (byte)(sirena.attivazioni[i].AreeMask >> 8);
                                            sirena.attivazioni[i].fromWho[2] = (byte)(sirena.attivazioni[i].AreeMask >> 16);
                                            sirena.attivazioni[i].fromWho[3] = (byte)(sirena.attivazioni[i].AreeMask >> 24);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.TelecontrolloSoccorso)
                                        {
                                            if (sirena.attivazioni[i].categoria4 == Model.Categoria4.ChiamataUdito)
                                            {
                                                // At most five selected outputs are collected; each
                                                // id then fills two fromWho bytes, low byte first.
                                                int j = 0;
                                                sirena.attivazioni[i].outputsMask = new int[5];
                                                for (int k = 0; k < sirena.attivazioni[i].outputs.Count; k++)
                                                {
                                                    if (sirena.attivazioni[i].outputs[k].isIn.Value)
                                                    {
                                                        sirena.attivazioni[i].outputsMask[j] = sirena.attivazioni[i].outputs[k].AbsoluteID;
                                                        j++;
                                                    }
                                                    if (j == 5)
                                                        break;
                                                }
                                                sirena.attivazioni[i].fromWho = new byte[10];
                                                sirena.attivazioni[i].fromWho[0] = (byte)sirena.attivazioni[i].outputsMask[0];
                                                sirena.attivazioni[i].fromWho[1] = (byte)(sirena.attivazioni[i].outputsMask[0] >> 8);
                                                sirena.attivazioni[i].fromWho[2] = (byte)sirena.attivazioni[i].outputsMask[1];
                                                sirena.attivazioni[i].fromWho[3] = (byte)(sirena.attivazioni[i].outputsMask[1] >> 8);
                                                sirena.attivazioni[i].fromWho[4] = (byte)sirena.attivazioni[i].outputsMask[2];
                                                sirena.attivazioni[i].fromWho[5] = (byte)(sirena.attivazioni[i].outputsMask[2] >> 8);
                                                sirena.attivazioni[i].fromWho[6] = (byte)sirena.attivazioni[i].outputsMask[3];
                                                sirena.attivazioni[i].fromWho[7] = (byte)(sirena.attivazioni[i].outputsMask[3] >> 8);
                                                sirena.attivazioni[i].fromWho[8] = (byte)sirena.attivazioni[i].outputsMask[4];
                                                sirena.attivazioni[i].fromWho[9] = (byte)(sirena.attivazioni[i].outputsMask[4] >> 8);
                                            }
                                            else
                                            {
                                                //ingressi
                                                int j = 0;
                                                // At most five selected zones are collected into
                                                // zoneMask, packed the same way.
                                                sirena.attivazioni[i].zoneMask = new int[5];
                                                for (int k = 0; k < sirena.attivazioni[i].zones.Count; k++)
                                                {
                                                    if (sirena.attivazioni[i].zones[k].isIn.Value)
                                                    {
                                                        sirena.attivazioni[i].zoneMask[j] = sirena.attivazioni[i].zones[k].AbsoluteID;
                                                        j++;
                                                    }
                                                    if (j == 5)
                                                        break;
                                                }
                                                sirena.attivazioni[i].fromWho = new byte[10];
                                                sirena.attivazioni[i].fromWho[0] = (byte)sirena.attivazioni[i].zoneMask[0];
                                                sirena.attivazioni[i].fromWho[1] = (byte)(sirena.attivazioni[i].zoneMask[0] >> 8);
                                                sirena.attivazioni[i].fromWho[2] = (byte)sirena.attivazioni[i].zoneMask[1];
                                                sirena.attivazioni[i].fromWho[3] = (byte)(sirena.attivazioni[i].zoneMask[1] >> 8);
                                                sirena.attivazioni[i].fromWho[4] = (byte)sirena.attivazioni[i].zoneMask[2];
                                                sirena.attivazioni[i].fromWho[5] = (byte)(sirena.attivazioni[i].zoneMask[2] >> 8);
                                                sirena.attivazioni[i].fromWho[6] = (byte)sirena.attivazioni[i].zoneMask[3];
                                                sirena.attivazioni[i].fromWho[7] = (byte)(sirena.attivazioni[i].zoneMask[3] >> 8);
                                                sirena.attivazioni[i].fromWho[8] = (byte)sirena.attivazioni[i].zoneMask[4];
                                                sirena.attivazioni[i].fromWho[9] = (byte)(sirena.attivazioni[i].zoneMask[4] >> 8);
                                            }
                                        }

                                        // eccezione rules match the output block: TempoRitardo 5
                                        // under Eccezione gives 0x51 (81).
                                        if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Nessuna)
                                        {
                                            sirena.attivazioni[i].eccezione = (UInt16)0;
                                        }
                                        else if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Eccezione)
                                        {
                                            sirena.attivazioni[i].eccezione = 1;
                                            sirena.attivazioni[i].eccezione |= (UInt16)((sirena.attivazioni[i].TempoRitardo << 4) & 0xf0);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Ritardo)
                                        {
                                            sirena.attivazioni[i].eccezione = (UInt16)0;
                                            sirena.attivazioni[i].eccezione |= (UInt16)((sirena.attivazioni[i].TempoRitardo << 4) & 0xf0);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Allerta)
                                        {
                                            sirena.attivazioni[i].eccezione = 1;
                                        }
                                    }
                                }
                                // Inserted inside the version check, after every siren's
                                // activations have been encoded.
                                db.InsertSirene(s.sirene, newID);
                            }


                            // Radio sirens are encoded like wired ones but only for 1.2.0 and 1.3
                            // firmware; for other versions s.sireneRadio is not inserted.
                            if (s.config.versionFW == "1.2.0" || s.config.versionFW.StartsWith("1.3"))
                            {
                                foreach (SirenaRadio sirena in s.sireneRadio)
                                {
                                    sirena.numAttivazioni = sirena.attivazioni.Count;

                                    for (int i = 0; i < sirena.attivazioni.Count; i++)
                                    {
                                        // Positional ids and SirenaID, as for wired sirens.
                                        sirena.attivazioni[i].EntityID = i;
                                        sirena.attivazioni[i].SirenaID = sirena.EntityID;

                                        sirena.attivazioni[i].SelectedIndexCategoria = (int)sirena.attivazioni[i].categoriaEvento;

                                        // Intrusione flags go to indexes 0 to 5 and 8; causes
                                        // keeps any other bits from the file.
                                        if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Intrusione)
                                        {
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, sirena.attivazioni[i].intrusione);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, sirena.attivazioni[i].sabotaggio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, sirena.attivazioni[i].sabotaggio_sistema);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, sirena.attivazioni[i].rapina);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, sirena.attivazioni[i].intrusioneConf);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, sirena.attivazioni[i].rapinaConf);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 8, sirena.attivazioni[i].panico);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Tecnologici)
                                        {
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, sirena.attivazioni[i].incendio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, sirena.attivazioni[i].allagamento);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, sirena.attivazioni[i].gas);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, sirena.attivazioni[i].co);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, sirena.attivazioni[i].alta_temp);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, sirena.attivazioni[i].bassa_temp);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 16, sirena.attivazioni[i].emergenza);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 17, sirena.attivazioni[i].soccorsoMedico);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi)
                                        {
                                            // A single bit from categoria2: value 2^n selects
                                            // index n; 128 selects 7.
                                            if ((int)sirena.attivazioni[i].categoria2 == 512)//0x200
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 9, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 16)//0x10
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 2048)//0x800
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 11, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 1024)//0x400
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 10, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 256)//0x100
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 8, true);
                                            }
                                            else if ((int)sirena.attivazioni[i].categoria2 == 128)//0x80
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 7, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RecuperoStazioneMonitoraggio)//0x8
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RipristinoRilevatori)//0x1
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RipristinoSensoreRadio)//0x4
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.RipristinoUscite)//0x2
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.SegnalazioneStazioneMonitoraggio)//0x40
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 6, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria2 == Model.Categoria2.SegnalazioneUscite)//0x20
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, true);
                                            }
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.SistemaAllarme)
                                        {
                                            // categoria3 selects one of indexes 0, 1, 3 and 4.
                                            if (sirena.attivazioni[i].categoria3 == Model.Categoria3.Manomissione)//0x1
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria3 == Model.Categoria3.Perifericheallarme)//0x2
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria3 == Model.Categoria3.EspulsioneDispositiviSicurezza)//0x8
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria3 == Model.Categoria3.ControlloAttivazioneSirene)//0x10
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, true);
                                            }
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.TelecontrolloSoccorso)
                                        {
                                            // categoria4 selects one of indexes 0, 1, 4 and 5.
                                            if (sirena.attivazioni[i].categoria4 == Model.Categoria4.Telecomando)//0x1
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria4 == Model.Categoria4.ChiamataSoccorso)//0x2
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria4 == Model.Categoria4.TestPeriodico)//0x10
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, true);
                                            }
                                            else if (sirena.attivazioni[i].categoria4 == Model.Categoria4.ChiamataUdito)//0x20
                                            {
                                                sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, true);
                                            }
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Disservizi)
                                        {
                                            // Disservizi fills indexes 0 to 11 and 20 to 24;
                                            // indexes 12 to 19 are not touched.
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 0, sirena.attivazioni[i].mancanza_ac);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 1, sirena.attivazioni[i].problema_alimentatore_centrale);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 2, sirena.attivazioni[i].problema_batteria_centrale);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 3, sirena.attivazioni[i].problema_su_bus);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 4, sirena.attivazioni[i].problema_periferiche_sys_su_bus);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 5, sirena.attivazioni[i].problema_su_uscite);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 6, sirena.attivazioni[i].oscuramento_radio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 7, sirena.attivazioni[i].link_pstn_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 8, sirena.attivazioni[i].link_gsm_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 9, sirena.attivazioni[i].link_ip_lan_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 10, sirena.attivazioni[i].link_stazione_monitoraggio_down);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 11, sirena.attivazioni[i].perditaDataOra);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 20, sirena.attivazioni[i].guasto_zona);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 21, sirena.attivazioni[i].revisione_zona_fire);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 22, sirena.attivazioni[i].problema_periferiche_su_bus);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 23, sirena.attivazioni[i].problema_periferica_radio);
                                            sirena.attivazioni[i].causes = (int)Utility.SetBit32((uint)sirena.attivazioni[i].causes, 24, sirena.attivazioni[i].batteria_bassa_sensore_radio);
                                        }

                                        // modo bit 0 is set, cleared or left alone depending on
                                        // categoriaModo.
                                        if (sirena.attivazioni[i].categoriaModo == CategoriaModo.Impulsivo)
                                        {
                                            sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 0, true);
                                        }
                                        else if (sirena.attivazioni[i].categoriaModo == CategoriaModo.Passo_Passo)
                                        {
                                            sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 0, false);
                                        }

                                        sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 1, sirena.attivazioni[i].lampeggio);

                                        sirena.attivazioni[i].modo = (int)Utility.SetBit32((uint)sirena.attivazioni[i].modo, 3, sirena.attivazioni[i].ignoraRipristino);

                                        // Minutes are converted by multiplying by 60 before the
                                        // 16-bit cut; seconds are only cut.
                                        if (sirena.attivazioni[i].TempoImpulsoUnit == 0)
                                        {
                                            sirena.attivazioni[i].TempoImpulso = (int)(UInt16)sirena.attivazioni[i].TempoImpulso;
                                        }
                                        else
                                        {
                                            sirena.attivazioni[i].TempoImpulso = (int)((UInt16)(sirena.attivazioni[i].TempoImpulso * 60));
                                        }

                                        // Area-based categories pack AreeMask into the first four
                                        // fromWho bytes.
                                        if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Intrusione ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Tecnologici ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.UtenzeServizi ||
                                            sirena.attivazioni[i].categoriaEvento == CategoriaEvento.Disservizi)
                                        {
                                            for (int j = 0; j < sirena.attivazioni[i].partitions.Count; j++)
                                            {
                                                sirena.attivazioni[i].AreeMask = (int)Utility.SetBit32((uint)sirena.attivazioni[i].AreeMask, (byte)j, sirena.attivazioni[i].partitions[j].isIn.Value);
                                            }
                                            sirena.attivazioni[i].fromWho = new byte[10];
                                            sirena.attivazioni[i].fromWho[0] = (byte)sirena.attivazioni[i].AreeMask;
                                            sirena.attivazioni[i].fromWho[1] = (byte)(sirena.attivazioni[i].AreeMask >> 8);
                                            sirena.attivazioni[i].fromWho[2] = (byte)(sirena.attivazioni[i].AreeMask >> 16);
                                            sirena.attivazioni[i].fromWho[3] = (byte)(sirena.attivazioni[i].AreeMask >> 24);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEvento == CategoriaEvento.TelecontrolloSoccorso)
                                        {
                                            if (sirena.attivazioni[i].categoria4 == Model.Categoria4.ChiamataUdito)
                                            {
                                                // At most five selected outputs, two bytes each,
                                                // lowest byte first.
                                                int j = 0;
                                                sirena.attivazioni[i].outputsMask = new int[5];
                                                for (int k = 0; k < sirena.attivazioni[i].outputs.Count; k++)
                                                {
                                                    if (sirena.attivazioni[i].outputs[k].isIn.Value)
                                                    {
                                                        sirena.attivazioni[i].outputsMask[j] = sirena.attivazioni[i].outputs[k].AbsoluteID;
                                                        j++;
                                                    }
                                                    if (j == 5)
                                                        break;
                                                }
                                                sirena.attivazioni[i].fromWho = new byte[10];
                                                sirena.attivazioni[i].fromWho[0] = (byte)sirena.attivazioni[i].outputsMask[0];
                                                sirena.attivazioni[i].fromWho[1] = (byte)(sirena.attivazioni[i].outputsMask[0] >> 8);
                                                sirena.attivazioni[i].fromWho[2] = (byte)sirena.attivazioni[i].outputsMask[1];
                                                sirena.attivazioni[i].fromWho[3] = (byte)(sirena.attivazioni[i].outputsMask[1] >> 8);
                                                sirena.attivazioni[i].fromWho[4] = (byte)sirena.attivazioni[i].outputsMask[2];
                                                sirena.attivazioni[i].fromWho[5] = (byte)(sirena.attivazioni[i].outputsMask[2] >> 8);
                                                sirena.attivazioni[i].fromWho[6] = (byte)sirena.attivazioni[i].outputsMask[3];
                                                sirena.attivazioni[i].fromWho[7] = (byte)(sirena.attivazioni[i].outputsMask[3] >> 8);
                                                sirena.attivazioni[i].fromWho[8] = (byte)sirena.attivazioni[i].outputsMask[4];
                                                sirena.attivazioni[i].fromWho[9] = (byte)(sirena.attivazioni[i].outputsMask[4] >> 8);
                                            }
                                            else
                                            {
                                                //ingressi
                                                int j = 0;
                                                // At most five selected zones, two bytes each,
                                                // unused slots left at 0.
                                                sirena.attivazioni[i].zoneMask = new int[5];
                                                for (int k = 0; k < sirena.attivazioni[i].zones.Count; k++)
                                                {
                                                    if (sirena.attivazioni[i].zones[k].isIn.Value)
                                                    {
                                                        sirena.attivazioni[i].zoneMask[j] = sirena.attivazioni[i].zones[k].AbsoluteID;
                                                        j++;
                                                    }
                                                    if (j == 5)
                                                        break;
                                                }
                                                sirena.attivazioni[i].fromWho = new byte[10];
                                                sirena.attivazioni[i].fromWho[0] = (byte)sirena.attivazioni[i].zoneMask[0];
                                                sirena.attivazioni[i].fromWho[1] = (byte)(sirena.attivazioni[i].zoneMask[0] >> 8);
                                                sirena.attivazioni[i].fromWho[2] = (byte)sirena.attivazioni[i].zoneMask[1];
                                                sirena.attivazioni[i].fromWho[3] = (byte)(sirena.attivazioni[i].zoneMask[1] >> 8);
                                                sirena.attivazioni[i].fromWho[4] = (byte)sirena.attivazioni[i].zoneMask[2];
                                                sirena.attivazioni[i].fromWho[5] = (byte)(sirena.attivazioni[i].zoneMask[2] >> 8);
                                                sirena.attivazioni[i].fromWho[6] = (byte)sirena.attivazioni[i].zoneMask[3];
                                                sirena.attivazioni[i].fromWho[7] = (byte)(sirena.attivazioni[i].zoneMask[3] >> 8);
                                                sirena.attivazioni[i].fromWho[8] = (byte)sirena.attivazioni[i].zoneMask[4];
                                                sirena.attivazioni[i].fromWho[9] = (byte)(sirena.attivazioni[i].zoneMask[4] >> 8);
                                            }
                                        }

                                        // Nessuna gives 0, Allerta gives 1, and the other two
                                        // carry TempoRitardo in bits 4 to 7.
                                        if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Nessuna)
                                        {
                                            sirena.attivazioni[i].eccezione = (UInt16)0;
                                        }
                                        else if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Eccezione)
                                        {
                                            sirena.attivazioni[i].eccezione = 1;
                                            sirena.attivazioni[i].eccezione |= (UInt16)((sirena.attivazioni[i].TempoRitardo << 4) & 0xf0);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Ritardo)
                                        {
                                            sirena.attivazioni[i].eccezione = (UInt16)0;
                                            sirena.attivazioni[i].eccezione |= (UInt16)((sirena.attivazioni[i].TempoRitardo << 4) & 0xf0);
                                        }
                                        else if (sirena.attivazioni[i].categoriaEccezione == CategoriaEccezione.Allerta)
                                        {
                                            sirena.attivazioni[i].eccezione = 1;
                                        }
                                    }
                                }
                                // Inserted after all radio siren activations have been encoded.
                                db.InsertSireneRadio(s.sireneRadio, newID);
                            }

                            // Receivers are inserted before repeaters, whose receiver link is
                            // resolved next.
                            db.InsertRicevitoriRadio(s.ricevitoriRadio, newID);

                            foreach (Ripetitore ripetitore in s.ripetitoriRadio)
                            {
                                // Each repeater is linked to the receiver whose EntityID equals
                                // idRicevitore, or to null when none matches. If ids repeat, the
                                // first match wins.
                                ripetitore.ricevitore = s.ricevitoriRadio.FirstOrDefault(a => ((BaseEntity)a).EntityID == ripetitore.idRicevitore);
                            }
                            db.InsertRipetitori(s.ripetitoriRadio, newID);

                            // Every element of this list is typed Radiochiave, so the is test
                            // filters out only null entries. Macro entries with deviceID 0 are
                            // then dropped from the end backwards.
                            foreach (Radiochiave item in s.radiochiavi)
                            {
                                Radiochiave radioc;
                                if (item is Model.Radiochiave)
                                {
                                    radioc = item;
                                    for (int i = radioc.macroList.Count - 1; i >= 0; i--)
                                    {
                                        radioc.macroList[i].selectedArmTypeIndex = (int)radioc.macroList[i].intrusioneAttivazione;

                                        if (radioc.macroList[i].deviceID == 0)
                                            radioc.macroList.RemoveAt(i);
                                    }
                                }
                            }
                            db.InsertRadioChiavi(s.radiochiavi, newID);


                            // The same null filter and backward clean-up of macros applies to each
                            // keyboard.
                            foreach (Model.KeyboardBase item in s.tastiere)
                            {
                                Model.KeyboardBase tastiera;
                                if (item is Model.KeyboardBase)
                                {
                                    tastiera = item;
                                    for (int i = tastiera.macroList.Count - 1; i >= 0; i--)
                                    {
                                        tastiera.macroList[i].selectedArmTypeIndex = (int)tastiera.macroList[i].intrusioneAttivazione;

                                        if (tastiera.macroList[i].deviceID == 0)
                                            tastiera.macroList.RemoveAt(i);
                                    }
                                }
                            }
                            db.InsertKeyboards(s.tastiere, newID);

                            // Full keyboards are cleaned the same way and then inserted through
                            // the same method as the base keyboards.
                            foreach (Model.Keyboard tastiera in s.tastiereComplete)
                            {
                                Model.Keyboard tastieraC;
                                if (tastiera is Model.Keyboard)
                                {
                                    tastieraC = tastiera;
                                    for (int i = tastieraC.macroList.Count - 1; i >= 0; i--)
                                    {
                                        tastieraC.macroList[i].selectedArmTypeIndex = (int)tastieraC.macroList[i].intrusioneAttivazione;

                                        if (tastieraC.macroList[i].deviceID == 0)
                                            tastieraC.macroList.RemoveAt(i);
                                    }
                                }
                            }
                            // Copied into a List of KeyboardBase because a List of the derived
                            // type cannot be passed where the base list is expected.
                            db.InsertKeyboards(new List<Model.KeyboardBase>(s.tastiereComplete), newID);

                            // Readers have no null filter, so a null reader entry throws when its
                            // macroList is read.
                            foreach (Reader lettore in s.lettori)
                            {
                                for (int i = lettore.macroList.Count - 1; i >= 0; i--)
                                {
                                    lettore.macroList[i].selectedArmTypeIndex = (int)lettore.macroList[i].intrusioneAttivazione;

                                    if (lettore.macroList[i].deviceID == 0)
                                        lettore.macroList.RemoveAt(i);
                                }
                            }
                            db.InsertReaders(s.lettori, newID);

                            // SMS macros of each Nexus are cleaned in reverse order, dropping
                            // those with deviceID 0.
                            foreach (Model.Nexus nexus in s.nexus)
                            {
                                for (int i = nexus.macroListSMS.Count - 1; i >= 0; i--)
                                {
                                    nexus.macroListSMS[i].selectedArmTypeIndex = (int)nexus.macroListSMS[i].intrusioneAttivazione;

                                    if (nexus.macroListSMS[i].deviceID == 0)
                                        nexus.macroListSMS.RemoveAt(i);
                                }
                            }
                            // Caller-id macros go through a second pass that first resolves the
                            // selected user, then applies the same deviceID clean-up.
                            foreach (Model.Nexus nex in s.nexus)
                            {
                                for (int i = nex.macroListCallerID.Count - 1; i >= 0; i--)
                                {
                                    // For the entry with EntityID 1 whose selectedIndexUser is
                                    // 65534, a user with id 65534 and a fixed description is added
                                    // to its panelUsers, and the entry is marked not removable.
                                    // This gives the selection below a user to find for that id.
                                    if (((BaseEntity)nex.macroListCallerID[i]).EntityID == 1 && nex.macroListCallerID[i].selectedIndexUser == 65534)
                                    {
                                        PanelUser ultutente = new PanelUser();
                                        ((BaseEntity)ultutente).Description = "ANY OTHER USER";
                                        ((BaseEntity)ultutente).EntityID = 65534;
                                        nex.macroListCallerID[i].panelUsers.Add(ultutente);
                                        nex.macroListCallerID[i].isRemovable = false;
                                    }

                                    // For that same entry, the selection is the user just added.
                                    // For all other entries it is resolved by selectedIndexUser
                                    // among panelUsers, and FirstOrDefault gives null when no user
                                    // has that id.
                                    if (((BaseEntity)nex.macroListCallerID[i]).EntityID == 1 && nex.macroListCallerID[i].selectedIndexUser == 65534)
                                    {
                                        nex.macroListCallerID[i].selectedUser = nex.macroListCallerID[i].panelUsers.FirstOrDefault(a => ((BaseEntity)a).EntityID == 65534);
                                    }
                                    else
                                    {
                                        nex.macroListCallerID[i].selectedUser = nex.macroListCallerID[i].panelUsers.FirstOrDefault(a => ((BaseEntity)a).EntityID == nex.macroListCallerID[i].selectedIndexUser);
                                    }

                                    ((Macro)nex.macroListCallerID[i]).selectedArmTypeIndex = (int)((Macro)nex.macroListCallerID[i]).intrusioneAttivazione;

                                    // Entries with deviceID 0 are removed after their selection is
                                    // resolved; the entry with EntityID 1 is removed too if its
                                    // deviceID is 0, despite having been marked not removable.
                                    if (((Macro)nex.macroListCallerID[i]).deviceID == 0)
                                        nex.macroListCallerID.RemoveAt(i);
                                }
                            }
                            db.InsertNexusList(s.nexus, newID);

                            //suddivisione sensori
                            db.InsertSensoriRivelatori(new List<SensoreRivelatoreBase>(s.sensoriMC200S), newID);
                            // Each sensor model list is copied into a List of
                            // SensoreRivelatoreBase so that all five go through one insert method.
                            db.InsertSensoriRivelatori(new List<SensoreRivelatoreBase>(s.sensoriMC300), newID);
                            db.InsertSensoriRivelatori(new List<SensoreRivelatoreBase>(s.sensoriQDT600W), newID);

                            db.InsertSensoriRivelatori(new List<SensoreRivelatoreBase>(s.sensoriQIR200W), newID);

                            db.InsertSensoriRivelatori(new List<SensoreRivelatoreBase>(s.sensoriQDT200W), newID);
                            // Monitoring-station notifications and radio keyboards close the
                            // per-solution inserts, for every firmware version.
                            db.InsertNotificheVigilanza(s.notificheVigilanza, newID);
                            db.InsertTastiereRadio(s.tastiereRadio, newID);
                        }
                    }



                    // Reached only after every solution in the file has been handled. Solutions
                    // skipped for a null centrale still count as handled here.
                    esito = true;
                }
                catch (System.Exception ex)
                {
                    // Rethrows with the original stack trace to the outer handler, which rethrows
                    // it again to the caller.
                    throw;
                }
                finally
                {
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
            finally
            {
            }

            // Only reached through the path that set esito to true, because every failure leaves
            // through a throw.
            return esito;
        }

        /// <summary>
        /// Builds the serializer overrides used by ImportTemplates. For each listed model type it
        /// walks the public properties found by reflection and marks as ignored those whose name
        /// ends in OldValue or Evid. It also ignores every TimeZoneInfo property of Centrale and
        /// any property named Parent on ZonaFilare and ZonaFilareProperties. Members that do not
        /// match keep their usual serialization.
        /// </summary>
        private XmlAttributeOverrides setPropertyAttributes()
        {
            XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
            // One XmlAttributes object is shared by every override. Its XmlIgnore is true, so each
            // member it is attached to is left out when the file is read. Its XmlElements
            // collection grows with every match, and because every override points to this same
            // object, each of them sees the whole collection.
            XmlAttributes mehAttrs = new XmlAttributes();
            mehAttrs.XmlIgnore = true;

            // GetProperties with no arguments returns public properties, both instance and static,
            // including inherited ones. An inherited member is therefore matched again here and
            // registered under this type as well as under the base type that declares it.
            System.Reflection.PropertyInfo[] conProps = typeof(Model.Configuration).GetProperties();
            foreach (var item in conProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    // XmlAttributeOverrides.Add throws InvalidOperationException if the same type
                    // and member name are registered twice; each loop in this method registers a
                    // different type.
                    attrOverrides.Add(typeof(Model.Configuration), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] paramCentProps = typeof(Model.Centrale).GetProperties();
            foreach (var item in paramCentProps)
            {
                // On Centrale, every TimeZoneInfo property is ignored as well; ImportTemplates
                // rebuilds timeZoneInfo from timeZoneID after reading the file.
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid")
                    || item.PropertyType == typeof(TimeZoneInfo))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Centrale), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] evSiaProps = typeof(Model.EventoSia).GetProperties();
            foreach (var item in evSiaProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.EventoSia), item.Name, mehAttrs);
                }
            }

            // Siren activation categories, which ImportTemplates inserts for 1.1.0 and later
            // firmware.
            System.Reflection.PropertyInfo[] attSireneProps = typeof(Model.AttivazioneSireneCategoria).GetProperties();
            foreach (var item in attSireneProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.AttivazioneSireneCategoria), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] areasProps = typeof(Model.Partition).GetProperties();
            foreach (var item in areasProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Partition), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] excProps = typeof(Model.Exception).GetProperties();
            foreach (var item in excProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Exception), item.Name, mehAttrs);
                }
            }

            // The zone base type and each concrete zone type are registered separately, each under
            // its own type key.
            System.Reflection.PropertyInfo[] zoneGenProps = typeof(Model.ZonaBase).GetProperties();
            foreach (var item in zoneGenProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaBase), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] zoneFilariProps = typeof(Model.ZonaFilare).GetProperties();
            foreach (var item in zoneFilariProps)
            {
                // ZonaFilare also hides its Parent property, in addition to the usual suffixes.
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid")
                    || item.Name.Equals("Parent"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaFilare), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] zoneFilareProps = typeof(Model.ZonaFilareProperties).GetProperties();
            foreach (var item in zoneFilareProps)
            {
                // ZonaFilareProperties applies the same Parent rule.
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid")
                    || item.Name.Equals("Parent"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaFilareProperties), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] zoneReedProps = typeof(Model.ZonaReedRadio).GetProperties();
            foreach (var item in zoneReedProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaReedRadio), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] zoneMemsProps = typeof(Model.ZonaMemsRadio).GetProperties();
            foreach (var item in zoneMemsProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaMemsRadio), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] zonePirProps = typeof(Model.ZonaPirRadio).GetProperties();
            foreach (var item in zonePirProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaPirRadio), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] zonePirMicroProps = typeof(Model.ZonaPirMicrowaveRadio).GetProperties();
            foreach (var item in zonePirMicroProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaPirMicrowaveRadio), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] zoneAntiMProps = typeof(Model.ZonaAntimaskRadio).GetProperties();
            foreach (var item in zoneAntiMProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ZonaAntimaskRadio), item.Name, mehAttrs);
                }
            }

            // Output, the type whose activations ImportTemplates encodes after reading.
            System.Reflection.PropertyInfo[] outProps = typeof(Model.Output).GetProperties();
            foreach (var item in outProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Output), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] ppProps = typeof(Model.PanelUserProfile).GetProperties();
            foreach (var item in ppProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.PanelUserProfile), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] intProps = typeof(Model.Intervallo).GetProperties();
            foreach (var item in intProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Intervallo), item.Name, mehAttrs);
                }
            }

            // PanelUser, whose access code is Base64-decoded after reading.
            System.Reflection.PropertyInfo[] userProps = typeof(Model.PanelUser).GetProperties();
            foreach (var item in userProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.PanelUser), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] csProps = typeof(Model.StazioneVigilanza).GetProperties();
            foreach (var item in csProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.StazioneVigilanza), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] nvProps = typeof(Model.NotificaUtenza).GetProperties();
            foreach (var item in nvProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.NotificaUtenza), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] nuProps = typeof(Model.NotificaVigilanza).GetProperties();
            foreach (var item in nuProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.NotificaVigilanza), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] linProps = typeof(Model.LineaAttivazione).GetProperties();
            foreach (var item in linProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.LineaAttivazione), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] scenProps = typeof(Model.ScenarioAttivazione).GetProperties();
            foreach (var item in scenProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.ScenarioAttivazione), item.Name, mehAttrs);
                }
            }

            // AutoArming and its trigger type are registered one after the other; ImportTemplates
            // later trims the first seven triggers of each auto-arming entry.
            System.Reflection.PropertyInfo[] autoProps = typeof(Model.AutoArming).GetProperties();
            foreach (var item in autoProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.AutoArming), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] triggerAutoinsProps = typeof(Model.TriggerAutoinserimento).GetProperties();
            foreach (var item in triggerAutoinsProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.TriggerAutoinserimento), item.Name, mehAttrs);
                }
            }

            // Automatismo and TriggerAutomatismo follow the same pattern.
            System.Reflection.PropertyInfo[] automan = typeof(Model.Automatismo).GetProperties();
            foreach (var item in automan)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Automatismo), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] triggerAuto = typeof(Model.TriggerAutomatismo).GetProperties();
            foreach (var item in triggerAuto)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.TriggerAutomatismo), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] expProps = typeof(Model.Expansion).GetProperties();
            foreach (var item in expProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Expansion), item.Name, mehAttrs);
                }
            }

            // Wired and radio sirens are registered separately, each under its own type key.
            System.Reflection.PropertyInfo[] sirenProps = typeof(Model.Sirena).GetProperties();
            foreach (var item in sirenProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Sirena), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] sirenRadioProps = typeof(Model.SirenaRadio).GetProperties();
            foreach (var item in sirenRadioProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.SirenaRadio), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] ricP = typeof(Model.RadioReceiver).GetProperties();
            foreach (var item in ricP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.RadioReceiver), item.Name, mehAttrs);
                }
            }

            // The base keyboard type and the full keyboard type each get their own entries.
            System.Reflection.PropertyInfo[] tastP = typeof(Model.KeyboardBase).GetProperties();
            foreach (var item in tastP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.KeyboardBase), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] tastPC = typeof(Model.Keyboard).GetProperties();
            foreach (var item in tastPC)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Keyboard), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] readP = typeof(Model.Reader).GetProperties();
            foreach (var item in readP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Reader), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] nexusP = typeof(Model.Nexus).GetProperties();
            foreach (var item in nexusP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Nexus), item.Name, mehAttrs);
                }
            }

            // Macro and MacroCallerID are registered separately; caller-id macros are handled in a
            // separate pass during import.
            System.Reflection.PropertyInfo[] macP = typeof(Model.Macro).GetProperties();
            foreach (var item in macP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Macro), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] macPi = typeof(Model.MacroCallerID).GetProperties();
            foreach (var item in macPi)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.MacroCallerID), item.Name, mehAttrs);
                }
            }

            //suddivisione sensori
            System.Reflection.PropertyInfo[] sensP = typeof(Model.SensoreRivelatoreBase).GetProperties();
            // The sensor base type comes first, then each concrete sensor model type that
            // ImportTemplates inserts.
            foreach (var item in sensP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.SensoreRivelatoreBase), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] ripP = typeof(Model.Ripetitore).GetProperties();
            foreach (var item in ripP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Ripetitore), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] radKeyP = typeof(Model.Radiochiave).GetProperties();
            foreach (var item in radKeyP)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Radiochiave), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] mc200 = typeof(Model.MC200S).GetProperties();
            foreach (var item in mc200)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.MC200S), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] mc300 = typeof(Model.MC300).GetProperties();
            foreach (var item in mc300)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.MC300), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] qdt600 = typeof(Model.QDT600W).GetProperties();
            foreach (var item in qdt600)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.QDT600W), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] qir200 = typeof(Model.QIR200W).GetProperties();
            foreach (var item in qir200)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.QIR200W), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] qdt200 = typeof(Model.QDT200W).GetProperties();
            foreach (var item in qdt200)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.QDT200W), item.Name, mehAttrs);
                }
            }

            // BusDevice, Attivazione, AttivazioneSirene, BaseEntity and RadioDevice close the list
            // with the same suffix rule.
            System.Reflection.PropertyInfo[] bDevProps = typeof(Model.BusDevice).GetProperties();
            foreach (var item in bDevProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.BusDevice), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] attProps = typeof(Model.Attivazione).GetProperties();
            foreach (var item in attProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.Attivazione), item.Name, mehAttrs);
                }
            }

            System.Reflection.PropertyInfo[] attSirProps = typeof(Model.AttivazioneSirene).GetProperties();
            foreach (var item in attSirProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.AttivazioneSirene), item.Name, mehAttrs);
                }
            }

            // BaseEntity members such as EntityID and Description do not match the suffixes and
            // keep their usual serialization.
            System.Reflection.PropertyInfo[] baseEntProps = typeof(Model.BaseEntity).GetProperties();
            foreach (var item in baseEntProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.BaseEntity), item.Name, mehAttrs);
                }
            }
            System.Reflection.PropertyInfo[] radioEntProps = typeof(Model.RadioDevice).GetProperties();
            foreach (var item in radioEntProps)
            {
                if (item.Name.EndsWith("OldValue") || item.Name.EndsWith("Evid"))
                {
                    mehAttrs.XmlElements.Add(new XmlElementAttribute(item.Name));
                    attrOverrides.Add(typeof(Model.RadioDevice), item.Name, mehAttrs);
                }
            }
            // Returns the full set of overrides; ImportTemplates passes it to the XmlSerializer
            // constructor.
            return attrOverrides;
        }
    }
}
