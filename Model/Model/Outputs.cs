/*
 * Data classes for a panel's outputs, their activations, the sirens and the scenarios. Output,
 * Sirena and SirenaRadio each hold a list of activations; AttivazioneSirene extends Attivazione
 * with a siren id, so both kinds share every event flag and mask. ScenarioAttivazione holds
 * AttivazioneScenario steps, and each step picks one output or one line. Choosing an output or a
 * line copies its EntityID into an index property, so the choice can be found again by number once
 * the objects are rebuilt. Every list starts empty, so callers can add to it without a null check.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>An output of the panel and the events that activate it.</summary>
    public partial class Output : BaseEntity
    {
        public OutputCategory categoria { get; set; }
        public int numAttivazioni { get; set; }
        /// <summary>
        /// Starts empty. numAttivazioni is a separate value, and nothing in this class updates one
        /// from the other.
        /// </summary>
        public List<Attivazione> attivazioni { get; set; } = new List<Attivazione>();
        public int outputID { get; set; }
        public int terminalID { get; set; }
        public int AbsoluteID { get; set; }
        public int deviceType { get; set; }
        public int deviceSubType { get; set; }
        public Contatto contatto { get; set; }
        public string contattoDescr { get; set; }
        /// <summary>
        /// Nullable, so it can hold a third, unset state besides true and false.
        /// </summary>
        public bool? isIn { get; set; }
        public bool isInEvid { get; set; }
        public string azionamentoDescr { get; set; }
        public LineaAttivazione selectedLinea1 { get; set; }
        public LineaAttivazione selectedLinea2 { get; set; }
        public LineaAttivazione selectedLinea3 { get; set; }
        public string linea1Descr { get; set; }
        public string linea2Descr { get; set; }
        public string linea3Descr { get; set; }
        public TipoTerminale tipoTerminale { get; set; }
        public string tipoTerminaleDescr { get; set; }
        public int gradoProtezione { get; set; }
        public string classeDescr { get; set; }
        public ModoUscita categoriaModoDefault { get; set; }
        public string categoriaModoDefaultDescr { get; set; }
    }

    /// <summary>One activation of an output: the events that drive it and how; the bool flags and enums are packed into causes, modo, eccezione and fromWho.</summary>
    public partial class Attivazione : BaseEntity
    {
        public int UscitaID { get; set; }
        public int SelectedIndexCategoria { get; set; }
        public int causes { get; set; }
        public int modo { get; set; }
        public int TempoImpulso { get; set; }
        public int TempoImpulsoUnit { get; set; }
        public int TempoRitardo { get; set; }
        public int AreeMask { get; set; }
        public ushort eccezione { get; set; }
        /// <summary>
        /// Starts as 10 zero bytes. An assignment can replace it with an array of any length, so
        /// the size is not enforced.
        /// </summary>
        public byte[] fromWho { get; set; } = new byte[10];
        /// <summary>
        /// Five ints here and in zoneMask; read as 32-bit masks, they give 5 × 32 = 160 bit
        /// positions each.
        /// </summary>
        public int[] outputsMask { get; set; } = new int[5];
        public int[] zoneMask { get; set; } = new int[5];
        public CategoriaEvento categoriaEvento { get; set; }
        public Categoria2 categoria2 { get; set; }
        public Categoria3 categoria3 { get; set; }
        public Categoria4 categoria4 { get; set; }
        public CategoriaModo categoriaModo { get; set; }
        public CategoriaEccezione categoriaEccezione { get; set; }
        /// <summary>
        /// These lists start empty. A list of ZonaBase can hold any zone subclass the XmlInclude
        /// attributes on ZonaBase name.
        /// </summary>
        public List<Partition> partitions { get; set; } = new List<Partition>();
        public List<Output> outputs { get; set; } = new List<Output>();
        public List<ZonaBase> zones { get; set; } = new List<ZonaBase>();

        /// <summary>
        /// Nothing in this class derives causes, modo, eccezione or fromWho from these flags, so
        /// the two forms are set separately.
        /// </summary>
        public bool intrusione { get; set; }
        public bool sabotaggio { get; set; }
        public bool sabotaggio_sistema { get; set; }
        public bool rapina { get; set; }
        public bool intrusioneConf { get; set; }
        public bool rapinaConf { get; set; }
        public bool panico { get; set; }
        public bool incendio { get; set; }
        public bool allagamento { get; set; }
        public bool gas { get; set; }
        public bool co { get; set; }
        public bool alta_temp { get; set; }
        public bool bassa_temp { get; set; }
        public bool emergenza { get; set; }
        public bool soccorsoMedico { get; set; }
        public bool mancanza_ac { get; set; }
        public bool problema_alimentatore_centrale { get; set; }
        public bool problema_batteria_centrale { get; set; }
        public bool problema_su_bus { get; set; }
        public bool problema_periferiche_sys_su_bus { get; set; }
        public bool problema_su_uscite { get; set; }
        public bool oscuramento_radio { get; set; }
        public bool link_pstn_down { get; set; }
        public bool link_gsm_down { get; set; }
        public bool link_ip_lan_down { get; set; }
        public bool link_stazione_monitoraggio_down { get; set; }
        public bool perditaDataOra { get; set; }
        public bool guasto_zona { get; set; }
        public bool revisione_zona_fire { get; set; }
        public bool problema_periferiche_su_bus { get; set; }
        public bool problema_periferica_radio { get; set; }
        public bool batteria_bassa_sensore_radio { get; set; }
        public bool lampeggio { get; set; }
        public bool ignoraRipristino { get; set; }

        public string categoriaDescr { get; set; }
        public string causaDescr { get; set; }
        public string ambitoDescr { get; set; }
        public string eccezioneDescr { get; set; }
        public string textAreeCombo { get; set; }
        public string textZoneGrid { get; set; }
        public string textOutputGrid { get; set; }
        public string uscitaDescr { get; set; }
    }

    /// <summary>One activation of a siren, packed like an output's.</summary>
    public partial class AttivazioneSirene : Attivazione
    {
        /// <summary>
        /// Carried alongside the inherited UscitaID, so a siren activation holds both ids.
        /// </summary>
        public int SirenaID { get; set; }
        public string sirenaDescr { get; set; }
    }

    /// <summary>A wired siren.</summary>
    public partial class Sirena : BusDevice
    {
        /// <summary>
        /// Sirena and SirenaRadio declare the same members because their bases differ (BusDevice
        /// and RadioDevice); a change to one usually belongs in the other too.
        /// </summary>
        public List<AttivazioneSirene> attivazioni { get; set; } = new List<AttivazioneSirene>();
        public int numAttivazioni { get; set; }
        public AttivazioneAutonoma attivazioneAutonoma { get; set; }
        public string attivazioneDescr { get; set; }
    }

    /// <summary>A radio siren.</summary>
    public partial class SirenaRadio : RadioDevice
    {
        /// <summary>
        /// Same shape as Sirena's members.
        /// </summary>
        public List<AttivazioneSirene> attivazioni { get; set; } = new List<AttivazioneSirene>();
        public int numAttivazioni { get; set; }
        public AttivazioneAutonoma attivazioneAutonoma { get; set; }
        public string attivazioneDescr { get; set; }
    }

    /// <summary>An activation line.</summary>
    public partial class LineaAttivazione : BaseEntity
    {
    }

    /// <summary>A scenario: a set of outputs and lines switched together.</summary>
    public partial class ScenarioAttivazione : BaseEntity
    {
        /// <summary>
        /// Starts empty; a new scenario has no steps.
        /// </summary>
        public List<AttivazioneScenario> attivazioniScen { get; set; } = new List<AttivazioneScenario>();
    }

    /// <summary>One step of a scenario: an output or a line.</summary>
    public partial class AttivazioneScenario : BaseEntity
    {
        /// <summary>The solution's outputs and lines to choose from: set when the solution is loaded or imported, not written to the files.</summary>
        [XmlIgnore]
        public List<Output> outputs { get; set; } = new List<Output>();
        /// <summary>
        /// Like outputs, this list is skipped by XmlSerializer, so after a round trip through XML
        /// both lists come back as new empty lists.
        /// </summary>
        [XmlIgnore]
        public List<LineaAttivazione> lineeAttivazione { get; set; } = new List<LineaAttivazione>();
        public UsciteLinee usciteLinee { get; set; }
        /// <summary>
        /// The backing fields let the setters below also record the EntityID. selectedOutput and
        /// selectedLinea are not XmlIgnore, so each is written as a whole nested object and read
        /// back as a new instance, not as an element of outputs or lineeAttivazione.
        /// </summary>
        private Output _selectedOutput;
        private LineaAttivazione _selectedLinea;
        /// <summary>The output chosen; SelectedIndexUscita follows its EntityID, as the import finds it again.</summary>
        public Output selectedOutput { get => _selectedOutput; set { _selectedOutput = value; if (value != null) SelectedIndexUscita = value.EntityID; } }
        /// <summary>
        /// Holds an EntityID, not a position in outputs: choosing an output with EntityID 7 sets it
        /// to 7, whichever place that output has in the list.
        /// </summary>
        public int SelectedIndexUscita { get; set; }
        /// <summary>The line chosen; SelectedIndexLinea follows its EntityID.</summary>
        public LineaAttivazione selectedLinea { get => _selectedLinea; set { _selectedLinea = value; if (value != null) SelectedIndexLinea = value.EntityID; } }
        public int SelectedIndexLinea { get; set; }
        public string entitaDescr { get; set; }
        public string scenarioDescr { get; set; }
    }
}
