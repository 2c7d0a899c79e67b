using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>A profile that panel users share: the partitions it may act on.</summary>
    public partial class PanelUserProfile : BaseEntity
    {
        public List<Partition> partitions { get; set; } = new List<Partition>();
        public List<Intervallo> intervalli { get; set; } = new List<Intervallo>();
    }

    /// <summary>A time band of a profile or a schedule.</summary>
    public partial class Intervallo : BaseEntity
    {
        /// <summary>The weekday of the band.</summary>
        public DayOfWeek giorno { get; set; }
        public int oraStart { get; set; }
        public int minutoStart { get; set; }
        public int oraStop { get; set; }
        public int minutoStop { get; set; }
    }

    /// <summary>A user of the panel: code, key, profile and the macros of the user's keys.</summary>
    public partial class PanelUser : BaseEntity
    {
        public string codeKey { get; set; }
        public string pin { get; set; }
        public List<Macro> macroList { get; set; } = new List<Macro>();
        public bool macro0_IsAntiintrusione { get; set; }
        public bool macro0_IsAutomazione { get; set; }
        public PanelUserProfile profile { get; set; }
        public string descrizioneProfilo { get; set; }
        public LanguageList lingua { get; set; }
        public string linguaDescr { get; set; }
        public string chiaveSeriale1 { get; set; }
        public string chiaveDescr { get; set; }
    }

    /// <summary>What a key, a code or a message makes the panel do.</summary>
    public partial class Macro : BaseEntity
    {
        public int selectedArmTypeIndex { get; set; }
        public arm_type intrusioneAttivazione { get; set; }
        public int deviceID { get; set; }
        public bool isAntiintrusione { get; set; }
        public bool isDomotica { get; set; }
        public int InternalID { get; set; }
        public string macroDescription { get; set; }
        public act_type act_type { get; set; }
        public string azioneIntrusioneDescription { get; set; }
        public string attivazioneIntrusioneDescription { get; set; }
        public UsciteLineeScenari automazioneElemento { get; set; }
        public string uscitaLineaScenDescription { get; set; }
        public int actionID { get; set; }
        public int actionType { get; set; }
        public List<Partition> partitions { get; set; } = new List<Partition>();
        public List<Output> outputs { get; set; } = new List<Output>();
        public List<LineaAttivazione> lineeAttivazione { get; set; } = new List<LineaAttivazione>();
        public List<ScenarioAttivazione> scenariAttivazione { get; set; } = new List<ScenarioAttivazione>();
        public string entitaAutomazioneDescription { get; set; }
        public string azioneAutomazioneDescription { get; set; }
        public string deviceDescription { get; set; }
    }

    /// <summary>A macro started by a call from a known number.</summary>
    public partial class MacroCallerID : Macro
    {
        public int selectedIndexUser { get; set; }
        public List<PanelUser> panelUsers { get; set; } = new List<PanelUser>();
        public bool isRemovable { get; set; } = true;

        private PanelUser _selectedUser;
        /// <summary>The user whose call starts the macro; choosing one keeps its EntityID in selectedIndexUser, by which loading and import link it back.</summary>
        public PanelUser selectedUser
        {
            get => _selectedUser;
            set
            {
                _selectedUser = value;
                if (value != null)
                    selectedIndexUser = value.EntityID;
            }
        }
    }
}
