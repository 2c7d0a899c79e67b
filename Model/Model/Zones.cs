/*
 * Partitions, time exceptions and zones. ZonaBase is the base of six zone kinds, and its
 * XmlInclude attributes let XmlSerializer write and read any of them where a ZonaBase is declared,
 * as in Attivazione.zones. Each kind derives straight from ZonaBase, so selecting by OfType
 * separates them exactly. Wired zones own a ZonaFilareProperties object, and the back-links to the
 * zone are kept out of the XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>A partition (area) of the panel.</summary>
    public partial class Partition : BaseEntity
    {
        private bool? _isIn;
        /// <summary>
        /// Unlike ZonaBase.isIn and Output.isIn, this one raises a change notification. Nullable,
        /// so it can hold a third, unset state.
        /// </summary>
        public bool? isIn { get => _isIn; set { _isIn = value; OnPropertyChanged(); } }
        public bool isInEvid { get; set; }
    }

    /// <summary>A time exception: a period of the year in which the schedules change.</summary>
    public partial class Exception : BaseEntity
    {
        /// <summary>
        /// Both months default to January. dayStart and dayStop are ints and start at 0.
        /// </summary>
        public Months monthStart { get; set; } = Months.January;
        public Months monthStop { get; set; } = Months.January;
        public int dayStart { get; set; }
        public int dayStop { get; set; }
        public string meseStartString { get; set; }
        public string meseStopString { get; set; }
    }

    /// <summary>A zone (input) of the panel, wired or radio.</summary>
    [XmlInclude(typeof(ZonaFilare)), XmlInclude(typeof(ZonaReedRadio)), XmlInclude(typeof(ZonaMemsRadio))]
    [XmlInclude(typeof(ZonaPirRadio)), XmlInclude(typeof(ZonaPirMicrowaveRadio)), XmlInclude(typeof(ZonaAntimaskRadio))]
    public partial class ZonaBase : BaseEntity
    {
        public int AbsoluteID { get; set; }
        public int terminalID { get; set; }
        public int deviceType { get; set; }
        public bool? isIn { get; set; }
        public bool isInEvid { get; set; }
        /// <summary>
        /// Starts empty. The partitions are stored inside the zone's own XML.
        /// </summary>
        public List<Partition> partitions { get; set; } = new List<Partition>();
    }

    public partial class ZonaFilare : ZonaBase
    {
        public TipoZona tipo { get; set; }
        public TipoTerminale tipoTerminale { get; set; }
        public string tipoTerminaleDescr { get; set; }
        public string tipoZonaDescr { get; set; }
        /// <summary>
        /// Created with the zone, so a new wired zone never has null properties.
        /// </summary>
        public ZonaFilareProperties ZonaFilareProperties { get; set; } = new ZonaFilareProperties();
        /// <summary>
        /// Skipped in XML because XmlSerializer cannot write a cycle: zone → properties → Parent →
        /// zone would recurse. After loading it is null until something sets it.
        /// </summary>
        [XmlIgnore]
        public ZonaFilare Parent { get; set; }
    }

    public partial class ZonaFilareProperties : BaseEntity
    {
        public Bilanciamento bilanciamento { get; set; }
        public string bilanciamentoDescr { get; set; }
        /// <summary>
        /// Skipped for the same cycle reason as ZonaFilare.Parent.
        /// </summary>
        [XmlIgnore]
        public ZonaFilare Parent { get; set; }
    }

    public partial class ZonaReedRadio : ZonaBase
    {
        public TipoZona tipo { get; set; }
        public TipoTerminale tipoTerminale { get; set; }
        public string tipoTerminaleDescr { get; set; }
        public string tipoZonaDescr { get; set; }
    }

    public partial class ZonaMemsRadio : ZonaBase
    {
        public TipoZona tipo { get; set; }
        public TipoTerminale tipoTerminale { get; set; }
        public string tipoTerminaleDescr { get; set; }
        public string tipoZonaDescr { get; set; }
    }

    public partial class ZonaPirRadio : ZonaBase
    {
        public TipoZona tipo { get; set; }
        public TipoTerminale tipoTerminale { get; set; }
        public string tipoTerminaleDescr { get; set; }
        public string tipoZonaDescr { get; set; }
        public Sensibilita sensibilitaInfrarosso { get; set; }
        public string sensibilitaInfrarossoDescr { get; set; }
    }

    public partial class ZonaPirMicrowaveRadio : ZonaBase
    {
        /// <summary>
        /// ZonaPirMicrowaveRadio repeats the PIR fields instead of deriving from ZonaPirRadio, so
        /// OfType&lt;ZonaPirRadio&gt; does not pick up microwave zones.
        /// </summary>
        public TipoZona tipo { get; set; }
        public TipoTerminale tipoTerminale { get; set; }
        public string tipoTerminaleDescr { get; set; }
        public string tipoZonaDescr { get; set; }
        public Sensibilita sensibilitaInfrarosso { get; set; }
        public string sensibilitaInfrarossoDescr { get; set; }
        public Sensibilita sensibilitaMicrowave { get; set; }
        public string sensibilitaMicrowaveDescr { get; set; }
    }

    public partial class ZonaAntimaskRadio : ZonaBase
    {
    }
}
