namespace Model
{
    /// <summary>The kind of a wired siren, told by its serial's prefix.</summary>
    public enum SireneBusSubType { SirenaBus = 0, SPAZIO5IO = 1 }

    /// <summary>The kind of the device an output is on; a CROM output cannot toggle.</summary>
    public enum enDeviceType { PANEL = 0, CROM = 1 }

    /// <summary>What an automation does to an output or a line.</summary>
    public enum enOutputEvent { ON = 0, OFF = 1, TOGGLE = 2 }

    public partial class Sirena
    {
        private SireneBusSubType _sottoTipo;
        public SireneBusSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
        /// <summary>How long the siren waits without the panel before it sounds; tempoRilevazioneNoCommUM 0 seconds, 1 minutes.</summary>
        public int tempoRilevazioneNoComm { get; set; } = 60;
        public int tempoRilevazioneNoCommUM { get; set; }
    }

    public partial class PanelUser
    {
        public string numeroMobile { get; set; }
        public string numeroBackup { get; set; }
        /// <summary>The user acts only inside the profile's time bands.</summary>
        public bool restrizioneTemporale { get; set; }
    }

    public partial class Automatismo
    {
        /// <summary>What the automation drives: an output, a line or a scenario, and the action.</summary>
        public Macro funzione { get; set; } = new Macro();
    }


    /// <summary>
    /// The panel's network, service and fault-notification parameters. Each time keeps the unit the page
    /// shows it in (its UM): 0 the smaller, 1 the larger (minutes/hours, tenths of a second/seconds, seconds/minutes).
    /// </summary>
    public partial class Centrale
    {
        public int refreshNTP { get; set; } = 60;
        public int refreshNTPUM { get; set; }
        public bool dhcp { get; set; } = true;
        public bool ddns { get; set; }
        public int refreshDDNS { get; set; } = 60;
        public int refreshDDNSUM { get; set; }
        public bool modbus { get; set; }
        public bool knx { get; set; }
        public int periodoPollingKNX { get; set; } = 10;
        public int periodoPollingKNXUM { get; set; }
        public int ritardoNotifGuastiAlim { get; set; } = 10;
        public int ritardoNotifGuastiAlimUM { get; set; }
        public int ritardoNotifGuastiCom { get; set; } = 60;
        public int ritardoNotifGuastiComUM { get; set; }
        public int ritardoNotifAltriGuasti { get; set; } = 60;
        public int ritardoNotifAltriGuastiUM { get; set; }
        public int tempoAllarme { get; set; } = 180;
        public int tempoAllarmeUM { get; set; }
    }
}
