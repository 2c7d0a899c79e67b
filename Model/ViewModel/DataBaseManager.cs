/*
 * Keeps the program's settings, its list of solutions and each solution's entities in a local
 * SQLite file. SaveSoluzione writes a solution in one transaction: it deletes everything under the
 * solution's EntityID, then re-inserts the Soluzioni row and every entity list through InsertRows.
 * InsertRows serializes each entity to XML by its runtime type and stores that type's name in
 * Tipo. GetSoluzione reads the lists back through GetRows, which turns Tipo back into a model
 * type, then sorts mixed tables into the solution's typed lists. A single connection is opened on
 * first use and kept until CloseConnection, and every command issued inside InTransaction joins
 * the transaction held in a field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Data.Sqlite;
using Model;

namespace ViewModel
{
    /// <summary>
    /// The program's local SQLite database. Soluzioni and Impostazioni are tables with columns;
    /// every other kind of entity is a table of its own whose rows hold one entity as XML, keyed
    /// by solution, entity type and EntityID. The schema comes from the scripts under temp/.
    /// </summary>
    public class DataBaseManager
    {
        #region Parameters
        /// <summary>The database file beside the program, relative as the scripts are.</summary>
        public const string DefaultPath = "configuratore.db";

        /// <summary>Every table whose rows hold entities as XML; each has the columns Soluzione, Tipo, EntityID, Xml.</summary>
        public static readonly string[] EntityTables =
        {
            "ParametriCentrale", "Stringhe", "CodiciSIA", "AttivazioniSireneCategoria", "Aree", "Eccezioni", "Zone",
            "Uscite", "PanelUserProfiles", "PanelUsers", "StazioniVigilanza", "NotificheUtenza", "NotificheVigilanza", "LineeAttivazione",
            "ScenariAttivazione", "Automatismi", "Autoinserimenti", "Espansioni", "Sirene", "SireneRadio",
            "RicevitoriRadio", "Ripetitori", "RadioChiavi", "TastiereRadio", "Keyboards", "Readers", "NexusList", "SensoriRivelatori"
        };

        private readonly string path;
        /// <summary>
        /// Opened on first use by Command or InTransaction. Null after CloseConnection, and the
        /// next command builds a new one.
        /// </summary>
        private SqliteConnection connection;
        /// <summary>The transaction under way, which every command joins.</summary>
        private SqliteTransaction transaction;
        #endregion

        #region Constructor
        public DataBaseManager() : this(DefaultPath)
        {
        }

        public DataBaseManager(string path)
        {
            this.path = path;
        }
        #endregion

        #region Connection
        /// <summary>Opens the database file, creating it empty when it is missing.</summary>
        public void OpenConnection()
        {
            // Returning early keeps the same connection while a transaction is under way. Command
            // calls this for every statement, and a new connection would not belong to the current
            // transaction.
            if (connection != null && connection.State == System.Data.ConnectionState.Open)
                return;
            // ReadWriteCreate makes an empty file when none exists; it has no tables until the
            // schema scripts run through AllineaDB_script.
            connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadWriteCreate }.ToString());
            connection.Open();
        }

        public void CloseConnection()
        {
            // A second call finds null and does nothing.
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
        }

        /// <summary>
        /// Every statement goes through here. It attaches the current transaction, which is null
        /// outside InTransaction, so such statements commit on their own.
        /// </summary>
        private SqliteCommand Command(string sql, params (string name, object value)[] parameters)
        {
            OpenConnection();
            SqliteCommand cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = transaction;
            foreach (var p in parameters)
                cmd.Parameters.AddWithValue(p.name, p.value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs work in one transaction: all of it is stored, or none when it throws.</summary>
        private void InTransaction(Action work)
        {
            OpenConnection();
            // Must not be nested: SQLite connections do not support nested transactions, so the
            // work passed in calls Execute directly and never InTransaction again.
            transaction = connection.BeginTransaction();
            try
            {
                work();
                // Reached only when work returns. If it throws, finally disposes the uncommitted
                // transaction, which rolls it back, and the exception goes on to the caller.
                transaction.Commit();
            }
            finally
            {
                transaction.Dispose();
                // Cleared so later commands run outside any transaction instead of pointing at a
                // disposed one.
                transaction = null;
            }
        }

        private int Execute(string sql, params (string name, object value)[] parameters)
        {
            using (SqliteCommand cmd = Command(sql, parameters))
                return cmd.ExecuteNonQuery();
        }
        #endregion

        #region Schema
        /// <summary>Runs the statements of a schema script in one transaction; blank pieces (after the last ';') are skipped.</summary>
        public int AllineaDB_script(string[] statements)
        {
            int eseguiti = 0;
            InTransaction(() =>
            {
                // If one statement fails, none is kept and the count is never returned. A script
                // split on ';' as "A;B;" gives "A", "B" and "", so two statements run and 2 is
                // returned.
                foreach (string statement in statements.Where(s => !string.IsNullOrWhiteSpace(s)))
                {
                    Execute(statement);
                    eseguiti++;
                }
            });
            return eseguiti;
        }

        /// <summary>
        /// Delegates to AllineaDB_script unchanged.
        /// </summary>
        public int AllineaDB_v_1_1_0_script_Parte2(string[] statements)
        {
            return AllineaDB_script(statements);
        }

        /// <summary>Stores the schema script step reached in settings row id.</summary>
        public int UpdateVersioneScript(int id, int versione)
        {
            // Returns 0 and inserts nothing when row id is missing.
            return Execute("UPDATE Impostazioni SET versioneScript = @versione WHERE ID = @id", ("@versione", versione), ("@id", id));
        }

        /// <summary>The largest value of a column (0 when the table is empty).</summary>
        public int GetMaxIdVarie(string table, string column)
        {
            // Table and column names cannot be bound as parameters, so they are joined into the
            // SQL. IFNULL turns the NULL from MAX over no rows into 0. SQLite returns a 64-bit
            // value, which Convert.ToInt32 narrows and throws on above int.MaxValue.
            using (SqliteCommand cmd = Command("SELECT IFNULL(MAX(" + column + "), 0) FROM " + table))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }
        #endregion

        #region Impostazioni
        /// <summary>Settings row id, or null when the row is missing.</summary>
        public Impostazione GetImpostazione(int id)
        {
            // Columns are read by name through the helpers, so their order does not matter, but a
            // missing column makes GetOrdinal throw.
            using (SqliteCommand cmd = Command("SELECT * FROM Impostazioni WHERE ID = @id", ("@id", id)))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                if (!reader.Read())
                    return null;
                // ID is taken from the argument. A NULL column becomes 0, null or
                // default(DateTime) through Int, Text and Date.
                return new Impostazione
                {
                    ID = id,
                    language = (LanguageList)Int(reader, "language"),
                    temaUI = Int(reader, "temaUI"),
                    AccessToken = Text(reader, "AccessToken"),
                    RefreshToken = Text(reader, "RefreshToken"),
                    IdentityToken = Text(reader, "IdentityToken"),
                    AccessTokenExpire = Int(reader, "AccessTokenExpire"),
                    RefreshTokenExpire = Int(reader, "RefreshTokenExpire"),
                    IdentityTokenExpire = Int(reader, "IdentityTokenExpire"),
                    AccessTokenExpireDT = Date(reader, "AccessTokenExpireDT"),
                    RefreshTokenExpireDT = Date(reader, "RefreshTokenExpireDT"),
                    IdentityTokenExpireDT = Date(reader, "IdentityTokenExpireDT"),
                    versioneScript = Int(reader, "versioneScript"),
                    dataUltimaModifica = Date(reader, "dataUltimaModifica"),
                };
            }
        }

        /// <summary>Writes what the callers set: tokens and their expiries, language and theme. The script version has UpdateVersioneScript.</summary>
        public int UpdateImpostazione(int id, Impostazione imp)
        {
            // ID and versioneScript are not written. dataUltimaModifica is set to the current time
            // whatever imp holds, and 0 is returned when the row is missing.
            return Execute("UPDATE Impostazioni SET language = @language, temaUI = @temaUI, AccessToken = @AccessToken, RefreshToken = @RefreshToken, " +
                "IdentityToken = @IdentityToken, AccessTokenExpire = @AccessTokenExpire, RefreshTokenExpire = @RefreshTokenExpire, " +
                "IdentityTokenExpire = @IdentityTokenExpire, AccessTokenExpireDT = @AccessTokenExpireDT, RefreshTokenExpireDT = @RefreshTokenExpireDT, " +
                "IdentityTokenExpireDT = @IdentityTokenExpireDT, dataUltimaModifica = @dataUltimaModifica WHERE ID = @id",
                ("@language", (int)imp.language), ("@temaUI", imp.temaUI), ("@AccessToken", imp.AccessToken), ("@RefreshToken", imp.RefreshToken),
                ("@IdentityToken", imp.IdentityToken), ("@AccessTokenExpire", imp.AccessTokenExpire), ("@RefreshTokenExpire", imp.RefreshTokenExpire),
                ("@IdentityTokenExpire", imp.IdentityTokenExpire), ("@AccessTokenExpireDT", imp.AccessTokenExpireDT), ("@RefreshTokenExpireDT", imp.RefreshTokenExpireDT),
                ("@IdentityTokenExpireDT", imp.IdentityTokenExpireDT), ("@dataUltimaModifica", DateTime.Now), ("@id", id));
        }
        #endregion

        #region Soluzioni
        public List<Configuration> GetSoluzioni()
        {
            List<Configuration> soluzioni = new List<Configuration>();
            // Ordered by EntityID, so solutions come back in number order.
            using (SqliteCommand cmd = Command("SELECT * FROM Soluzioni ORDER BY EntityID"))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // isTemplate and predefinito are true only for a stored 1; a NULL, read as 0,
                    // is false.
                    soluzioni.Add(new Configuration
                    {
                        EntityID = Int(reader, "EntityID"),
                        Description = Text(reader, "Description"),
                        versionFW = Text(reader, "versionFW"),
                        dataUltimaModifica = Date(reader, "dataUltimaModifica"),
                        pinCode = Text(reader, "pinCode"),
                        usbPort = Text(reader, "usbPort"),
                        serialeCentrale = Text(reader, "serialeCentrale"),
                        panelType = (PanelTypes)Int(reader, "panelType"),
                        connectionType = Text(reader, "connectionType"),
                        isTemplate = Int(reader, "isTemplate") == 1,
                        predefinito = Int(reader, "predefinito") == 1,
                    });
                }
            }
            return soluzioni;
        }

        /// <summary>Inserts the solution's row with the EntityID it already has; its entities are inserted under that number.</summary>
        public int InsertSoluzione(Configuration config)
        {
            // Booleans are written as 1 or 0 to match the == 1 test in GetSoluzioni.
            return Execute("INSERT INTO Soluzioni (EntityID, Description, versionFW, dataUltimaModifica, pinCode, usbPort, serialeCentrale, panelType, connectionType, isTemplate, predefinito) " +
                "VALUES (@EntityID, @Description, @versionFW, @dataUltimaModifica, @pinCode, @usbPort, @serialeCentrale, @panelType, @connectionType, @isTemplate, @predefinito)",
                ("@EntityID", config.EntityID), ("@Description", config.Description), ("@versionFW", config.versionFW), ("@dataUltimaModifica", config.dataUltimaModifica),
                ("@pinCode", config.pinCode), ("@usbPort", config.usbPort), ("@serialeCentrale", config.serialeCentrale), ("@panelType", (int)config.panelType),
                ("@connectionType", config.connectionType), ("@isTemplate", config.isTemplate ? 1 : 0), ("@predefinito", config.predefinito ? 1 : 0));
        }

        /// <summary>Deletes the templates shipped with an earlier version, with all their entities; the user's own templates stay.</summary>
        public int DeleteOldTemplates()
        {
            int deleted = 0;
            // GetSoluzioni returns a filled list, so the deletes run after its reader is closed
            // and do not disturb the loop. Only rows with both flags set go; a template with
            // predefinito 0 stays.
            foreach (Configuration template in GetSoluzioni().Where(c => c.isTemplate && c.predefinito))
                deleted += DeleteSoluzione(template.EntityID);
            // Counts Soluzioni rows removed, not entity rows: two shipped templates give 2.
            return deleted;
        }

        /// <summary>Deletes a solution and every entity stored under it.</summary>
        public int DeleteSoluzione(int soluzione)
        {
            // Clears only the tables listed in EntityTables, so a new entity table must be added
            // there to be deleted with its solution.
            foreach (string table in EntityTables)
                Execute("DELETE FROM " + table + " WHERE Soluzione = @soluzione", ("@soluzione", soluzione));
            // Only this last statement's count is returned.
            return Execute("DELETE FROM Soluzioni WHERE EntityID = @soluzione", ("@soluzione", soluzione));
        }

        /// <summary>Updates the solution's own row (its name, connection, panel and dates).</summary>
        public int UpdateSoluzione(Configuration config)
        {
            // EntityID appears only in WHERE, so this cannot renumber a solution.
            return Execute("UPDATE Soluzioni SET Description = @Description, versionFW = @versionFW, dataUltimaModifica = @dataUltimaModifica, pinCode = @pinCode, " +
                "usbPort = @usbPort, serialeCentrale = @serialeCentrale, panelType = @panelType, connectionType = @connectionType, isTemplate = @isTemplate, predefinito = @predefinito WHERE EntityID = @EntityID",
                ("@EntityID", config.EntityID), ("@Description", config.Description), ("@versionFW", config.versionFW), ("@dataUltimaModifica", config.dataUltimaModifica),
                ("@pinCode", config.pinCode), ("@usbPort", config.usbPort), ("@serialeCentrale", config.serialeCentrale), ("@panelType", (int)config.panelType),
                ("@connectionType", config.connectionType), ("@isTemplate", config.isTemplate ? 1 : 0), ("@predefinito", config.predefinito ? 1 : 0));
        }

        /// <summary>A whole solution read back from the database, in the shape the template files have.</summary>
        public Soluzione GetSoluzione(int soluzione)
        {
            // All solutions are read and one is picked; when none has that EntityID, the method
            // returns null and reads nothing else.
            Soluzione s = new Soluzione { config = GetSoluzioni().FirstOrDefault(c => c.EntityID == soluzione) };
            if (s.config == null)
                return null;
            // Only the first row is kept, and it is null when the table has none. Stringhe, which
            // SaveSoluzione fills with the same Centrale, is not read here.
            s.centrale = GetRows<Centrale>("ParametriCentrale", soluzione).FirstOrDefault();
            s.eventiSia = GetRows<EventoSia>("CodiciSIA", soluzione);
            s.attivazioniSirene = GetRows<AttivazioneSireneCategoria>("AttivazioniSireneCategoria", soluzione);
            // After this, s.centrale.attivazioniSirene and s.attivazioniSirene are the same list
            // object, so a change through one shows in the other.
            if (s.centrale != null && s.centrale.attivazioniSirene.Count == 0)
                s.centrale.attivazioniSirene = s.attivazioniSirene;
            s.aree = GetRows<Partition>("Aree", soluzione);
            s.eccezioni = GetRows<Model.Exception>("Eccezioni", soluzione);
            // All zone kinds share one table and are split by runtime type. A row of a type
            // outside the six is read but lands in no list.
            List<ZonaBase> zone = GetRows<ZonaBase>("Zone", soluzione);
            s.zoneFilari = zone.OfType<ZonaFilare>().ToList();
            s.zoneReed = zone.OfType<ZonaReedRadio>().ToList();
            s.zoneMems = zone.OfType<ZonaMemsRadio>().ToList();
            s.zonePir = zone.OfType<ZonaPirRadio>().ToList();
            s.zonePirMicro = zone.OfType<ZonaPirMicrowaveRadio>().ToList();
            s.zoneAntimaskRadio = zone.OfType<ZonaAntimaskRadio>().ToList();
            s.uscite = GetRows<Output>("Uscite", soluzione);
            s.profili = GetRows<PanelUserProfile>("PanelUserProfiles", soluzione);
            s.utenti = GetRows<PanelUser>("PanelUsers", soluzione);
            s.stazioni = GetRows<StazioneVigilanza>("StazioniVigilanza", soluzione);
            s.notificheUtenza = GetRows<NotificaBase>("NotificheUtenza", soluzione);
            s.notificheVigilanza = GetRows<NotificaVigilanza>("NotificheVigilanza", soluzione);
            s.linee = GetRows<LineaAttivazione>("LineeAttivazione", soluzione);
            s.scenari = GetRows<ScenarioAttivazione>("ScenariAttivazione", soluzione);
            // The constructors pre-fill seven weekday lists, which the stored ones follow.
            s.automatismi = GetRows<Automatismo>("Automatismi", soluzione);
            // XmlSerializer adds the stored lists after the seven the constructor made. An
            // Automatismo with 3 stored lists comes back with 10, and removing the first seven
            // leaves the 3.
            s.automatismi.ForEach(a => a.listaTrigger.RemoveRange(0, 7));
            s.autoarmings = GetRows<AutoArming>("Autoinserimenti", soluzione);
            s.autoarmings.ForEach(a => a.listaTrigger.RemoveRange(0, 7));
            s.espansioni = GetRows<Expansion>("Espansioni", soluzione);
            s.sirene = GetRows<Sirena>("Sirene", soluzione);
            s.sireneRadio = GetRows<SirenaRadio>("SireneRadio", soluzione);
            s.ricevitoriRadio = GetRows<RadioReceiver>("RicevitoriRadio", soluzione);
            s.ripetitoriRadio = GetRows<Ripetitore>("Ripetitori", soluzione);
            s.radiochiavi = GetRows<Radiochiave>("RadioChiavi", soluzione);
            s.tastiereRadio = GetRows<TastieraRadio>("TastiereRadio", soluzione);
            List<KeyboardBase> tastiere = GetRows<KeyboardBase>("Keyboards", soluzione);
            // Keyboard rows, including subclasses, go to tastiereComplete; every other
            // KeyboardBase goes to tastiere. SaveSoluzione joins both lists again.
            s.tastiere = tastiere.Where(k => !(k is Keyboard)).ToList();
            s.tastiereComplete = tastiere.OfType<Keyboard>().ToList();
            s.lettori = GetRows<Reader>("Readers", soluzione);
            s.nexus = GetRows<Nexus>("NexusList", soluzione);
            List<SensoreRivelatoreBase> sensori = GetRows<SensoreRivelatoreBase>("SensoriRivelatori", soluzione);
            // Sensors of a type other than these five are read but land in no list.
            s.sensoriMC200S = sensori.OfType<MC200S>().ToList();
            s.sensoriMC300 = sensori.OfType<MC300>().ToList();
            s.sensoriQDT600W = sensori.OfType<QDT600W>().ToList();
            s.sensoriQIR200W = sensori.OfType<QIR200W>().ToList();
            s.sensoriQDT200W = sensori.OfType<QDT200W>().ToList();
            return s;
        }

        /// <summary>Writes a whole solution under s.config.EntityID, replacing what was stored there, in one transaction.</summary>
        public void SaveSoluzione(Soluzione s)
        {
            // The whole save commits together or not at all. The helpers below use Execute, so
            // they join this transaction.
            InTransaction(() =>
            {
                int id = s.config.EntityID;
                // Deleting first makes this a replacement: an entity dropped from the in-memory
                // solution loses its row. s.config must not be null.
                DeleteSoluzione(id);
                InsertSoluzione(s.config);
                if (s.centrale != null)
                {
                    InsertParametriCentrale(s.centrale, id);
                    // The same Centrale is written to both ParametriCentrale and Stringhe.
                    InsertStrings(s.centrale, id);
                }
                InsertCodiciSIA(s.eventiSia, id);
                InsertAttivazioniSireneCategoria(s.attivazioniSirene, id);
                InsertAree(s.aree, id);
                InsertEccezioni(s.eccezioni, id);
                // ToList runs before InsertRows' null check, so these six lists must not be null,
                // unlike the lists passed straight through.
                foreach (IEnumerable<ZonaBase> zone in new IEnumerable<ZonaBase>[] { s.zoneFilari, s.zoneReed, s.zoneMems, s.zonePir, s.zonePirMicro, s.zoneAntimaskRadio })
                    InsertZone(zone.ToList(), id);
                InsertUscite(s.uscite, id);
                InsertPanelUserProfiles(s.profili, id);
                InsertPanelUsers(s.utenti, id);
                InsertStazioniVigilanza(s.stazioni, id);
                InsertNotificheUtenza(s.notificheUtenza, id);
                InsertNotificheVigilanza(s.notificheVigilanza, id);
                InsertLineeAttivazione(s.linee, id);
                InsertScenariAttivazione(s.scenari, id);
                InsertAutomatismi(s.automatismi, id);
                InsertAutoinserimenti(s.autoarmings, id);
                InsertEspansioni(s.espansioni, id);
                InsertSirene(s.sirene, id);
                InsertSireneRadio(s.sireneRadio, id);
                InsertRicevitoriRadio(s.ricevitoriRadio, id);
                InsertRipetitori(s.ripetitoriRadio, id);
                InsertRadioChiavi(s.radiochiavi, id);
                InsertTastiereRadio(s.tastiereRadio, id);
                // Concat requires both keyboard lists to be non-null.
                InsertKeyboards(s.tastiere.Concat(s.tastiereComplete).ToList(), id);
                InsertReaders(s.lettori, id);
                InsertNexusList(s.nexus, id);
                // Cast lifts the first list to the base type, so Concat can take the other lists
                // through IEnumerable covariance. All five lists must be non-null.
                InsertSensoriRivelatori(s.sensoriMC200S.Cast<SensoreRivelatoreBase>().Concat(s.sensoriMC300).Concat(s.sensoriQDT600W).Concat(s.sensoriQIR200W).Concat(s.sensoriQDT200W).ToList(), id);
            });
        }
        #endregion

        #region Entities
        /// <summary>Writes each entity as XML (by its own type) into a row of table, under the solution.</summary>
        private bool InsertRows<T>(string table, IEnumerable<T> items, int soluzione)
        {
            // A null list writes nothing. The method returns true or throws, never false.
            if (items == null)
                return true;
            foreach (T item in items)
            {
                // Serializing by the runtime type keeps the fields of subclasses that T alone
                // would not cover.
                StringWriter xml = new StringWriter();
                new XmlSerializer(item.GetType()).Serialize(xml, item);
                Execute("INSERT INTO " + table + " (Soluzione, Tipo, EntityID, Xml) VALUES (@soluzione, @tipo, @entityID, @xml)",
                    ("@soluzione", soluzione), ("@tipo", item.GetType().Name), ("@entityID", (item as BaseEntity)?.EntityID ?? 0), ("@xml", xml.ToString()));
            }
            return true;
        }

        /// <summary>The entities of table stored under the solution, in EntityID order, each read back as the type it was written as.</summary>
        public List<T> GetRows<T>(string table, int soluzione)
        {
            List<T> items = new List<T>();
            // Every type of T's assembly is a candidate. A row is matched by simple name and must
            // be assignable to T: Tipo "ZonaFilare" with T ZonaBase resolves to ZonaFilare.
            Type[] tipi = typeof(T).Assembly.GetTypes();
            // rowid breaks ties, so rows with the same EntityID, such as several with 0, come back
            // in insertion order.
            using (SqliteCommand cmd = Command("SELECT Tipo, Xml FROM " + table + " WHERE Soluzione = @soluzione ORDER BY EntityID, rowid", ("@soluzione", soluzione)))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // First throws when no type matches Tipo, which fails the whole read.
                    Type tipo = tipi.First(t => t.Name == reader.GetString(0) && typeof(T).IsAssignableFrom(t));
                    items.Add((T)new XmlSerializer(tipo).Deserialize(new StringReader(reader.GetString(1))));
                }
            }
            return items;
        }

        /// <summary>
        /// Clears only this table for the solution, leaving every other table as it is.
        /// </summary>
        public int DeleteAttivazioniSireneCategoria(int soluzione)
        {
            return Execute("DELETE FROM AttivazioniSireneCategoria WHERE Soluzione = @soluzione", ("@soluzione", soluzione));
        }

        /// <summary>
        /// Each of these wraps InsertRows with a table name, which must be listed in EntityTables
        /// and match the name GetSoluzione reads from.
        /// </summary>
        public bool InsertAttivazioniSireneCategoria(List<AttivazioneSireneCategoria> attivazioni, int soluzione) => InsertRows("AttivazioniSireneCategoria", attivazioni, soluzione);
        public bool InsertParametriCentrale(Centrale centrale, int soluzione) => InsertRows("ParametriCentrale", new[] { centrale }, soluzione);
        public bool InsertStrings(Centrale centrale, int soluzione) => InsertRows("Stringhe", new[] { centrale }, soluzione);
        public bool InsertCodiciSIA(List<EventoSia> eventi, int soluzione) => InsertRows("CodiciSIA", eventi, soluzione);
        public bool InsertAree(List<Partition> aree, int soluzione) => InsertRows("Aree", aree, soluzione);
        public bool InsertEccezioni(List<Model.Exception> eccezioni, int soluzione) => InsertRows("Eccezioni", eccezioni, soluzione);
        public bool InsertZone(List<ZonaBase> zone, int soluzione) => InsertRows("Zone", zone, soluzione);
        public bool InsertUscite(List<Output> uscite, int soluzione) => InsertRows("Uscite", uscite, soluzione);
        public bool InsertPanelUserProfiles(List<PanelUserProfile> profili, int soluzione) => InsertRows("PanelUserProfiles", profili, soluzione);
        public bool InsertPanelUsers(List<PanelUser> utenti, int soluzione) => InsertRows("PanelUsers", utenti, soluzione);
        public bool InsertStazioniVigilanza(List<StazioneVigilanza> stazioni, int soluzione) => InsertRows("StazioniVigilanza", stazioni, soluzione);
        /// <summary>
        /// Generic because List&lt;T&gt; is not covariant: a list of a NotificaBase subclass can be
        /// passed without copying it into a List&lt;NotificaBase&gt;.
        /// </summary>
        public bool InsertNotificheUtenza<T>(List<T> notifiche, int soluzione) where T : NotificaBase => InsertRows("NotificheUtenza", notifiche, soluzione);
        public bool InsertNotificheVigilanza(List<NotificaVigilanza> notifiche, int soluzione) => InsertRows("NotificheVigilanza", notifiche, soluzione);
        public bool InsertLineeAttivazione(List<LineaAttivazione> linee, int soluzione) => InsertRows("LineeAttivazione", linee, soluzione);
        public bool InsertScenariAttivazione(List<ScenarioAttivazione> scenari, int soluzione) => InsertRows("ScenariAttivazione", scenari, soluzione);
        public bool InsertAutomatismi(List<Automatismo> automatismi, int soluzione) => InsertRows("Automatismi", automatismi, soluzione);
        public bool InsertAutoinserimenti(List<AutoArming> autoinserimenti, int soluzione) => InsertRows("Autoinserimenti", autoinserimenti, soluzione);
        public bool InsertEspansioni(List<Expansion> espansioni, int soluzione) => InsertRows("Espansioni", espansioni, soluzione);
        public bool InsertSirene(List<Sirena> sirene, int soluzione) => InsertRows("Sirene", sirene, soluzione);
        public bool InsertSireneRadio(List<SirenaRadio> sirene, int soluzione) => InsertRows("SireneRadio", sirene, soluzione);
        public bool InsertRicevitoriRadio(List<RadioReceiver> ricevitori, int soluzione) => InsertRows("RicevitoriRadio", ricevitori, soluzione);
        public bool InsertRipetitori(List<Ripetitore> ripetitori, int soluzione) => InsertRows("Ripetitori", ripetitori, soluzione);
        public bool InsertRadioChiavi(List<Radiochiave> chiavi, int soluzione) => InsertRows("RadioChiavi", chiavi, soluzione);
        public bool InsertTastiereRadio(List<TastieraRadio> tastiere, int soluzione) => InsertRows("TastiereRadio", tastiere, soluzione);
        public bool InsertKeyboards(List<KeyboardBase> tastiere, int soluzione) => InsertRows("Keyboards", tastiere, soluzione);
        public bool InsertReaders(List<Reader> lettori, int soluzione) => InsertRows("Readers", lettori, soluzione);
        public bool InsertNexusList(List<Nexus> nexus, int soluzione) => InsertRows("NexusList", nexus, soluzione);
        public bool InsertSensoriRivelatori(List<SensoreRivelatoreBase> sensori, int soluzione) => InsertRows("SensoriRivelatori", sensori, soluzione);
        #endregion

        #region Reader helpers
        private static int Int(SqliteDataReader reader, string column)
        {
            int i = reader.GetOrdinal(column);
            // NULL reads as 0. GetInt32 narrows SQLite's 64-bit integer.
            return reader.IsDBNull(i) ? 0 : reader.GetInt32(i);
        }

        private static string Text(SqliteDataReader reader, string column)
        {
            int i = reader.GetOrdinal(column);
            // NULL reads as null, not as an empty string.
            return reader.IsDBNull(i) ? null : reader.GetString(i);
        }

        private static DateTime Date(SqliteDataReader reader, string column)
        {
            int i = reader.GetOrdinal(column);
            // NULL reads as default(DateTime), that is DateTime.MinValue.
            return reader.IsDBNull(i) ? default(DateTime) : reader.GetDateTime(i);
        }
        #endregion
    }
}
