namespace Model
{
    public partial class ZonaBase
    {
        // The attributes the zone list's dynamic column shows, one at a time (Zones.xaml.cs). Three
        // headers read differently from their names: LogTempoReale shows attLogOFF, IgnoraRonda
        // attZonaRonda and MonitorAttivita attTestAttivita; the value is stored as named.
        public bool attTest { get; set; }
        public bool attSoloIngresso { get; set; }
        public bool attSoloUscita { get; set; }
        public bool attTerminatoreUscita { get; set; }
        public bool attAutoInibizione { get; set; }
        public bool attSilenziosa { get; set; }
        public bool attLogOFF { get; set; }
        public bool attReportOFF { get; set; }
        public bool attZonaRonda { get; set; }
        public bool attTestAttivita { get; set; }
        public bool attAutoTest { get; set; }
    }

    public partial class ZonaFilareProperties
    {
        /// <summary>The thresholds of a custom balance, lowest first.</summary>
        public int[] soglie { get; set; } = new int[6];
    }

    // The detail panels' times; a unit of 0 is the smaller one (cs, s), 1 the larger (s, min).
    public partial class ZonaFilare
    {
        public int durataImpulso { get; set; } = 20;
        public int durataImpulsoUnit { get; set; }
        public int finestraTemporale { get; set; }
        public int finestraTemporaleUnit { get; set; }
    }

    public partial class ZonaReedRadio
    {
        public int durataImpulso { get; set; } = 20;
        public int durataImpulsoUnit { get; set; }
        public int finestraTemporale { get; set; }
        public int finestraTemporaleUnit { get; set; }
    }

    public partial class ZonaMemsRadio
    {
        public int durataImpulso { get; set; }
        public int durataImpulsoUnit { get; set; }
        public int shock { get; set; }
        public int inclinazione { get; set; }
    }

    public partial class Partition
    {
        /// <summary>Activity-monitor time, in the unit the detail panel shows.</summary>
        public int tempoMonAttivita { get; set; }
        /// <summary>The unit of tempoMonAttivita: 0 minutes, 1 hours.</summary>
        public int tempoMonAttivitaUM { get; set; }
    }
}
