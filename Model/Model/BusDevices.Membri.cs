using System;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;

namespace Model
{
    public enum KeyboardSubType
    {
        basilare = 0,
        completa = 1,
        [XmlIgnore] BASICKEYPAD = basilare,
        [XmlIgnore] STA_30_10C_TF = basilare,
        [XmlIgnore] TOUCHKEYPAD = completa,
        [XmlIgnore] KeyboardCompleted = completa
    }

    public enum ReaderSubType { dafrutto = 0, [XmlIgnore] Fruttiera = dafrutto, [XmlIgnore] fruttiero = dafrutto }

    public enum ExpansionSubType { espansione5IO = 0, [XmlIgnore] IO = espansione5IO, [XmlIgnore] EXPANSION5IO = espansione5IO }

    public enum NexusSubType
    {
        Comunicatore = 0,
        ComunicatoreBatteria = 1,
        [XmlIgnore] COMUNICATOREREMOTO = Comunicatore,
        [XmlIgnore] NEXUS_RADIO = Comunicatore,
        [XmlIgnore] COMUNICATOREREMOTOBATTERIA = ComunicatoreBatteria,
        [XmlIgnore] NEXUS_GSM = ComunicatoreBatteria
    }

    /// <summary>The kind of a device enrolled by its serial: the list it goes into.</summary>
    public enum OVVIO_ENT_PRG_ID_T { KEYBOARD, READER, EXPANSION, NEXUS, RADIO_DEVICE, RADIO_CHIAVI, RIPETITORI, SIRENA_BUS, SIRENA_RADIO, RADIORECEIVER }

    public partial class BaseEntity
    {
        /// <summary>The subtypes a device of this kind can take, for the subtype lists.</summary>
        private IEnumerable _deviceTypeValues;
        [XmlIgnore]
        public IEnumerable deviceTypeValues { get => _deviceTypeValues; set { _deviceTypeValues = value; OnPropertyChanged(); } }

        /// <summary>The distinct values of a subtype enum, aliases left out.</summary>
        public static IEnumerable Sottotipi<T>() => Enum.GetValues(typeof(T)).Cast<T>().Distinct().ToList();
    }

    /// <summary>The entity base under the name the bus devices page casts to.</summary>
    public partial class EntityModels : BaseEntity { }

    public partial class KeyboardBase
    {
        private KeyboardSubType _sottoTipo;
        public KeyboardSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class Reader
    {
        private ReaderSubType _sottoTipo;
        public ReaderSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class Expansion
    {
        private ExpansionSubType _sottoTipo;
        public ExpansionSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class Nexus
    {
        private NexusSubType _sottoTipo;
        public NexusSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    /// <summary>An index (EntityID) of a kind of device: free when no device of the list holds it, and not reserved by an enrolment under way.</summary>
    public partial class Index
    {
        public int index { get; set; }
        public bool available { get; set; }
        public bool availableCandidate { get; set; } = true;
    }

    /// <summary>A device enrolled by its serial on the bus devices page, waiting to be confirmed into its list.</summary>
    public partial class QRDevice : EntityModels
    {
        private string _serialNumber;
        public string serialNumber { get => _serialNumber; set { _serialNumber = value; OnPropertyChanged(); } }

        private object _sottoTipo;
        /// <summary>The subtype, a value of the kind's subtype enum.</summary>
        public object sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }

        public OVVIO_ENT_PRG_ID_T tipo { get; set; }
        /// <summary>Radio keys: the panel user the key belongs to.</summary>
        public int idUtente { get; set; }
        public PanelUser utente { get; set; }
        /// <summary>Repeaters: the receiver they talk to.</summary>
        public int idRicevitore { get; set; }
        public RadioReceiver ricevitore { get; set; }
    }
}
