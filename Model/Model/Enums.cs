using System.Xml.Serialization;

namespace Model
{
    // Where the code spells one value in two ways, the second spelling is an alias with the same
    // value; aliases are [XmlIgnore]d so that files always carry the first spelling.

    public enum LanguageList { it, en, fr, de }

    /// <summary>How the panel changes a dialled number: the two codes the print names for the digit-selection settings.</summary>
    public enum ModificaSelezione { NESSUNA_MODIFICA_SELEZIONE, AGGIUNGERE_CIFRE_MOBILE }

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

    /// <summary>Siren flashing; the tone preview names slow and fast what the defaults call synchronous and asynchronous.</summary>
    public enum TipoLampeggio { sincrono, asincrono, [XmlIgnore] Lento = sincrono, [XmlIgnore] Veloce = asincrono }

    /// <summary>Siren tones 1 to 5 (the preview plays SuonoN.wav); the defaults name the first four one way, the preview another.</summary>
    public enum TipoTonoAcustico { fisso, emergenza, fischio, cinguettio, SOS,
        [XmlIgnore] Sirena = fisso, [XmlIgnore] Intrusione = emergenza, [XmlIgnore] Incendio = fischio, [XmlIgnore] Fuga = cinguettio }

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

    /// <summary>An area-state cause, one bit each in the order of the print's captions; the members that only this code names carry the caption's word.</summary>
    public enum Categoria2
    {
        Nessuna = 0,
        RipristinoRilevatori = 0x1,
        RipristinoUscite = 0x2,
        RipristinoSensoreRadio = 0x4,
        RecuperoStazioneMonitoraggio = 0x8,
        FASE_DIS_INSERIMENTO = 0x10,
        SegnalazioneUscite = 0x20,
        SegnalazioneStazioneMonitoraggio = 0x40,
        PRESENZA_ZONE_ESCLUSE = 0x80,
        PRESENZA_MEMORIE_ALLARME = 0x100,
        APERTURA_USCITA_EMERGENZA = 0x200,
        MANCANZA_ATTIVITA_AREA = 0x400,
        INSERIMENTO_FALLITO = 0x800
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

    /// <summary>What a macro's automation drives; Nessuno: nothing (a cleared macro).</summary>
    public enum UsciteLineeScenari { outputs, lines, scenari, Nessuno, [XmlIgnore] none = Nessuno, [XmlIgnore] NONE = Nessuno, [XmlIgnore] no_output = Nessuno }

    /// <summary>The standard the panel follows: none, or grade 2 or 3 (whose procedures the standards window checks).</summary>
    public enum OVVIO_LAW_T
    {
        OVVIO_LAW_NONE = 0,
        OVVIO_LAW_CEI_EN_50131_GRADE2 = 1,
        OVVIO_LAW_CEI_EN_50131_GRADE3 = 2,
        [XmlIgnore] _2 = OVVIO_LAW_CEI_EN_50131_GRADE2,
        [XmlIgnore] _3 = OVVIO_LAW_CEI_EN_50131_GRADE3,
        [XmlIgnore] Giornaliera = OVVIO_LAW_CEI_EN_50131_GRADE2,
        [XmlIgnore] Settimanale = OVVIO_LAW_CEI_EN_50131_GRADE3
    }

    /// <summary>The kind of a radio detector; the report files each kind under its own heading.</summary>
    public enum RADIO_DEV_TYPE_T { NONE = 0, ZONE_SMOKE, PIR, ZONE_TYPE_GAS, ZONE_TYPE_DUAL_ANTI, ZONE_TYPE_DUAL_ANTI_MW,
        [XmlIgnore] MC200S = ZONE_SMOKE, [XmlIgnore] RADIO_DEV_TYPE_MC200S = ZONE_SMOKE, [XmlIgnore] RADIO_DEV_MC200S = ZONE_SMOKE,
        [XmlIgnore] MC300 = PIR, [XmlIgnore] RADIO_DEV_TYPE_MC300 = PIR, [XmlIgnore] RADIO_DEV_MC300 = PIR,
        [XmlIgnore] QDT200W = ZONE_TYPE_GAS, [XmlIgnore] RADIO_DEV_TYPE_QDT200W = ZONE_TYPE_GAS,
        [XmlIgnore] QDT600W = ZONE_TYPE_DUAL_ANTI, [XmlIgnore] RADIO_DEV_TYPE_QDT600W = ZONE_TYPE_DUAL_ANTI, [XmlIgnore] RADIO_DEV_QDT600W = ZONE_TYPE_DUAL_ANTI,
        [XmlIgnore] QIR200W = ZONE_TYPE_DUAL_ANTI_MW, [XmlIgnore] RADIO_DEV_TYPE_QIR200W = ZONE_TYPE_DUAL_ANTI_MW, [XmlIgnore] RADIO_DEV_QIR200W = ZONE_TYPE_DUAL_ANTI_MW,
        RADIO_DEV_TYPE_SIREN, [XmlIgnore] RADIO_DEVICE_SIRENAIP = RADIO_DEV_TYPE_SIREN, [XmlIgnore] BY_SIRENA_RADIO = RADIO_DEV_TYPE_SIREN }

    public enum TipoCifratura { Nessuna = 0, AES_128 = 1, AES_192 = 2, AES_256 = 3 }

    public enum Months { January = 1, February, March, April, May, June, July, August, September, October, November, December }
}

namespace Model
{
    public enum act_type
    {
        NONE = 0,
        [System.Xml.Serialization.XmlIgnore] no_action = NONE,
        [System.Xml.Serialization.XmlIgnore] NESSUN_CONSENSO = NONE,
        [System.Xml.Serialization.XmlIgnore] none = NONE
    }

    public enum arm_type { NONE = 0 }
}
