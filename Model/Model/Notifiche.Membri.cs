using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>The events a notification sends: each group's flags, and their restore (_R) copies.</summary>
    [XmlInclude(typeof(NotificaVigilanzaDigital))]
    [XmlInclude(typeof(NotificaVigilanzaTones))]
    public partial class NotificaBase
    {
        // Intrusion
        public bool furto { get; set; } public bool furtoConfermato { get; set; } public bool sabotaggio { get; set; } public bool sabotaggioSistema { get; set; } public bool rapina { get; set; } public bool rapinaConfermato { get; set; } public bool panico { get; set; }
        public bool furto_R { get; set; } public bool furtoConfermato_R { get; set; } public bool sabotaggio_R { get; set; } public bool sabotaggioSistema_R { get; set; } public bool rapina_R { get; set; } public bool rapinaConfermato_R { get; set; } public bool panico_R { get; set; }
        // Environmental
        public bool incendio { get; set; } public bool allagamento { get; set; } public bool gas { get; set; } public bool co { get; set; } public bool altaTemperatura { get; set; } public bool bassaTemperatura { get; set; } public bool emergenza { get; set; } public bool soccorsoMedico { get; set; }
        public bool incendio_R { get; set; } public bool allagamento_R { get; set; } public bool gas_R { get; set; } public bool co_R { get; set; } public bool altaTemperatura_R { get; set; } public bool bassaTemperatura_R { get; set; } public bool emergenza_R { get; set; } public bool soccorsoMedico_R { get; set; }
        // Area activity
        public bool inserita_totale { get; set; } public bool inserita_parziale { get; set; } public bool disinserimento { get; set; } public bool inserimento_fallito { get; set; } public bool autoinserimento_ritardato { get; set; } public bool giorno_chime_uscita { get; set; }
        public bool mancanza_attivita { get; set; } public bool esclusioni { get; set; } public bool cancMemorieStopSirene { get; set; } public bool inManutenzione { get; set; } public bool gestioneCodici { get; set; } public bool codiceNonAmmesso { get; set; }
        public bool inserita_totale_R { get; set; } public bool inserita_parziale_R { get; set; } public bool disinserimento_R { get; set; } public bool inserimento_fallito_R { get; set; } public bool autoinserimento_ritardato_R { get; set; } public bool giorno_chime_uscita_R { get; set; }
        public bool mancanza_attivita_R { get; set; } public bool esclusioni_R { get; set; } public bool cancMemorieStopSirene_R { get; set; } public bool inManutenzione_R { get; set; } public bool gestioneCodici_R { get; set; } public bool codiceNonAmmesso_R { get; set; }
        // Zones and outputs (the detail panels show sabotaggio_zona where the grid's group holds attivita_linea)
        public bool allarme_zona { get; set; } public bool tempo_reale_zona { get; set; } public bool tempo_reale_uscita { get; set; } public bool attivita_linea { get; set; } public bool sabotaggio_zona { get; set; }
        public bool allarme_zona_R { get; set; } public bool tempo_reale_zona_R { get; set; } public bool tempo_reale_uscita_R { get; set; } public bool attivita_linea_R { get; set; } public bool sabotaggio_zona_R { get; set; }
        // Faults
        public bool mancanza_alimentazione_rete { get; set; } public bool problema_alimentatore_centrale { get; set; } public bool problema_batteria_centrale { get; set; } public bool problema_periferiche_filari { get; set; } public bool problema_uscite { get; set; } public bool problema_bus { get; set; } public bool guasto_zona { get; set; } public bool problema_link_pstn { get; set; }
        public bool problema_link_gsm { get; set; } public bool problema_link_ip_lan { get; set; } public bool problema_link_sv { get; set; } public bool oscuramento_radio { get; set; } public bool problema_periferica_radio { get; set; } public bool perdita_data_ora { get; set; } public bool batteria_bassa_sensore_radio { get; set; } public bool altriGuasti { get; set; }
        public bool mancanza_alimentazione_rete_R { get; set; } public bool problema_alimentatore_centrale_R { get; set; } public bool problema_batteria_centrale_R { get; set; } public bool problema_periferiche_filari_R { get; set; } public bool problema_uscite_R { get; set; } public bool problema_bus_R { get; set; } public bool guasto_zona_R { get; set; } public bool problema_link_pstn_R { get; set; }
        public bool problema_link_gsm_R { get; set; } public bool problema_link_ip_lan_R { get; set; } public bool problema_link_sv_R { get; set; } public bool oscuramento_radio_R { get; set; } public bool problema_periferica_radio_R { get; set; } public bool perdita_data_ora_R { get; set; } public bool batteria_bassa_sensore_radio_R { get; set; } public bool altriGuasti_R { get; set; }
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
        public string numeroClienteSia { get; set; }
        public string prefissoClienteSia { get; set; }
        public string numeroRicevitoreSia { get; set; }
        /// <summary>The SIA-IP key: 16, 24 or 32 characters for AES-128, -192, -256; empty without encryption.</summary>
        public string chiaveCifraturaSIA_IP { get => _chiave; set { _chiave = value; OnPropertyChanged(); } }
        private string _chiave;
        public bool cifraturaSIA_IP { get; set; }
        /// <summary>The polling interval, in seconds or (unitaPolling 1) hours; 0 = polling off.</summary>
        public int intervalloPolling { get => _intervallo; set { _intervallo = value; OnPropertyChanged(); } }
        private int _intervallo = 60;
        public int unitaPolling { get; set; }
        /// <summary>The backup station's EntityID (0 = none), which the file keeps in place of arcBackup (a station, not a copy of it).</summary>
        public int idArcBackup { get => arcBackup?.EntityID ?? _idArcBackup; set => _idArcBackup = value; }
        private int _idArcBackup;
    }
}
