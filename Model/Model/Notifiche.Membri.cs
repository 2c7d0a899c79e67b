/*
 * Stores a notification's event flags in one dictionary keyed by property name, rather than in one
 * field each. Every bool property forwards to the Flag pair, which learns the property's name
 * through CallerMemberName: the getter reads that entry, returning false when there is none, and
 * the setter writes the entry and raises PropertyChanged with the same name. Each event flag has a
 * restore twin ending in _R, held under its own key. StazioneVigilanza gains its areas, SIA
 * numbers, SIA-IP key, polling settings and backup link.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>The events a notification sends: each group's flags, and their restore (_R) copies; each flag notifies its change.</summary>
    [XmlInclude(typeof(NotificaVigilanzaDigital))]
    [XmlInclude(typeof(NotificaVigilanzaTones))]
    public partial class NotificaBase
    {
        /// <summary>
        /// Keys are property names, as CallerMemberName supplies them; for example, the furto
        /// setter stores under "furto". A flag that has never been set has no entry, so a new
        /// object reads all false. The field is private, so XmlSerializer writes only the public
        /// bool properties, and loading refills the dictionary through their setters. Renaming a
        /// property changes both its key and its XML element name.
        /// </summary>
        private readonly Dictionary<string, bool> flags = new Dictionary<string, bool>();
        /// <summary>The flag named, false until set.</summary>
        private bool Flag([CallerMemberName] string nome = null) => flags.TryGetValue(nome, out bool v) && v;
        /// <summary>Sets the flag named, notifying the boxes bound to it.</summary>
        private void Flag(bool valore, [CallerMemberName] string nome = null) { flags[nome] = valore; OnPropertyChanged(nome); }

        // Intrusion
        public bool furto { get => Flag(); set => Flag(value); } public bool furtoConfermato { get => Flag(); set => Flag(value); } public bool sabotaggio { get => Flag(); set => Flag(value); } public bool sabotaggioSistema { get => Flag(); set => Flag(value); } public bool rapina { get => Flag(); set => Flag(value); } public bool rapinaConfermato { get => Flag(); set => Flag(value); } public bool panico { get => Flag(); set => Flag(value); }
        /// <summary>
        /// The _R twins are separate keys, set independently: setting furto to true adds "furto" =
        /// true and leaves furto_R reading false until it is set itself.
        /// </summary>
        public bool furto_R { get => Flag(); set => Flag(value); } public bool furtoConfermato_R { get => Flag(); set => Flag(value); } public bool sabotaggio_R { get => Flag(); set => Flag(value); } public bool sabotaggioSistema_R { get => Flag(); set => Flag(value); } public bool rapina_R { get => Flag(); set => Flag(value); } public bool rapinaConfermato_R { get => Flag(); set => Flag(value); } public bool panico_R { get => Flag(); set => Flag(value); }
        // Environmental
        public bool incendio { get => Flag(); set => Flag(value); } public bool allagamento { get => Flag(); set => Flag(value); } public bool gas { get => Flag(); set => Flag(value); } public bool co { get => Flag(); set => Flag(value); } public bool altaTemperatura { get => Flag(); set => Flag(value); } public bool bassaTemperatura { get => Flag(); set => Flag(value); } public bool emergenza { get => Flag(); set => Flag(value); } public bool soccorsoMedico { get => Flag(); set => Flag(value); }
        /// <summary>
        /// Restore twins of the environmental flags, one for each name on the line above.
        /// </summary>
        public bool incendio_R { get => Flag(); set => Flag(value); } public bool allagamento_R { get => Flag(); set => Flag(value); } public bool gas_R { get => Flag(); set => Flag(value); } public bool co_R { get => Flag(); set => Flag(value); } public bool altaTemperatura_R { get => Flag(); set => Flag(value); } public bool bassaTemperatura_R { get => Flag(); set => Flag(value); } public bool emergenza_R { get => Flag(); set => Flag(value); } public bool soccorsoMedico_R { get => Flag(); set => Flag(value); }
        // Area activity
        public bool inserita_totale { get => Flag(); set => Flag(value); } public bool inserita_parziale { get => Flag(); set => Flag(value); } public bool disinserimento { get => Flag(); set => Flag(value); } public bool inserimento_fallito { get => Flag(); set => Flag(value); } public bool autoinserimento_ritardato { get => Flag(); set => Flag(value); } public bool giorno_chime_uscita { get => Flag(); set => Flag(value); }
        /// <summary>
        /// This second row continues the area-activity group; the group's _R twins follow in the
        /// same order over the next two rows.
        /// </summary>
        public bool mancanza_attivita { get => Flag(); set => Flag(value); } public bool esclusioni { get => Flag(); set => Flag(value); } public bool cancMemorieStopSirene { get => Flag(); set => Flag(value); } public bool inManutenzione { get => Flag(); set => Flag(value); } public bool gestioneCodici { get => Flag(); set => Flag(value); } public bool codiceNonAmmesso { get => Flag(); set => Flag(value); }
        /// <summary>
        /// Restore twins of the first area-activity row, one key each, all false until set.
        /// </summary>
        public bool inserita_totale_R { get => Flag(); set => Flag(value); } public bool inserita_parziale_R { get => Flag(); set => Flag(value); } public bool disinserimento_R { get => Flag(); set => Flag(value); } public bool inserimento_fallito_R { get => Flag(); set => Flag(value); } public bool autoinserimento_ritardato_R { get => Flag(); set => Flag(value); } public bool giorno_chime_uscita_R { get => Flag(); set => Flag(value); }
        public bool mancanza_attivita_R { get => Flag(); set => Flag(value); } public bool esclusioni_R { get => Flag(); set => Flag(value); } public bool cancMemorieStopSirene_R { get => Flag(); set => Flag(value); } public bool inManutenzione_R { get => Flag(); set => Flag(value); } public bool gestioneCodici_R { get => Flag(); set => Flag(value); } public bool codiceNonAmmesso_R { get => Flag(); set => Flag(value); }
        // Zones and outputs (the detail panels show sabotaggio_zona where the grid's group holds attivita_linea)
        public bool allarme_zona { get => Flag(); set => Flag(value); } public bool tempo_reale_zona { get => Flag(); set => Flag(value); } public bool tempo_reale_uscita { get => Flag(); set => Flag(value); } public bool attivita_linea { get => Flag(); set => Flag(value); } public bool sabotaggio_zona { get => Flag(); set => Flag(value); }
        /// <summary>
        /// Restore twins of the zone and output flags. Each group is written as its flag names
        /// followed by the same names with _R, so adding an event means adding an entry to both
        /// rows.
        /// </summary>
        public bool allarme_zona_R { get => Flag(); set => Flag(value); } public bool tempo_reale_zona_R { get => Flag(); set => Flag(value); } public bool tempo_reale_uscita_R { get => Flag(); set => Flag(value); } public bool attivita_linea_R { get => Flag(); set => Flag(value); } public bool sabotaggio_zona_R { get => Flag(); set => Flag(value); }
        // Faults
        public bool mancanza_alimentazione_rete { get => Flag(); set => Flag(value); } public bool problema_alimentatore_centrale { get => Flag(); set => Flag(value); } public bool problema_batteria_centrale { get => Flag(); set => Flag(value); } public bool problema_periferiche_filari { get => Flag(); set => Flag(value); } public bool problema_uscite { get => Flag(); set => Flag(value); } public bool problema_bus { get => Flag(); set => Flag(value); } public bool guasto_zona { get => Flag(); set => Flag(value); } public bool problema_link_pstn { get => Flag(); set => Flag(value); }
        /// <summary>
        /// Second row of the fault flags; the fault group's restore twins follow over the next two
        /// rows.
        /// </summary>
        public bool problema_link_gsm { get => Flag(); set => Flag(value); } public bool problema_link_ip_lan { get => Flag(); set => Flag(value); } public bool problema_link_sv { get => Flag(); set => Flag(value); } public bool oscuramento_radio { get => Flag(); set => Flag(value); } public bool problema_periferica_radio { get => Flag(); set => Flag(value); } public bool perdita_data_ora { get => Flag(); set => Flag(value); } public bool batteria_bassa_sensore_radio { get => Flag(); set => Flag(value); } public bool altriGuasti { get => Flag(); set => Flag(value); }
        /// <summary>
        /// Restore twins of the first fault row, in the same order as that row.
        /// </summary>
        public bool mancanza_alimentazione_rete_R { get => Flag(); set => Flag(value); } public bool problema_alimentatore_centrale_R { get => Flag(); set => Flag(value); } public bool problema_batteria_centrale_R { get => Flag(); set => Flag(value); } public bool problema_periferiche_filari_R { get => Flag(); set => Flag(value); } public bool problema_uscite_R { get => Flag(); set => Flag(value); } public bool problema_bus_R { get => Flag(); set => Flag(value); } public bool guasto_zona_R { get => Flag(); set => Flag(value); } public bool problema_link_pstn_R { get => Flag(); set => Flag(value); }
        public bool problema_link_gsm_R { get => Flag(); set => Flag(value); } public bool problema_link_ip_lan_R { get => Flag(); set => Flag(value); } public bool problema_link_sv_R { get => Flag(); set => Flag(value); } public bool oscuramento_radio_R { get => Flag(); set => Flag(value); } public bool problema_periferica_radio_R { get => Flag(); set => Flag(value); } public bool perdita_data_ora_R { get => Flag(); set => Flag(value); } public bool batteria_bassa_sensore_radio_R { get => Flag(); set => Flag(value); } public bool altriGuasti_R { get => Flag(); set => Flag(value); }
    }

    [XmlInclude(typeof(NotificaVigilanzaDigital))]
    [XmlInclude(typeof(NotificaVigilanzaTones))]
    public partial class NotificaVigilanza { }

    /// <summary>A notification to a supervision station by tones.</summary>
    public partial class NotificaVigilanzaTones : NotificaVigilanza { }

    public partial class StazioneVigilanza
    {
        /// <summary>One entry per area of the solution; isIn says whether the station serves it.</summary>
        public List<Partition> partitions { get; set; } = new List<Partition>();
        /// <summary>
        /// SIA numbers are kept as strings, so leading zeros survive; nothing here checks their
        /// length or content.
        /// </summary>
        public string numeroClienteSia { get; set; }
        public string prefissoClienteSia { get; set; }
        public string numeroRicevitoreSia { get; set; }
        /// <summary>The SIA-IP key: 16, 24 or 32 characters for AES-128, -192, -256; empty without encryption.</summary>
        public string chiaveCifraturaSIA_IP { get => _chiave; set { _chiave = value; OnPropertyChanged(); } }
        /// <summary>
        /// There is no initializer, so the key is null until it is set, and the comparison with the
        /// encryption type is left to the code that sets it.
        /// </summary>
        private string _chiave;
        /// <summary>
        /// This flag sits beside tipoChiaveCifraturaSIA_IP, and nothing here keeps the two in
        /// agreement; it also raises no PropertyChanged.
        /// </summary>
        public bool cifraturaSIA_IP { get; set; }
        /// <summary>The polling interval, in seconds or (unitaPolling 1) hours; 0 = polling off.</summary>
        public int intervalloPolling { get => _intervallo; set { _intervallo = value; OnPropertyChanged(); } }
        /// <summary>
        /// Starts at 60, so a new station, or a file without intervalloPolling, polls every 60
        /// seconds while unitaPolling is 0; the same 60 means 60 hours once unitaPolling is 1.
        /// </summary>
        private int _intervallo = 60;
        /// <summary>
        /// The unit is not applied here, and changing it raises no PropertyChanged, so a view bound
        /// to intervalloPolling is not told when the unit changes.
        /// </summary>
        public int unitaPolling { get; set; }
        /// <summary>Polling off: the panel's box for it, which sets intervalloPolling to 0 (60 when unticked).</summary>
        public bool pollingDisabilitato { get; set; }
        /// <summary>The SIA-IP waiting time, in seconds.</summary>
        public int tempoAttesa { get; set; }
        /// <summary>The station works as another one's backup.</summary>
        public bool lavoraComeBackup { get; set; }
        /// <summary>The backup station's EntityID (0 = none), which the file keeps in place of arcBackup (a station, not a copy of it).</summary>
        public int idArcBackup { get; set; }
    }
}
