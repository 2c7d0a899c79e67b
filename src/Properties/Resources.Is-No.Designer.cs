namespace View.Properties {
    public partial class Resources {

        /// <summary>
        /// Every property in this class reads its text at call time from ResourceManager, using the
        /// culture held in resourceCulture. Nothing is cached here, so changing that culture
        /// changes what the next read returns. A missing key gives null rather than an exception.
        /// </summary>
        public static string strIstantaneaMaiusc {
            get {
                // The key must match the entry name in the resource file exactly, including case.
                // GetString does not fall back to the property name when the key is absent.
                return ResourceManager.GetString("strIstantaneaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Maiusc suffix marks a separate entry from any lower-case sibling. The two keys are
        /// looked up independently, so each one needs its own translation in every culture.
        /// </summary>
        public static string strIstantaneaPercorsoMaiusc {
            get {
                return ResourceManager.GetString("strIstantaneaPercorsoMaiusc", resourceCulture);
            }
        }
        
        public static string strIstantaneaRiavviaTempoUscitaMaiusc {
            get {
                return ResourceManager.GetString("strIstantaneaRiavviaTempoUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// A language name is itself stored as a localized entry, so it is looked up in the current
        /// UI culture like any other text.
        /// </summary>
        public static string strItalianoMaiusc {
            get {
                return ResourceManager.GetString("strItalianoMaiusc", resourceCulture);
            }
        }
        
        public static string strKeyboards {
            get {
                return ResourceManager.GetString("strKeyboards", resourceCulture);
            }
        }
        
        /// <summary>
        /// strKNX and strKNXMaiusc are distinct keys. Removing one entry from a culture's resource
        /// file leaves the other still resolving.
        /// </summary>
        public static string strKNX {
            get {
                return ResourceManager.GetString("strKNX", resourceCulture);
            }
        }
        
        public static string strKNXMaiusc {
            get {
                return ResourceManager.GetString("strKNXMaiusc", resourceCulture);
            }
        }
        
        public static string strKOhm {
            get {
                return ResourceManager.GetString("strKOhm", resourceCulture);
            }
        }
        
        public static string strLampeggio {
            get {
                return ResourceManager.GetString("strLampeggio", resourceCulture);
            }
        }
        
        public static string strLan {
            get {
                return ResourceManager.GetString("strLan", resourceCulture);
            }
        }
        
        public static string strLanMaiusc {
            get {
                return ResourceManager.GetString("strLanMaiusc", resourceCulture);
            }
        }
        
        public static string strLanOnBoardMaiusc {
            get {
                return ResourceManager.GetString("strLanOnBoardMaiusc", resourceCulture);
            }
        }
        
        public static string strLavoraComeBackup {
            get {
                return ResourceManager.GetString("strLavoraComeBackup", resourceCulture);
            }
        }
        
        public static string strLegenda {
            get {
                return ResourceManager.GetString("strLegenda", resourceCulture);
            }
        }
        
        public static string strLeggi {
            get {
                return ResourceManager.GetString("strLeggi", resourceCulture);
            }
        }
        
        public static string strLeggiMaiusc {
            get {
                return ResourceManager.GetString("strLeggiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is separate from the per-section strLettura entries below. Each of those has
        /// its own key, so adding a new section needs a new entry and a new property.
        /// </summary>
        public static string strLeggiTuttaCentrale {
            get {
                return ResourceManager.GetString("strLeggiTuttaCentrale", resourceCulture);
            }
        }
        
        public static string strLento {
            get {
                return ResourceManager.GetString("strLento", resourceCulture);
            }
        }
        
        public static string strLettori {
            get {
                return ResourceManager.GetString("strLettori", resourceCulture);
            }
        }
        
        public static string strLettoriMaiusc {
            get {
                return ResourceManager.GetString("strLettoriMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The strLettura properties use the section name in capitals as part of the key. The key
        /// text must keep that exact casing, because resource lookup is case-sensitive by default.
        /// </summary>
        public static string strLetturaAREE {
            get {
                return ResourceManager.GetString("strLetturaAREE", resourceCulture);
            }
        }
        
        public static string strLetturaAUTOARMINGS {
            get {
                return ResourceManager.GetString("strLetturaAUTOARMINGS", resourceCulture);
            }
        }
        
        public static string strLetturaAUTOMATISMI {
            get {
                return ResourceManager.GetString("strLetturaAUTOMATISMI", resourceCulture);
            }
        }
        
        public static string strLetturaCENTRALE {
            get {
                return ResourceManager.GetString("strLetturaCENTRALE", resourceCulture);
            }
        }
        
        public static string strLetturaCODICISIA {
            get {
                return ResourceManager.GetString("strLetturaCODICISIA", resourceCulture);
            }
        }
        
        public static string strLetturaECCEZIONI {
            get {
                return ResourceManager.GetString("strLetturaECCEZIONI", resourceCulture);
            }
        }
        
        public static string strLetturaEseguitaConSuccesso {
            get {
                return ResourceManager.GetString("strLetturaEseguitaConSuccesso", resourceCulture);
            }
        }
        
        public static string strLetturaESPANSIONI {
            get {
                return ResourceManager.GetString("strLetturaESPANSIONI", resourceCulture);
            }
        }
        
        public static string strLetturaESPANSIONIRADIO {
            get {
                return ResourceManager.GetString("strLetturaESPANSIONIRADIO", resourceCulture);
            }
        }
        
        public static string strLetturaGUASTI {
            get {
                return ResourceManager.GetString("strLetturaGUASTI", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is kept separate from strLetturaEseguitaConSuccesso, so each outcome can be
        /// worded independently in each culture.
        /// </summary>
        public static string strLetturaInterrottaUtente {
            get {
                return ResourceManager.GetString("strLetturaInterrottaUtente", resourceCulture);
            }
        }
        
        public static string strLetturaLETTORI {
            get {
                return ResourceManager.GetString("strLetturaLETTORI", resourceCulture);
            }
        }
        
        public static string strLetturaLINEE {
            get {
                return ResourceManager.GetString("strLetturaLINEE", resourceCulture);
            }
        }
        
        public static string strLetturaLOGGER {
            get {
                return ResourceManager.GetString("strLetturaLOGGER", resourceCulture);
            }
        }
        
        public static string strLetturaNEXUS {
            get {
                return ResourceManager.GetString("strLetturaNEXUS", resourceCulture);
            }
        }
        
        public static string strLetturaNOTIFICHEUTENZA {
            get {
                return ResourceManager.GetString("strLetturaNOTIFICHEUTENZA", resourceCulture);
            }
        }
        
        public static string strLetturaNOTIFICHEVIGILANZA {
            get {
                return ResourceManager.GetString("strLetturaNOTIFICHEVIGILANZA", resourceCulture);
            }
        }
        
        public static string strLetturaPROFILIUTENTE {
            get {
                return ResourceManager.GetString("strLetturaPROFILIUTENTE", resourceCulture);
            }
        }
        
        public static string strLetturaRADIOCHIAVI {
            get {
                return ResourceManager.GetString("strLetturaRADIOCHIAVI", resourceCulture);
            }
        }
        
        public static string strLetturaRADIOREPEATERS {
            get {
                return ResourceManager.GetString("strLetturaRADIOREPEATERS", resourceCulture);
            }
        }
        
        public static string strLetturaRICEVITORIRADIO {
            get {
                return ResourceManager.GetString("strLetturaRICEVITORIRADIO", resourceCulture);
            }
        }
        
        public static string strLetturaSCENARIATTIVAZIONE {
            get {
                return ResourceManager.GetString("strLetturaSCENARIATTIVAZIONE", resourceCulture);
            }
        }
        
        public static string strLetturaSENSORIERIVELATORI {
            get {
                return ResourceManager.GetString("strLetturaSENSORIERIVELATORI", resourceCulture);
            }
        }
        
        public static string strLetturaSENSORIRADIO {
            get {
                return ResourceManager.GetString("strLetturaSENSORIRADIO", resourceCulture);
            }
        }
        
        public static string strLetturaSIRENE {
            get {
                return ResourceManager.GetString("strLetturaSIRENE", resourceCulture);
            }
        }
        
        public static string strLetturaSIRENERADIO {
            get {
                return ResourceManager.GetString("strLetturaSIRENERADIO", resourceCulture);
            }
        }
        
        public static string strLetturaSTAZIONIVIGILANZA {
            get {
                return ResourceManager.GetString("strLetturaSTAZIONIVIGILANZA", resourceCulture);
            }
        }
        
        public static string strLetturaSTRINGHE {
            get {
                return ResourceManager.GetString("strLetturaSTRINGHE", resourceCulture);
            }
        }
        
        public static string strLetturaTASTIERE {
            get {
                return ResourceManager.GetString("strLetturaTASTIERE", resourceCulture);
            }
        }
        
        public static string strLetturaTIMERS {
            get {
                return ResourceManager.GetString("strLetturaTIMERS", resourceCulture);
            }
        }
        
        public static string strLetturaTIMEZONE {
            get {
                return ResourceManager.GetString("strLetturaTIMEZONE", resourceCulture);
            }
        }
        
        public static string strLetturaUSCITE {
            get {
                return ResourceManager.GetString("strLetturaUSCITE", resourceCulture);
            }
        }
        
        public static string strLetturaUTENTI {
            get {
                return ResourceManager.GetString("strLetturaUTENTI", resourceCulture);
            }
        }
        
        public static string strLetturaZONE {
            get {
                return ResourceManager.GetString("strLetturaZONE", resourceCulture);
            }
        }
        
        public static string strLicenzaAudioDp {
            get {
                return ResourceManager.GetString("strLicenzaAudioDp", resourceCulture);
            }
        }
        
        public static string strLineaMaiusc {
            get {
                return ResourceManager.GetString("strLineaMaiusc", resourceCulture);
            }
        }
        
        public static string strLineeAttivazione {
            get {
                return ResourceManager.GetString("strLineeAttivazione", resourceCulture);
            }
        }
        
        public static string strLineeDiAttivazione {
            get {
                return ResourceManager.GetString("strLineeDiAttivazione", resourceCulture);
            }
        }
        
        public static string strLineeMaiusc {
            get {
                return ResourceManager.GetString("strLineeMaiusc", resourceCulture);
            }
        }
        
        public static string strLingua {
            get {
                return ResourceManager.GetString("strLingua", resourceCulture);
            }
        }
        
        /// <summary>
        /// strLingua2, strLingua3 and strLingua4 each have their own key and their own Maiusc
        /// counterpart. The number is part of the key, not an index computed at run time.
        /// </summary>
        public static string strLingua2 {
            get {
                return ResourceManager.GetString("strLingua2", resourceCulture);
            }
        }
        
        public static string strLingua2Maiusc {
            get {
                return ResourceManager.GetString("strLingua2Maiusc", resourceCulture);
            }
        }
        
        public static string strLingua3 {
            get {
                return ResourceManager.GetString("strLingua3", resourceCulture);
            }
        }
        
        public static string strLingua3Maiusc {
            get {
                return ResourceManager.GetString("strLingua3Maiusc", resourceCulture);
            }
        }
        
        public static string strLingua4 {
            get {
                return ResourceManager.GetString("strLingua4", resourceCulture);
            }
        }
        
        public static string strLingua4Maiusc {
            get {
                return ResourceManager.GetString("strLingua4Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// strLinguaPrincipale and its Maiusc form are looked up separately, so a culture that
        /// supplies only one of them leaves the other to fall back through the resource manager's
        /// parent cultures.
        /// </summary>
        public static string strLinguaPrincipale {
            get {
                return ResourceManager.GetString("strLinguaPrincipale", resourceCulture);
            }
        }
        
        public static string strLinguaPrincipaleMaiusc {
            get {
                return ResourceManager.GetString("strLinguaPrincipaleMaiusc", resourceCulture);
            }
        }
        
        public static string strLingueSistemaDp {
            get {
                return ResourceManager.GetString("strLingueSistemaDp", resourceCulture);
            }
        }
        
        public static string strLinkEthernet {
            get {
                return ResourceManager.GetString("strLinkEthernet", resourceCulture);
            }
        }
        
        public static string strLinkGsm {
            get {
                return ResourceManager.GetString("strLinkGsm", resourceCulture);
            }
        }
        
        public static string strLinkGSMDownMaiusc {
            get {
                return ResourceManager.GetString("strLinkGSMDownMaiusc", resourceCulture);
            }
        }
        
        public static string strLinkMaiusc {
            get {
                return ResourceManager.GetString("strLinkMaiusc", resourceCulture);
            }
        }
        
        public static string strLinkPstn {
            get {
                return ResourceManager.GetString("strLinkPstn", resourceCulture);
            }
        }
        
        public static string strLinkStazioneMonitoraggioDownMaiusc {
            get {
                return ResourceManager.GetString("strLinkStazioneMonitoraggioDownMaiusc", resourceCulture);
            }
        }
        
        public static string strLinkStazioneVigilanza {
            get {
                return ResourceManager.GetString("strLinkStazioneVigilanza", resourceCulture);
            }
        }
        
        public static string strLivello3 {
            get {
                return ResourceManager.GetString("strLivello3", resourceCulture);
            }
        }
        
        public static string strLivelloBatteriaBasso {
            get {
                return ResourceManager.GetString("strLivelloBatteriaBasso", resourceCulture);
            }
        }
        
        public static string strLivelloBatteriaMaiusc {
            get {
                return ResourceManager.GetString("strLivelloBatteriaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The signal-level texts (Assente, Scarso, Medio, Buono, Ottimo) are five independent
        /// keys. This class holds no order or numeric mapping between them; that mapping lives
        /// wherever they are chosen.
        /// </summary>
        public static string strLivelloSegnaleAssente {
            get {
                return ResourceManager.GetString("strLivelloSegnaleAssente", resourceCulture);
            }
        }
        
        public static string strLivelloSegnaleBuono {
            get {
                return ResourceManager.GetString("strLivelloSegnaleBuono", resourceCulture);
            }
        }
        
        public static string strLivelloSegnaleMaiusc {
            get {
                return ResourceManager.GetString("strLivelloSegnaleMaiusc", resourceCulture);
            }
        }
        
        public static string strLivelloSegnaleMedio {
            get {
                return ResourceManager.GetString("strLivelloSegnaleMedio", resourceCulture);
            }
        }
        
        public static string strLivelloSegnaleOttimo {
            get {
                return ResourceManager.GetString("strLivelloSegnaleOttimo", resourceCulture);
            }
        }
        
        public static string strLivelloSegnaleScarso {
            get {
                return ResourceManager.GetString("strLivelloSegnaleScarso", resourceCulture);
            }
        }
        
        public static string strLog {
            get {
                return ResourceManager.GetString("strLog", resourceCulture);
            }
        }
        
        public static string strLogger {
            get {
                return ResourceManager.GetString("strLogger", resourceCulture);
            }
        }
        
        public static string strLoggerMaiusc {
            get {
                return ResourceManager.GetString("strLoggerMaiusc", resourceCulture);
            }
        }
        
        public static string strLogMaiusc {
            get {
                return ResourceManager.GetString("strLogMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// strLogOFF and strLogOffMaiusc differ in casing inside the key itself, so both spellings
        /// must appear exactly as written in the resource file.
        /// </summary>
        public static string strLogOFF {
            get {
                return ResourceManager.GetString("strLogOFF", resourceCulture);
            }
        }
        
        public static string strLogOffMaiusc {
            get {
                return ResourceManager.GetString("strLogOffMaiusc", resourceCulture);
            }
        }
        
        public static string strLogTempoReale {
            get {
                return ResourceManager.GetString("strLogTempoReale", resourceCulture);
            }
        }
        
        public static string strLogTempoRealeMaiusc {
            get {
                return ResourceManager.GetString("strLogTempoRealeMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// Month and weekday names come from the resource file rather than from CultureInfo date
        /// formatting. They follow this program's resource culture, not the system's calendar
        /// names.
        /// </summary>
        public static string strLuglio {
            get {
                return ResourceManager.GetString("strLuglio", resourceCulture);
            }
        }
        
        public static string strLuglioMaiusc {
            get {
                return ResourceManager.GetString("strLuglioMaiusc", resourceCulture);
            }
        }
        
        public static string strLunediMaiusc {
            get {
                return ResourceManager.GetString("strLunediMaiusc", resourceCulture);
            }
        }
        
        public static string strLuogoMaiusc {
            get {
                return ResourceManager.GetString("strLuogoMaiusc", resourceCulture);
            }
        }
        
        public static string strMacroChiaveMaiusc {
            get {
                return ResourceManager.GetString("strMacroChiaveMaiusc", resourceCulture);
            }
        }
        
        public static string strMacroJollyMaiusc {
            get {
                return ResourceManager.GetString("strMacroJollyMaiusc", resourceCulture);
            }
        }
        
        public static string strMacroJollyRiconoscimentoChiave {
            get {
                return ResourceManager.GetString("strMacroJollyRiconoscimentoChiave", resourceCulture);
            }
        }
        
        public static string strMacroJollyRiconoscimentoPin {
            get {
                return ResourceManager.GetString("strMacroJollyRiconoscimentoPin", resourceCulture);
            }
        }
        
        public static string strMacroMaiusc {
            get {
                return ResourceManager.GetString("strMacroMaiusc", resourceCulture);
            }
        }
        
        public static string strMaggio {
            get {
                return ResourceManager.GetString("strMaggio", resourceCulture);
            }
        }
        
        public static string strMaggioMaiusc {
            get {
                return ResourceManager.GetString("strMaggioMaiusc", resourceCulture);
            }
        }
        
        public static string strMalfunzionamentoUscite {
            get {
                return ResourceManager.GetString("strMalfunzionamentoUscite", resourceCulture);
            }
        }
        
        public static string strMancanzaAC {
            get {
                return ResourceManager.GetString("strMancanzaAC", resourceCulture);
            }
        }
        
        public static string strMancanzaAcMaiusc {
            get {
                return ResourceManager.GetString("strMancanzaAcMaiusc", resourceCulture);
            }
        }
        
        public static string strMancanzaAttivita {
            get {
                return ResourceManager.GetString("strMancanzaAttivita", resourceCulture);
            }
        }
        
        public static string strMancanzaAttivitaAreaMaiusc {
            get {
                return ResourceManager.GetString("strMancanzaAttivitaAreaMaiusc", resourceCulture);
            }
        }
        
        public static string strMancanzaComunicazione {
            get {
                return ResourceManager.GetString("strMancanzaComunicazione", resourceCulture);
            }
        }
        
        public static string strManomissioneInAtto {
            get {
                return ResourceManager.GetString("strManomissioneInAtto", resourceCulture);
            }
        }
        
        public static string strManomissioneMaiusc {
            get {
                return ResourceManager.GetString("strManomissioneMaiusc", resourceCulture);
            }
        }
        
        public static string strManomissionePeriferica {
            get {
                return ResourceManager.GetString("strManomissionePeriferica", resourceCulture);
            }
        }
        
        public static string strMantieni {
            get {
                return ResourceManager.GetString("strMantieni", resourceCulture);
            }
        }
        
        public static string strManutenzione {
            get {
                return ResourceManager.GetString("strManutenzione", resourceCulture);
            }
        }
        
        public static string strMappaRadio {
            get {
                return ResourceManager.GetString("strMappaRadio", resourceCulture);
            }
        }
        
        public static string strMartediMaiusc {
            get {
                return ResourceManager.GetString("strMartediMaiusc", resourceCulture);
            }
        }
        
        public static string strMarzo {
            get {
                return ResourceManager.GetString("strMarzo", resourceCulture);
            }
        }
        
        public static string strMarzoMaiusc {
            get {
                return ResourceManager.GetString("strMarzoMaiusc", resourceCulture);
            }
        }
        
        public static string strMascheramento {
            get {
                return ResourceManager.GetString("strMascheramento", resourceCulture);
            }
        }
        
        public static string strMascheramentoMaiusc {
            get {
                return ResourceManager.GetString("strMascheramentoMaiusc", resourceCulture);
            }
        }
        
        public static string strMassimaSensibilita {
            get {
                return ResourceManager.GetString("strMassimaSensibilita", resourceCulture);
            }
        }
        
        /// <summary>
        /// strMDY is a stored string like any other. This class applies no date formatting to it.
        /// </summary>
        public static string strMDY {
            get {
                return ResourceManager.GetString("strMDY", resourceCulture);
            }
        }
        
        public static string strMediaMaiusc {
            get {
                return ResourceManager.GetString("strMediaMaiusc", resourceCulture);
            }
        }
        
        public static string strMediaSensibilita {
            get {
                return ResourceManager.GetString("strMediaSensibilita", resourceCulture);
            }
        }
        
        public static string strMedioMaiusc {
            get {
                return ResourceManager.GetString("strMedioMaiusc", resourceCulture);
            }
        }
        
        public static string strMemorieAllarmeCancellate {
            get {
                return ResourceManager.GetString("strMemorieAllarmeCancellate", resourceCulture);
            }
        }
        
        public static string strMemorieSabotaggioGuastiCancellate {
            get {
                return ResourceManager.GetString("strMemorieSabotaggioGuastiCancellate", resourceCulture);
            }
        }
        
        public static string strMemsMaiusc {
            get {
                return ResourceManager.GetString("strMemsMaiusc", resourceCulture);
            }
        }
        
        public static string strMenoRecenteMaiusc {
            get {
                return ResourceManager.GetString("strMenoRecenteMaiusc", resourceCulture);
            }
        }
        
        public static string strMercolediMaiusc {
            get {
                return ResourceManager.GetString("strMercolediMaiusc", resourceCulture);
            }
        }
        
        public static string strMese {
            get {
                return ResourceManager.GetString("strMese", resourceCulture);
            }
        }
        
        public static string strMeseCorrenteMaiusc {
            get {
                return ResourceManager.GetString("strMeseCorrenteMaiusc", resourceCulture);
            }
        }
        
        public static string strMeseMaiusc {
            get {
                return ResourceManager.GetString("strMeseMaiusc", resourceCulture);
            }
        }
        
        public static string strMeseStartMaiusc {
            get {
                return ResourceManager.GetString("strMeseStartMaiusc", resourceCulture);
            }
        }
        
        public static string strMeseStopMaiusc {
            get {
                return ResourceManager.GetString("strMeseStopMaiusc", resourceCulture);
            }
        }
        
        public static string strMicroBOOT {
            get {
                return ResourceManager.GetString("strMicroBOOT", resourceCulture);
            }
        }
        
        public static string strMigra {
            get {
                return ResourceManager.GetString("strMigra", resourceCulture);
            }
        }
        
        public static string strMigraImpianto {
            get {
                return ResourceManager.GetString("strMigraImpianto", resourceCulture);
            }
        }
        
        public static string strMigrazioneImpiantoUpgradeCentrale {
            get {
                return ResourceManager.GetString("strMigrazioneImpiantoUpgradeCentrale", resourceCulture);
            }
        }
        
        public static string strMin {
            get {
                return ResourceManager.GetString("strMin", resourceCulture);
            }
        }
        
        public static string strMinimaSensibilita {
            get {
                return ResourceManager.GetString("strMinimaSensibilita", resourceCulture);
            }
        }
        
        public static string strMinuti {
            get {
                return ResourceManager.GetString("strMinuti", resourceCulture);
            }
        }
        
        public static string strMMaiusc {
            get {
                return ResourceManager.GetString("strMMaiusc", resourceCulture);
            }
        }
        
        public static string strModalitaInserimentoMaiusc {
            get {
                return ResourceManager.GetString("strModalitaInserimentoMaiusc", resourceCulture);
            }
        }
        
        public static string strModbus {
            get {
                return ResourceManager.GetString("strModbus", resourceCulture);
            }
        }
        
        public static string strModbusMaiusc {
            get {
                return ResourceManager.GetString("strModbusMaiusc", resourceCulture);
            }
        }
        
        public static string strModello {
            get {
                return ResourceManager.GetString("strModello", resourceCulture);
            }
        }
        
        public static string strModelloMaiusc {
            get {
                return ResourceManager.GetString("strModelloMaiusc", resourceCulture);
            }
        }
        
        public static string strModifica {
            get {
                return ResourceManager.GetString("strModifica", resourceCulture);
            }
        }
        
        public static string strModificaAutoinserimentoMaiusc {
            get {
                return ResourceManager.GetString("strModificaAutoinserimentoMaiusc", resourceCulture);
            }
        }
        
        public static string strModificaAutomatismoMaiusc {
            get {
                return ResourceManager.GetString("strModificaAutomatismoMaiusc", resourceCulture);
            }
        }
        
        public static string strModificaAutorizzazioni {
            get {
                return ResourceManager.GetString("strModificaAutorizzazioni", resourceCulture);
            }
        }
        
        public static string strModificaDatiFunzionamento {
            get {
                return ResourceManager.GetString("strModificaDatiFunzionamento", resourceCulture);
            }
        }
        
        public static string strModificaDatiSistema {
            get {
                return ResourceManager.GetString("strModificaDatiSistema", resourceCulture);
            }
        }
        
        public static string strModificaGruppoMaiusc {
            get {
                return ResourceManager.GetString("strModificaGruppoMaiusc", resourceCulture);
            }
        }
        
        public static string strModificaPropriDatiUtente {
            get {
                return ResourceManager.GetString("strModificaPropriDatiUtente", resourceCulture);
            }
        }
        
        public static string strModificaSelezioneNumerica {
            get {
                return ResourceManager.GetString("strModificaSelezioneNumerica", resourceCulture);
            }
        }
        
        public static string strModificaTimerMaiusc {
            get {
                return ResourceManager.GetString("strModificaTimerMaiusc", resourceCulture);
            }
        }
        
        public static string strModificatoCodiceUtente {
            get {
                return ResourceManager.GetString("strModificatoCodiceUtente", resourceCulture);
            }
        }
        
        public static string strModificaTriggerMaiusc {
            get {
                return ResourceManager.GetString("strModificaTriggerMaiusc", resourceCulture);
            }
        }
        
        public static string strModo {
            get {
                return ResourceManager.GetString("strModo", resourceCulture);
            }
        }
        
        public static string strMonitor {
            get {
                return ResourceManager.GetString("strMonitor", resourceCulture);
            }
        }
        
        public static string strMonitoraggio {
            get {
                return ResourceManager.GetString("strMonitoraggio", resourceCulture);
            }
        }
        
        public static string strMonitorAree {
            get {
                return ResourceManager.GetString("strMonitorAree", resourceCulture);
            }
        }
        
        public static string strMonitorAttivita {
            get {
                return ResourceManager.GetString("strMonitorAttivita", resourceCulture);
            }
        }
        
        public static string strMonitorAttivitaMaiusc {
            get {
                return ResourceManager.GetString("strMonitorAttivitaMaiusc", resourceCulture);
            }
        }
        
        public static string strMonitorGuasti {
            get {
                return ResourceManager.GetString("strMonitorGuasti", resourceCulture);
            }
        }
        
        public static string strMonitorMaiusc {
            get {
                return ResourceManager.GetString("strMonitorMaiusc", resourceCulture);
            }
        }
        
        public static string strMonitorZone {
            get {
                return ResourceManager.GetString("strMonitorZone", resourceCulture);
            }
        }
        
        public static string strMorsettoMaiusc {
            get {
                return ResourceManager.GetString("strMorsettoMaiusc", resourceCulture);
            }
        }
        
        public static string strNBSegnaleSabotaggio {
            get {
                return ResourceManager.GetString("strNBSegnaleSabotaggio", resourceCulture);
            }
        }
        
        /// <summary>
        /// strnByK and strnByX begin with a lower-case letter after str. The key must keep that
        /// casing to match the entry.
        /// </summary>
        public static string strnByK {
            get {
                return ResourceManager.GetString("strnByK", resourceCulture);
            }
        }
        
        public static string strnByX {
            get {
                return ResourceManager.GetString("strnByX", resourceCulture);
            }
        }
        
        public static string strNCMaiusc {
            get {
                return ResourceManager.GetString("strNCMaiusc", resourceCulture);
            }
        }
        
        public static string strNecessarioEliminareDispositivoViaRadio {
            get {
                return ResourceManager.GetString("strNecessarioEliminareDispositivoViaRadio", resourceCulture);
            }
        }
        
        public static string strNecessarioEliminareDispRadio {
            get {
                return ResourceManager.GetString("strNecessarioEliminareDispRadio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name ends in an underscore but the lookup key has a space in that position,
        /// because a C# identifier cannot hold a space. Renaming the entry in the resource file
        /// means changing this literal by hand. The compiler cannot check the key, so a mismatch
        /// only shows up at run time, when GetString returns null.
        /// </summary>
        public static string strNecessarioServizioPerCanaleTrasmissione_eventi {
            get {
                // This key is the one lookup in the class whose text differs from the property
                // name. Search for it with the space, not the underscore.
                return ResourceManager.GetString("strNecessarioServizioPerCanaleTrasmissione eventi", resourceCulture);
            }
        }
        
        public static string strNessunaAttivitaNellArea {
            get {
                return ResourceManager.GetString("strNessunaAttivitaNellArea", resourceCulture);
            }
        }
        
        public static string strNessunaMaiusc {
            get {
                return ResourceManager.GetString("strNessunaMaiusc", resourceCulture);
            }
        }
        
        public static string strNessunaModificaSelezione {
            get {
                return ResourceManager.GetString("strNessunaModificaSelezione", resourceCulture);
            }
        }
        
        public static string strNessunDatoDisponibileLettura {
            get {
                return ResourceManager.GetString("strNessunDatoDisponibileLettura", resourceCulture);
            }
        }
        
        public static string strNessunGuastoPresenteMaiusc {
            get {
                return ResourceManager.GetString("strNessunGuastoPresenteMaiusc", resourceCulture);
            }
        }
        
        public static string strNessunoMaiusc {
            get {
                return ResourceManager.GetString("strNessunoMaiusc", resourceCulture);
            }
        }
        
        public static string strNetworking {
            get {
                return ResourceManager.GetString("strNetworking", resourceCulture);
            }
        }
        
        public static string strNetworkingMaiusc {
            get {
                return ResourceManager.GetString("strNetworkingMaiusc", resourceCulture);
            }
        }
        
        public static string strNexus {
            get {
                return ResourceManager.GetString("strNexus", resourceCulture);
            }
        }
        
        public static string strNexusMaiusc {
            get {
                return ResourceManager.GetString("strNexusMaiusc", resourceCulture);
            }
        }
        
        public static string strNoComunicaz {
            get {
                return ResourceManager.GetString("strNoComunicaz", resourceCulture);
            }
        }
        
        public static string strNoMaiusc {
            get {
                return ResourceManager.GetString("strNoMaiusc", resourceCulture);
            }
        }
        
        public static string strNomeCentrale {
            get {
                return ResourceManager.GetString("strNomeCentrale", resourceCulture);
            }
        }
        
        public static string strNomeDellImpianto {
            get {
                return ResourceManager.GetString("strNomeDellImpianto", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four partial-arming name entries A to D are separate keys. Supporting a further
        /// letter needs a new resource entry and a new property here.
        /// </summary>
        public static string strNomeInserimentoParzialeA {
            get {
                return ResourceManager.GetString("strNomeInserimentoParzialeA", resourceCulture);
            }
        }
        
        public static string strNomeInserimentoParzialeB {
            get {
                return ResourceManager.GetString("strNomeInserimentoParzialeB", resourceCulture);
            }
        }
        
        public static string strNomeInserimentoParzialeC {
            get {
                return ResourceManager.GetString("strNomeInserimentoParzialeC", resourceCulture);
            }
        }
        
        public static string strNomeInserimentoParzialeD {
            get {
                return ResourceManager.GetString("strNomeInserimentoParzialeD", resourceCulture);
            }
        }
        
        public static string strNomeMaiusc {
            get {
                return ResourceManager.GetString("strNomeMaiusc", resourceCulture);
            }
        }
        
        public static string strNomeOperatoreMaiusc {
            get {
                return ResourceManager.GetString("strNomeOperatoreMaiusc", resourceCulture);
            }
        }
        
        public static string strNomiInserimentiParzialiMaiusc {
            get {
                return ResourceManager.GetString("strNomiInserimentiParzialiMaiusc", resourceCulture);
            }
        }
        
        public static string strNonApplicato {
            get {
                return ResourceManager.GetString("strNonApplicato", resourceCulture);
            }
        }
        
        public static string strNonArruolata {
            get {
                return ResourceManager.GetString("strNonArruolata", resourceCulture);
            }
        }
        
        public static string strNonAttivareStayMaiusc {
            get {
                return ResourceManager.GetString("strNonAttivareStayMaiusc", resourceCulture);
            }
        }
        
        public static string strNonEscludibile {
            get {
                return ResourceManager.GetString("strNonEscludibile", resourceCulture);
            }
        }
        
        public static string strNonPermesso {
            get {
                return ResourceManager.GetString("strNonPermesso", resourceCulture);
            }
        }
        
        public static string strNonPermessoRichiedereAutorizzazioneUtente {
            get {
                return ResourceManager.GetString("strNonPermessoRichiedereAutorizzazioneUtente", resourceCulture);
            }
        }
        
        public static string strNonProgrammatoMaiusc {
            get {
                return ResourceManager.GetString("strNonProgrammatoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is distinct from strNonProgrammatoMaiusc, and each one resolves on its own.
        /// </summary>
        public static string strNonProgrammatoTuttiMaiusc {
            get {
                return ResourceManager.GetString("strNonProgrammatoTuttiMaiusc", resourceCulture);
            }
        }
        
        public static string strNonSiAttiva {
            get {
                return ResourceManager.GetString("strNonSiAttiva", resourceCulture);
            }
        }
        
        public static string strNonUsataMaiusc {
            get {
                return ResourceManager.GetString("strNonUsataMaiusc", resourceCulture);
            }
        }
        
        public static string strNoPressioneLungaTelecomando {
            get {
                return ResourceManager.GetString("strNoPressioneLungaTelecomando", resourceCulture);
            }
        }
        
        public static string strNormalmenteApertoMaiusc {
            get {
                return ResourceManager.GetString("strNormalmenteApertoMaiusc", resourceCulture);
            }
        }
        
        public static string strNormalmenteChiusoMaiusc {
            get {
                return ResourceManager.GetString("strNormalmenteChiusoMaiusc", resourceCulture);
            }
        }
        
        public static string strNormativa {
            get {
                return ResourceManager.GetString("strNormativa", resourceCulture);
            }
        }
        
        public static string strNormativaApplicataMaiusc {
            get {
                return ResourceManager.GetString("strNormativaApplicataMaiusc", resourceCulture);
            }
        }
        
        public static string strNormativaMaiusc {
            get {
                return ResourceManager.GetString("strNormativaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The strNoSabotaggio variants are separate entries. The shorter key is not a prefix that
        /// the lookup falls back to.
        /// </summary>
        public static string strNoSabotaggio {
            get {
                return ResourceManager.GetString("strNoSabotaggio", resourceCulture);
            }
        }
        
        public static string strNoSabotaggioAntiapertura {
            get {
                return ResourceManager.GetString("strNoSabotaggioAntiapertura", resourceCulture);
            }
        }
        
        public static string strNoSabotaggioAntischiuma {
            get {
                return ResourceManager.GetString("strNoSabotaggioAntischiuma", resourceCulture);
            }
        }
        
        public static string strNoSabotaggioTermico {
            get {
                return ResourceManager.GetString("strNoSabotaggioTermico", resourceCulture);
            }
        }
        
        public static string strNoSirenaInternaManomissione {
            get {
                return ResourceManager.GetString("strNoSirenaInternaManomissione", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, this returns null if no resource file in the fallback chain
        /// defines the key. Callers that concatenate or measure the text should expect that case.
        /// </summary>
        public static string strNoteLegali {
            get {
                return ResourceManager.GetString("strNoteLegali", resourceCulture);
            }
        }
    }
}
