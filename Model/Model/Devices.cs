/*
 * Models the devices as an inheritance tree of property bags. Keyboards, readers, expansions,
 * communicators and receivers derive from BusDevice; repeaters, radio keys and detectors derive
 * from RadioDevice. Each macro slot is a macroList entry plus a pair of booleans
 * (IsAntiintrusione, IsAutomazione): KeyboardBase declares slot 0, Keyboard adds slots 1 to 5,
 * Reader has slots 0 to 4 and Radiochiave has slots 0 to 3. XmlInclude on KeyboardBase and
 * SensoreRivelatoreBase lets XmlSerializer write and read the subclasses where the base type is
 * declared, marking each element with its concrete type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>A keyboard with the basic macros.</summary>
    [XmlInclude(typeof(Keyboard))]
    public partial class KeyboardBase : BusDevice
    {
        /// <summary>
        /// Like every list in this file, it starts empty rather than null, so devices can be filled
        /// before any file is loaded.
        /// </summary>
        public List<Partition> partitions { get; set; } = new List<Partition>();
        public List<Macro> macroList { get; set; } = new List<Macro>();
        /// <summary>
        /// These are slot 0's flags, the only slot a basic keyboard has. Nothing here ties a flag
        /// pair to a particular element of macroList, so the two have to be kept in agreement by
        /// their users.
        /// </summary>
        public bool macro0_IsAntiintrusione { get; set; }
        public bool macro0_IsAutomazione { get; set; }
    }

    /// <summary>A complete keyboard: six macros.</summary>
    public partial class Keyboard : KeyboardBase
    {
        public bool macro1_IsAntiintrusione { get; set; }
        public bool macro1_IsAutomazione { get; set; }
        public bool macro2_IsAntiintrusione { get; set; }
        public bool macro2_IsAutomazione { get; set; }
        public bool macro3_IsAntiintrusione { get; set; }
        public bool macro3_IsAutomazione { get; set; }
        public bool macro4_IsAntiintrusione { get; set; }
        public bool macro4_IsAutomazione { get; set; }
        public bool macro5_IsAntiintrusione { get; set; }
        public bool macro5_IsAutomazione { get; set; }
    }

    /// <summary>A key reader.</summary>
    public partial class Reader : BusDevice
    {
        /// <summary>
        /// Reader does not derive from KeyboardBase, so it declares its own partitions, macro list
        /// and flags. Code that handles both readers and keyboards has to reach these members on
        /// each type separately.
        /// </summary>
        public List<Partition> partitions { get; set; } = new List<Partition>();
        public List<Macro> macroList { get; set; } = new List<Macro>();
        public bool macro0_IsAntiintrusione { get; set; }
        public bool macro0_IsAutomazione { get; set; }
        public bool macro1_IsAntiintrusione { get; set; }
        public bool macro1_IsAutomazione { get; set; }
        public bool macro2_IsAntiintrusione { get; set; }
        public bool macro2_IsAutomazione { get; set; }
        public bool macro3_IsAntiintrusione { get; set; }
        public bool macro3_IsAutomazione { get; set; }
        public bool macro4_IsAntiintrusione { get; set; }
        public bool macro4_IsAutomazione { get; set; }
    }

    /// <summary>A bus expansion with its terminals.</summary>
    public partial class Expansion : BusDevice
    {
    }

    /// <summary>A communicator: its SMS macros and caller-ID macros.</summary>
    public partial class Nexus : BusDevice
    {
        public List<Macro> macroListSMS { get; set; } = new List<Macro>();
        public List<MacroCallerID> macroListCallerID { get; set; } = new List<MacroCallerID>();
        /// <summary>
        /// selectedUser is stored as a whole object with selectedUserDescr beside it. Being an
        /// auto-property, it raises no PropertyChanged.
        /// </summary>
        public PanelUser selectedUser { get; set; }
        public string selectedUserDescr { get; set; }
        public Volume volumeBilanciamento { get; set; }
        public string volumeBilanciamentoDescr { get; set; }
    }

    /// <summary>A radio receiver on the bus.</summary>
    public partial class RadioReceiver : BusDevice
    {
    }

    /// <summary>A radio repeater, linked to the receiver it talks to.</summary>
    public partial class Ripetitore : RadioDevice
    {
        /// <summary>
        /// The ricevitore setter raises PropertyChanged but leaves idRicevitore unchanged, so the
        /// number and the object are each set on their own.
        /// </summary>
        public int idRicevitore { get; set; }
        private RadioReceiver _ricevitore;
        public RadioReceiver ricevitore { get => _ricevitore; set { _ricevitore = value; OnPropertyChanged(); } }
    }

    /// <summary>A radio key and its macros.</summary>
    public partial class Radiochiave : RadioDevice
    {
        public List<Macro> macroList { get; set; } = new List<Macro>();
        public bool macro0_IsAntiintrusione { get; set; }
        public bool macro0_IsAutomazione { get; set; }
        public bool macro1_IsAntiintrusione { get; set; }
        public bool macro1_IsAutomazione { get; set; }
        public bool macro2_IsAntiintrusione { get; set; }
        public bool macro2_IsAutomazione { get; set; }
        public bool macro3_IsAntiintrusione { get; set; }
        public bool macro3_IsAutomazione { get; set; }
    }

    /// <summary>A radio detector.</summary>
    [XmlInclude(typeof(MC200S)), XmlInclude(typeof(MC300)), XmlInclude(typeof(QDT200W)), XmlInclude(typeof(QDT600W)), XmlInclude(typeof(QIR200W))]
    public partial class SensoreRivelatoreBase : RadioDevice
    {
        /// <summary>
        /// The five subclasses are empty and exist only for XmlInclude; the detector's kind is this
        /// sottoTipo, which raises PropertyChanged so that bound subtype lists refresh.
        /// </summary>
        private RADIO_DEV_TYPE_T _sottoTipo;
        public RADIO_DEV_TYPE_T sottoTipo { get => _sottoTipo; set { _sottoTipo = value; OnPropertyChanged(); } }
    }

    public partial class MC200S : SensoreRivelatoreBase { }
    public partial class MC300 : SensoreRivelatoreBase { }
    public partial class QDT200W : SensoreRivelatoreBase { }
    public partial class QDT600W : SensoreRivelatoreBase { }
    public partial class QIR200W : SensoreRivelatoreBase { }
}
