/*
 * Subtype enums for the radio devices, and the sottoTipo property each device class gets from
 * them. In every enum the extra names are aliases of value 0, so a device given any alias stores
 * and compares as the first member. Each setter raises OnPropertyChanged on every assignment, even
 * when the value does not change.
 */
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// Both names are 0; Enum.ToString on a value with duplicate names may return either one.
    /// </summary>
    public enum RadioReceiverSubType { radioreceiver = 0, [XmlIgnore] HostpotRadioReceiver = radioreceiver }

    public enum RipetitoriSubType { radiorepeater = 0, [XmlIgnore] SYNOLOGY_RT2000 = radiorepeater, [XmlIgnore] hotspotRadio = radiorepeater }

    public enum RadiochiaviSubType { Radiochiavi = 0, [XmlIgnore] ANTIRAPINA = Radiochiavi, [XmlIgnore] radioChiave = Radiochiavi }

    public enum TastiereRadioSubType { tastieraWireless = 0, [XmlIgnore] NONE = tastieraWireless }

    /// <summary>The radio siren models the add form offers; the siren itself keeps RADIO_DEV_TYPE_T.</summary>
    public enum SireneRadioSubType { BASE = 0 }

    public partial class RadioReceiver
    {
        private RadioReceiverSubType _sottoTipo;
        public RadioReceiverSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class Ripetitore
    {
        private RipetitoriSubType _sottoTipo;
        public RipetitoriSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class Radiochiave
    {
        private RadiochiaviSubType _sottoTipo;
        public RadiochiaviSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
        /// <summary>EntityID of the panel user the key belongs to.</summary>
        public int idUtente { get; set; }
    }

    /// <summary>A radio keyboard.</summary>
    public partial class TastieraRadio : RadioDevice
    {
        private TastiereRadioSubType _sottoTipo;
        public TastiereRadioSubType sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class SirenaRadio
    {
        /// <summary>
        /// Defaults to RADIO_DEV_TYPE_SIREN rather than that enum's 0 value.
        /// </summary>
        private RADIO_DEV_TYPE_T _sottoTipo = RADIO_DEV_TYPE_T.RADIO_DEV_TYPE_SIREN;
        public RADIO_DEV_TYPE_T sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }
}
