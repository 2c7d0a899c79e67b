using System.Xml.Serialization;

namespace Model
{
    // Where the code spells one value in two ways, the second spelling is an alias with the same
    // value; aliases are [XmlIgnore]d so that files always carry the first spelling.

    public enum LanguageList { it, en, fr, de }

    public enum PanelTypes
    {
        UNKNOWN = 0,
        PANEL2 = 1,
        PANEL3 = 2,
        PANEL4 = 3,
        [XmlIgnore] size25 = PANEL2,
        [XmlIgnore] size65 = PANEL3,
        [XmlIgnore] size125 = PANEL4
    }

    public enum TipoLampeggio { sincrono, asincrono }

    public enum TipoTonoAcustico { fisso, emergenza, fischio, cinguettio }

    public enum OutputCategory { Generica, Input, Zona, Partizione, OUT, Schedulatore, Mixer, Sirena }

    public enum CategoriaEvento
    {
        Intrusione = 0,
        Tecnologici = 1,
        UtenzeServizi = 2,
        SistemaAllarme = 3,
        TelecontrolloSoccorso = 4,
        Disservizi = 5,
        [XmlIgnore] intrusione = Intrusione,
        [XmlIgnore] ambientali = Tecnologici,
        [XmlIgnore] statoAree = UtenzeServizi,
        [XmlIgnore] segnalazioni = SistemaAllarme,
        [XmlIgnore] zoneUscite = TelecontrolloSoccorso,
        [XmlIgnore] guasti = Disservizi
    }

    public enum Categoria2
    {
        Nessuna = 0,
        RipristinoRilevatori = 0x1,
        RipristinoUscite = 0x2,
        RipristinoSensoreRadio = 0x4,
        RecuperoStazioneMonitoraggio = 0x8,
        Categoria2_0x10 = 0x10,
        SegnalazioneUscite = 0x20,
        SegnalazioneStazioneMonitoraggio = 0x40,
        Categoria2_0x80 = 0x80,
        Categoria2_0x100 = 0x100,
        Categoria2_0x200 = 0x200,
        Categoria2_0x400 = 0x400,
        Categoria2_0x800 = 0x800
    }

    public enum Categoria3
    {
        Nessuna = 0,
        Manomissione = 0x1,
        Perifericheallarme = 0x2,
        EspulsioneDispositiviSicurezza = 0x8,
        ControlloAttivazioneSirene = 0x10
    }

    public enum Categoria4
    {
        Nessuna = 0,
        Telecomando = 0x1,
        ChiamataSoccorso = 0x2,
        TestPeriodico = 0x10,
        ChiamataUdito = 0x20,
        [XmlIgnore] zone = Telecomando,
        [XmlIgnore] device = ChiamataSoccorso,
        [XmlIgnore] radio = TestPeriodico,
        [XmlIgnore] outputt = ChiamataUdito
    }

    public enum CategoriaModo { Impulsivo, Passo_Passo }

    public enum CategoriaEccezione { Nessuna, Eccezione, Ritardo, Allerta }

    public enum UsciteLinee
    {
        Uscite = 0,
        Line = 1,
        [XmlIgnore] outputs = Uscite,
        [XmlIgnore] lines = Line
    }

    public enum UsciteLineeScenari { outputs, lines, scenari }

    /// <summary>How the grade 3 procedures run: daily (grade 2 list) or weekly (grade 3 list).</summary>
    public enum OVVIO_LAW_T
    {
        Giornaliera = 0,
        Settimanale = 1,
        [XmlIgnore] _2 = Giornaliera,
        [XmlIgnore] _3 = Settimanale
    }

    /// <summary>The kind of a radio detector; the report files each kind under its own heading.</summary>
    public enum RADIO_DEV_TYPE_T { NONE = 0, ZONE_SMOKE, PIR, ZONE_TYPE_GAS, ZONE_TYPE_DUAL_ANTI, ZONE_TYPE_DUAL_ANTI_MW }

    public enum TipoCifratura { Nessuna = 0 }

    public enum Months { January = 1, February, March, April, May, June, July, August, September, October, November, December }
}

namespace Model
{
    public enum act_type
    {
        NONE = 0,
        [System.Xml.Serialization.XmlIgnore] no_action = NONE,
        [System.Xml.Serialization.XmlIgnore] none = NONE
    }

    public enum arm_type { NONE = 0 }
}
