namespace View.Properties {
    public partial class Resources {

        public static string strNoteMaiusc {
            get {
                return ResourceManager.GetString("strNoteMaiusc", resourceCulture);
            }
        }
        
        public static string strNoteVersione {
            get {
                return ResourceManager.GetString("strNoteVersione", resourceCulture);
            }
        }
        
        public static string strNotifica {
            get {
                return ResourceManager.GetString("strNotifica", resourceCulture);
            }
        }
        
        public static string strNotificaMaiusc {
            get {
                return ResourceManager.GetString("strNotificaMaiusc", resourceCulture);
            }
        }
        
        public static string strNotificaTempoReale {
            get {
                return ResourceManager.GetString("strNotificaTempoReale", resourceCulture);
            }
        }
        
        public static string strNotificheAnalogicheVigilanza {
            get {
                return ResourceManager.GetString("strNotificheAnalogicheVigilanza", resourceCulture);
            }
        }
        
        public static string strNotificheDatiVigilanza {
            get {
                return ResourceManager.GetString("strNotificheDatiVigilanza", resourceCulture);
            }
        }
        
        public static string strNotificheUtenza {
            get {
                return ResourceManager.GetString("strNotificheUtenza", resourceCulture);
            }
        }
        
        public static string strNotificheVigilanza {
            get {
                return ResourceManager.GetString("strNotificheVigilanza", resourceCulture);
            }
        }
        
        public static string strNovembre {
            get {
                return ResourceManager.GetString("strNovembre", resourceCulture);
            }
        }
        
        public static string strNovembreMaiusc {
            get {
                return ResourceManager.GetString("strNovembreMaiusc", resourceCulture);
            }
        }
        
        public static string strNumeroCifreCodice {
            get {
                return ResourceManager.GetString("strNumeroCifreCodice", resourceCulture);
            }
        }
        
        public static string strNumeroCifreTestaSelezione {
            get {
                return ResourceManager.GetString("strNumeroCifreTestaSelezione", resourceCulture);
            }
        }
        
        public static string strNumeroClienteMaiusc {
            get {
                return ResourceManager.GetString("strNumeroClienteMaiusc", resourceCulture);
            }
        }
        
        public static string strNumeroMassimoAttivazioniSabotaggiCentrale {
            get {
                return ResourceManager.GetString("strNumeroMassimoAttivazioniSabotaggiCentrale", resourceCulture);
            }
        }
        
        public static string strNumeroMassimoRitrasmissioniSIAIP {
            get {
                return ResourceManager.GetString("strNumeroMassimoRitrasmissioniSIAIP", resourceCulture);
            }
        }
        
        public static string strNumeroMaxRichiamateVocali {
            get {
                return ResourceManager.GetString("strNumeroMaxRichiamateVocali", resourceCulture);
            }
        }
        
        public static string strNumeroMobileMaiusc {
            get {
                return ResourceManager.GetString("strNumeroMobileMaiusc", resourceCulture);
            }
        }
        
        public static string strNumeroRicevitoreMaiusc {
            get {
                return ResourceManager.GetString("strNumeroRicevitoreMaiusc", resourceCulture);
            }
        }
        
        public static string strNumeroSeriale {
            get {
                return ResourceManager.GetString("strNumeroSeriale", resourceCulture);
            }
        }
        
        public static string strNumeroSerialeMaiusc {
            get {
                return ResourceManager.GetString("strNumeroSerialeMaiusc", resourceCulture);
            }
        }
        
        public static string strNuova {
            get {
                return ResourceManager.GetString("strNuova", resourceCulture);
            }
        }
        
        public static string strNuova_Espansione {
            get {
                return ResourceManager.GetString("strNuova Espansione", resourceCulture);
            }
        }
        
        public static string strNuovaArea {
            get {
                return ResourceManager.GetString("strNuovaArea", resourceCulture);
            }
        }
        
        public static string strNuovaEccezione {
            get {
                return ResourceManager.GetString("strNuovaEccezione", resourceCulture);
            }
        }
        
        public static string strNuovaLineaAttivazione {
            get {
                return ResourceManager.GetString("strNuovaLineaAttivazione", resourceCulture);
            }
        }
        
        public static string strNuovaMaiusc {
            get {
                return ResourceManager.GetString("strNuovaMaiusc", resourceCulture);
            }
        }
        
        public static string strNuovaNotifica {
            get {
                return ResourceManager.GetString("strNuovaNotifica", resourceCulture);
            }
        }
        
        public static string strNuovaRadioChiave {
            get {
                return ResourceManager.GetString("strNuovaRadioChiave", resourceCulture);
            }
        }
        
        public static string strNuovaSirena {
            get {
                return ResourceManager.GetString("strNuovaSirena", resourceCulture);
            }
        }
        
        public static string strNuovaSirenaRadio {
            get {
                return ResourceManager.GetString("strNuovaSirenaRadio", resourceCulture);
            }
        }
        
        public static string strNuovaStazione {
            get {
                return ResourceManager.GetString("strNuovaStazione", resourceCulture);
            }
        }
        
        public static string strNuovaTastiera {
            get {
                return ResourceManager.GetString("strNuovaTastiera", resourceCulture);
            }
        }
        
        public static string strNuovaUscita {
            get {
                return ResourceManager.GetString("strNuovaUscita", resourceCulture);
            }
        }
        
        public static string strNuovaZona {
            get {
                return ResourceManager.GetString("strNuovaZona", resourceCulture);
            }
        }
        
        public static string strNuovo {
            get {
                return ResourceManager.GetString("strNuovo", resourceCulture);
            }
        }
        
        public static string strNuovoAutoarming {
            get {
                return ResourceManager.GetString("strNuovoAutoarming", resourceCulture);
            }
        }
        
        public static string strNuovoAutomatismo {
            get {
                return ResourceManager.GetString("strNuovoAutomatismo", resourceCulture);
            }
        }
        
        public static string strNuovoImpianto {
            get {
                return ResourceManager.GetString("strNuovoImpianto", resourceCulture);
            }
        }
        
        public static string strNuovoImpiantoMaiusc {
            get {
                return ResourceManager.GetString("strNuovoImpiantoMaiusc", resourceCulture);
            }
        }
        
        public static string strNuovoLettore {
            get {
                return ResourceManager.GetString("strNuovoLettore", resourceCulture);
            }
        }
        
        public static string strNuovoNexus {
            get {
                return ResourceManager.GetString("strNuovoNexus", resourceCulture);
            }
        }
        
        public static string strNuovoProfilo {
            get {
                return ResourceManager.GetString("strNuovoProfilo", resourceCulture);
            }
        }
        
        public static string strNuovoRicevitoreRadio {
            get {
                return ResourceManager.GetString("strNuovoRicevitoreRadio", resourceCulture);
            }
        }
        
        public static string strNuovoRipetitore {
            get {
                return ResourceManager.GetString("strNuovoRipetitore", resourceCulture);
            }
        }
        
        public static string strNuovoScenarioAttivazione {
            get {
                return ResourceManager.GetString("strNuovoScenarioAttivazione", resourceCulture);
            }
        }
        
        public static string strNuovoSensore {
            get {
                return ResourceManager.GetString("strNuovoSensore", resourceCulture);
            }
        }
        
        public static string strNuovoTimerMaiusc {
            get {
                return ResourceManager.GetString("strNuovoTimerMaiusc", resourceCulture);
            }
        }
        
        public static string strNuovoTriggerMaiusc {
            get {
                return ResourceManager.GetString("strNuovoTriggerMaiusc", resourceCulture);
            }
        }
        
        public static string strNuovoUtente {
            get {
                return ResourceManager.GetString("strNuovoUtente", resourceCulture);
            }
        }
        
        public static string strOC1 {
            get {
                return ResourceManager.GetString("strOC1", resourceCulture);
            }
        }
        
        public static string strOC2 {
            get {
                return ResourceManager.GetString("strOC2", resourceCulture);
            }
        }
        
        public static string strOFF {
            get {
                return ResourceManager.GetString("strOFF", resourceCulture);
            }
        }
        
        public static string strOggiMaiusc {
            get {
                return ResourceManager.GetString("strOggiMaiusc", resourceCulture);
            }
        }
        
        public static string strOK {
            get {
                return ResourceManager.GetString("strOK", resourceCulture);
            }
        }
        
        public static string strOnMaiusc {
            get {
                return ResourceManager.GetString("strOnMaiusc", resourceCulture);
            }
        }
        
        public static string strOperazioneAggiornamentoFWSenzaAutorizzazioneUtente {
            get {
                return ResourceManager.GetString("strOperazioneAggiornamentoFWSenzaAutorizzazioneUtente", resourceCulture);
            }
        }
        
        public static string strOperazioneEffettuare {
            get {
                return ResourceManager.GetString("strOperazioneEffettuare", resourceCulture);
            }
        }
        
        public static string strOperazioneNonConsentita {
            get {
                return ResourceManager.GetString("strOperazioneNonConsentita", resourceCulture);
            }
        }
        
        public static string strOperazioneProgrammazioneInstallatoreFuoriSessioneProgrammazione {
            get {
                return ResourceManager.GetString("strOperazioneProgrammazioneInstallatoreFuoriSessioneProgrammazione", resourceCulture);
            }
        }
        
        public static string strOperazioneUtenteVietata {
            get {
                return ResourceManager.GetString("strOperazioneUtenteVietata", resourceCulture);
            }
        }
        
        public static string strOpzioni {
            get {
                return ResourceManager.GetString("strOpzioni", resourceCulture);
            }
        }
        
        public static string strOpzioniGeneriche {
            get {
                return ResourceManager.GetString("strOpzioniGeneriche", resourceCulture);
            }
        }
        
        public static string strOpzioniGenericheMaiusc {
            get {
                return ResourceManager.GetString("strOpzioniGenericheMaiusc", resourceCulture);
            }
        }
        
        public static string strOpzioniMaiusc {
            get {
                return ResourceManager.GetString("strOpzioniMaiusc", resourceCulture);
            }
        }
        
        public static string strOpzioniRadioMaiusc {
            get {
                return ResourceManager.GetString("strOpzioniRadioMaiusc", resourceCulture);
            }
        }
        
        public static string strOre {
            get {
                return ResourceManager.GetString("strOre", resourceCulture);
            }
        }
        
        public static string strOre24Maiusc {
            get {
                return ResourceManager.GetString("strOre24Maiusc", resourceCulture);
            }
        }
        
        public static string strOreMaiusc {
            get {
                return ResourceManager.GetString("strOreMaiusc", resourceCulture);
            }
        }
        
        public static string strOrMaiusc {
            get {
                return ResourceManager.GetString("strOrMaiusc", resourceCulture);
            }
        }
        
        public static string strOscuramentoRadio {
            get {
                return ResourceManager.GetString("strOscuramentoRadio", resourceCulture);
            }
        }
        
        public static string strOscuramentoRadioMaiusc {
            get {
                return ResourceManager.GetString("strOscuramentoRadioMaiusc", resourceCulture);
            }
        }
        
        public static string strOttobre {
            get {
                return ResourceManager.GetString("strOttobre", resourceCulture);
            }
        }
        
        public static string strOttobreMaiusc {
            get {
                return ResourceManager.GetString("strOttobreMaiusc", resourceCulture);
            }
        }
        
        public static string strPacchettoGeneratoCorrettamente {
            get {
                return ResourceManager.GetString("strPacchettoGeneratoCorrettamente", resourceCulture);
            }
        }
        
        public static string strPacchettoGeneratoCorrettamente_ {
            get {
                return ResourceManager.GetString("strPacchettoGeneratoCorrettamente.", resourceCulture);
            }
        }
        
        public static string strPacchettoInviatoCorrettamenteCentrale {
            get {
                return ResourceManager.GetString("strPacchettoInviatoCorrettamenteCentrale", resourceCulture);
            }
        }
        
        public static string strPacchettoInviatoCorrettamenteCentrale_ {
            get {
                return ResourceManager.GetString("strPacchettoInviatoCorrettamenteCentrale.", resourceCulture);
            }
        }
        
        public static string strPanico {
            get {
                return ResourceManager.GetString("strPanico", resourceCulture);
            }
        }
        
        public static string strPanicoMaiusc {
            get {
                return ResourceManager.GetString("strPanicoMaiusc", resourceCulture);
            }
        }
        
        public static string strParametriAllarmeMaiusc {
            get {
                return ResourceManager.GetString("strParametriAllarmeMaiusc", resourceCulture);
            }
        }
        
        public static string strParametriCentrale {
            get {
                return ResourceManager.GetString("strParametriCentrale", resourceCulture);
            }
        }
        
        public static string strParametriErrati {
            get {
                return ResourceManager.GetString("strParametriErrati", resourceCulture);
            }
        }
        
        public static string strParametriSensoreMaiusc {
            get {
                return ResourceManager.GetString("strParametriSensoreMaiusc", resourceCulture);
            }
        }
        
        public static string strParametriTramissioneMaiusc {
            get {
                return ResourceManager.GetString("strParametriTramissioneMaiusc", resourceCulture);
            }
        }
        
        public static string strParzialeA {
            get {
                return ResourceManager.GetString("strParzialeA", resourceCulture);
            }
        }
        
        public static string strParzialeAMaiusc {
            get {
                return ResourceManager.GetString("strParzialeAMaiusc", resourceCulture);
            }
        }
        
        public static string strParzialeB {
            get {
                return ResourceManager.GetString("strParzialeB", resourceCulture);
            }
        }
        
        public static string strParzialeBMaiusc {
            get {
                return ResourceManager.GetString("strParzialeBMaiusc", resourceCulture);
            }
        }
        
        public static string strParzialeC {
            get {
                return ResourceManager.GetString("strParzialeC", resourceCulture);
            }
        }
        
        public static string strParzialeCMaiusc {
            get {
                return ResourceManager.GetString("strParzialeCMaiusc", resourceCulture);
            }
        }
        
        public static string strParzialeD {
            get {
                return ResourceManager.GetString("strParzialeD", resourceCulture);
            }
        }
        
        public static string strParzialeDMaiusc {
            get {
                return ResourceManager.GetString("strParzialeDMaiusc", resourceCulture);
            }
        }
        
        public static string strParzialeMaiusc {
            get {
                return ResourceManager.GetString("strParzialeMaiusc", resourceCulture);
            }
        }
        
        public static string strParzializzazioniMaiusc {
            get {
                return ResourceManager.GetString("strParzializzazioniMaiusc", resourceCulture);
            }
        }
        
        public static string strPasswordDDNS {
            get {
                return ResourceManager.GetString("strPasswordDDNS", resourceCulture);
            }
        }
        
        public static string strPasswordDDNSMaiusc {
            get {
                return ResourceManager.GetString("strPasswordDDNSMaiusc", resourceCulture);
            }
        }
        
        public static string strPercorso {
            get {
                return ResourceManager.GetString("strPercorso", resourceCulture);
            }
        }
        
        public static string strPercorsoMaiusc {
            get {
                return ResourceManager.GetString("strPercorsoMaiusc", resourceCulture);
            }
        }
        
        public static string strPerditaAlimentazionePrimariaMaiusc {
            get {
                return ResourceManager.GetString("strPerditaAlimentazionePrimariaMaiusc", resourceCulture);
            }
        }
        
        public static string strPerditaDataOra {
            get {
                return ResourceManager.GetString("strPerditaDataOra", resourceCulture);
            }
        }
        
        public static string strPerditaDataOraMaiusc {
            get {
                return ResourceManager.GetString("strPerditaDataOraMaiusc", resourceCulture);
            }
        }
        
        public static string strPerifericaMaiusc {
            get {
                return ResourceManager.GetString("strPerifericaMaiusc", resourceCulture);
            }
        }
        
        public static string strPerifericheBus {
            get {
                return ResourceManager.GetString("strPerifericheBus", resourceCulture);
            }
        }
        
        public static string strPerifericheCablate {
            get {
                return ResourceManager.GetString("strPerifericheCablate", resourceCulture);
            }
        }
        
        public static string strPerifericheFilari {
            get {
                return ResourceManager.GetString("strPerifericheFilari", resourceCulture);
            }
        }
        
        public static string strPerifericheRadio {
            get {
                return ResourceManager.GetString("strPerifericheRadio", resourceCulture);
            }
        }
        
        public static string strPerifericheRadioMaiusc {
            get {
                return ResourceManager.GetString("strPerifericheRadioMaiusc", resourceCulture);
            }
        }
        
        public static string strPerifericheSuBusMaiusc {
            get {
                return ResourceManager.GetString("strPerifericheSuBusMaiusc", resourceCulture);
            }
        }
        
        public static string strPeriodoDiagnosticaComunicazioneFissa {
            get {
                return ResourceManager.GetString("strPeriodoDiagnosticaComunicazioneFissa", resourceCulture);
            }
        }
        
        public static string strPeriodoDiagnosticaComunicazioneMobile {
            get {
                return ResourceManager.GetString("strPeriodoDiagnosticaComunicazioneMobile", resourceCulture);
            }
        }
        
        public static string strPeriodoKeepAliveKNX {
            get {
                return ResourceManager.GetString("strPeriodoKeepAliveKNX", resourceCulture);
            }
        }
        
        public static string strPeriodoKeepAliveKNXMaiusc {
            get {
                return ResourceManager.GetString("strPeriodoKeepAliveKNXMaiusc", resourceCulture);
            }
        }
        
        public static string strPeriodoPollingKNX {
            get {
                return ResourceManager.GetString("strPeriodoPollingKNX", resourceCulture);
            }
        }
        
        public static string strPeriodoPollingKNXMaiusc {
            get {
                return ResourceManager.GetString("strPeriodoPollingKNXMaiusc", resourceCulture);
            }
        }
        
        public static string strPermettiSincronizzazioneSiaip {
            get {
                return ResourceManager.GetString("strPermettiSincronizzazioneSiaip", resourceCulture);
            }
        }
        
        public static string strPersonalizzazioneDescrizioniInserimentiParziali {
            get {
                return ResourceManager.GetString("strPersonalizzazioneDescrizioniInserimentiParziali", resourceCulture);
            }
        }
        
        public static string strPhi {
            get {
                return ResourceManager.GetString("strPhi", resourceCulture);
            }
        }
        
        public static string strPin {
            get {
                return ResourceManager.GetString("strPin", resourceCulture);
            }
        }
        
        public static string strPinChiaveRiconosciuta {
            get {
                return ResourceManager.GetString("strPinChiaveRiconosciuta", resourceCulture);
            }
        }
        
        public static string strPinMaiusc {
            get {
                return ResourceManager.GetString("strPinMaiusc", resourceCulture);
            }
        }
        
        public static string strPippo {
            get {
                return ResourceManager.GetString("strPippo", resourceCulture);
            }
        }
        
        public static string strPippo2 {
            get {
                return ResourceManager.GetString("strPippo2", resourceCulture);
            }
        }
        
        public static string strPirMaiusc {
            get {
                return ResourceManager.GetString("strPirMaiusc", resourceCulture);
            }
        }
        
        public static string strPirMicrowaveMaiusc {
            get {
                return ResourceManager.GetString("strPirMicrowaveMaiusc", resourceCulture);
            }
        }
        
        public static string strPorta {
            get {
                return ResourceManager.GetString("strPorta", resourceCulture);
            }
        }
        
        public static string strPorta2Maiusc {
            get {
                return ResourceManager.GetString("strPorta2Maiusc", resourceCulture);
            }
        }
        
        public static string strPortaCom {
            get {
                return ResourceManager.GetString("strPortaCom", resourceCulture);
            }
        }
        
        public static string strPortaComMaiusc {
            get {
                return ResourceManager.GetString("strPortaComMaiusc", resourceCulture);
            }
        }
        
        public static string strPortaKNX {
            get {
                return ResourceManager.GetString("strPortaKNX", resourceCulture);
            }
        }
        
        public static string strPortaKNXMaiusc {
            get {
                return ResourceManager.GetString("strPortaKNXMaiusc", resourceCulture);
            }
        }
        
        public static string strPortaMaiusc {
            get {
                return ResourceManager.GetString("strPortaMaiusc", resourceCulture);
            }
        }
        
        public static string strPortaModbus {
            get {
                return ResourceManager.GetString("strPortaModbus", resourceCulture);
            }
        }
        
        public static string strPortaModbusMaiusc {
            get {
                return ResourceManager.GetString("strPortaModbusMaiusc", resourceCulture);
            }
        }
        
        public static string strPortogheseMaiusc {
            get {
                return ResourceManager.GetString("strPortogheseMaiusc", resourceCulture);
            }
        }
        
        public static string strPreallarmeTastiera {
            get {
                return ResourceManager.GetString("strPreallarmeTastiera", resourceCulture);
            }
        }
        
        public static string strPreallarmeTastieraMaiusc {
            get {
                return ResourceManager.GetString("strPreallarmeTastieraMaiusc", resourceCulture);
            }
        }
        
        public static string strPrefissoClienteMaiusc {
            get {
                return ResourceManager.GetString("strPrefissoClienteMaiusc", resourceCulture);
            }
        }
        
        public static string strPrefissoTelefonico {
            get {
                return ResourceManager.GetString("strPrefissoTelefonico", resourceCulture);
            }
        }
        
        public static string strPrefissoTelefonicoMaiusc {
            get {
                return ResourceManager.GetString("strPrefissoTelefonicoMaiusc", resourceCulture);
            }
        }
        
        public static string strPrensenzaZoneEscluseMaiusc {
            get {
                return ResourceManager.GetString("strPrensenzaZoneEscluseMaiusc", resourceCulture);
            }
        }
        
        public static string strPresente {
            get {
                return ResourceManager.GetString("strPresente", resourceCulture);
            }
        }
        
        public static string strPresenzaMemorieAllarmeMaiusc {
            get {
                return ResourceManager.GetString("strPresenzaMemorieAllarmeMaiusc", resourceCulture);
            }
        }
        
        public static string strPrioritaCanaliComunicazione {
            get {
                return ResourceManager.GetString("strPrioritaCanaliComunicazione", resourceCulture);
            }
        }
        
        public static string strProblemaAlBUS {
            get {
                return ResourceManager.GetString("strProblemaAlBUS", resourceCulture);
            }
        }
        
        public static string strProblemaAlComunicatore {
            get {
                return ResourceManager.GetString("strProblemaAlComunicatore", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentatore {
            get {
                return ResourceManager.GetString("strProblemaAlimentatore", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentatoreCentraleMaiusc {
            get {
                return ResourceManager.GetString("strProblemaAlimentatoreCentraleMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentazione {
            get {
                return ResourceManager.GetString("strProblemaAlimentazione", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentazioneCentrale {
            get {
                return ResourceManager.GetString("strProblemaAlimentazioneCentrale", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentazionePrimaria {
            get {
                return ResourceManager.GetString("strProblemaAlimentazionePrimaria", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentazioneSecondariaBatteria {
            get {
                return ResourceManager.GetString("strProblemaAlimentazioneSecondariaBatteria", resourceCulture);
            }
        }
        
        public static string strProblemaAlimentazioneViaRadio {
            get {
                return ResourceManager.GetString("strProblemaAlimentazioneViaRadio", resourceCulture);
            }
        }
        
        public static string strProblemaAllaBatteria {
            get {
                return ResourceManager.GetString("strProblemaAllaBatteria", resourceCulture);
            }
        }
        
        public static string strProblemaAllAlimentatore {
            get {
                return ResourceManager.GetString("strProblemaAllAlimentatore", resourceCulture);
            }
        }
        
        public static string strProblemaAPNRichiestaComunicazioneDati {
            get {
                return ResourceManager.GetString("strProblemaAPNRichiestaComunicazioneDati", resourceCulture);
            }
        }
        
        public static string strProblemaAUX {
            get {
                return ResourceManager.GetString("strProblemaAUX", resourceCulture);
            }
        }
        
        public static string strProblemaAUX1 {
            get {
                return ResourceManager.GetString("strProblemaAUX1", resourceCulture);
            }
        }
        
        public static string strProblemaAUX2 {
            get {
                return ResourceManager.GetString("strProblemaAUX2", resourceCulture);
            }
        }
        
        public static string strProblemaAUX3 {
            get {
                return ResourceManager.GetString("strProblemaAUX3", resourceCulture);
            }
        }
        
        public static string strProblemaBatteriaCentraleMaiusc {
            get {
                return ResourceManager.GetString("strProblemaBatteriaCentraleMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaBatteriaViaRadio {
            get {
                return ResourceManager.GetString("strProblemaBatteriaViaRadio", resourceCulture);
            }
        }
        
        public static string strProblemaBus {
            get {
                return ResourceManager.GetString("strProblemaBus", resourceCulture);
            }
        }
        
        public static string strProblemaBusMaiusc {
            get {
                return ResourceManager.GetString("strProblemaBusMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaComunicazione {
            get {
                return ResourceManager.GetString("strProblemaComunicazione", resourceCulture);
            }
        }
        
        public static string strProblemaComunicazionePeriferica {
            get {
                return ResourceManager.GetString("strProblemaComunicazionePeriferica", resourceCulture);
            }
        }
        
        public static string strProblemaGateway {
            get {
                return ResourceManager.GetString("strProblemaGateway", resourceCulture);
            }
        }
        
        public static string strProblemaIBUS {
            get {
                return ResourceManager.GetString("strProblemaIBUS", resourceCulture);
            }
        }
        
        public static string strProblemaPerifericaRadioMaiusc {
            get {
                return ResourceManager.GetString("strProblemaPerifericaRadioMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaPerifericheBusMaiusc {
            get {
                return ResourceManager.GetString("strProblemaPerifericheBusMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaPerifericheSysBusMaiusc {
            get {
                return ResourceManager.GetString("strProblemaPerifericheSysBusMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaReteDatiMaiusc {
            get {
                return ResourceManager.GetString("strProblemaReteDatiMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemaSegnaleViaRadio {
            get {
                return ResourceManager.GetString("strProblemaSegnaleViaRadio", resourceCulture);
            }
        }
        
        public static string strProblemaSirenaOIndicazioni {
            get {
                return ResourceManager.GetString("strProblemaSirenaOIndicazioni", resourceCulture);
            }
        }
        
        public static string strProblemaTerra {
            get {
                return ResourceManager.GetString("strProblemaTerra", resourceCulture);
            }
        }
        
        public static string strProblemaUsciteAuxMaiusc {
            get {
                return ResourceManager.GetString("strProblemaUsciteAuxMaiusc", resourceCulture);
            }
        }
        
        public static string strProblemiDispositivi {
            get {
                return ResourceManager.GetString("strProblemiDispositivi", resourceCulture);
            }
        }
        
        public static string strProfili {
            get {
                return ResourceManager.GetString("strProfili", resourceCulture);
            }
        }
        
        public static string strProfiloMaiusc {
            get {
                return ResourceManager.GetString("strProfiloMaiusc", resourceCulture);
            }
        }
        
        public static string strProgettazione {
            get {
                return ResourceManager.GetString("strProgettazione", resourceCulture);
            }
        }
        
        public static string strProgettazioneMaiusc {
            get {
                return ResourceManager.GetString("strProgettazioneMaiusc", resourceCulture);
            }
        }
        
        public static string strProgrammazione {
            get {
                return ResourceManager.GetString("strProgrammazione", resourceCulture);
            }
        }
        
        public static string strProgrammazioneDaRemotoEseguita {
            get {
                return ResourceManager.GetString("strProgrammazioneDaRemotoEseguita", resourceCulture);
            }
        }
        
        public static string strProgrammazioneDaRemotoFallita {
            get {
                return ResourceManager.GetString("strProgrammazioneDaRemotoFallita", resourceCulture);
            }
        }
        
        public static string strProgrammazioneDaRemotoInCorso {
            get {
                return ResourceManager.GetString("strProgrammazioneDaRemotoInCorso", resourceCulture);
            }
        }
        
        public static string strProgrammazioneLocaleEseguita {
            get {
                return ResourceManager.GetString("strProgrammazioneLocaleEseguita", resourceCulture);
            }
        }
        
        public static string strProgrammazioneLocaleFallita {
            get {
                return ResourceManager.GetString("strProgrammazioneLocaleFallita", resourceCulture);
            }
        }
        
        public static string strProgrammazioneLocaleInCorso {
            get {
                return ResourceManager.GetString("strProgrammazioneLocaleInCorso", resourceCulture);
            }
        }
        
        public static string strProgrammazioneMacroCALLERID {
            get {
                return ResourceManager.GetString("strProgrammazioneMacroCALLERID", resourceCulture);
            }
        }
        
        public static string strProgrammazioneMacroSMS {
            get {
                return ResourceManager.GetString("strProgrammazioneMacroSMS", resourceCulture);
            }
        }
        
        public static string strProntaMaiusc {
            get {
                return ResourceManager.GetString("strProntaMaiusc", resourceCulture);
            }
        }
        
        public static string strProtocolloDDNS {
            get {
                return ResourceManager.GetString("strProtocolloDDNS", resourceCulture);
            }
        }
        
        public static string strProtocolloDDNSMaiusc {
            get {
                return ResourceManager.GetString("strProtocolloDDNSMaiusc", resourceCulture);
            }
        }
        
        public static string strProtocolloKNX {
            get {
                return ResourceManager.GetString("strProtocolloKNX", resourceCulture);
            }
        }
        
        public static string strProtocolloModbus {
            get {
                return ResourceManager.GetString("strProtocolloModbus", resourceCulture);
            }
        }
        
        public static string strPuntoRipristinoMaiusc {
            get {
                return ResourceManager.GetString("strPuntoRipristinoMaiusc", resourceCulture);
            }
        }
        
        public static string strPush {
            get {
                return ResourceManager.GetString("strPush", resourceCulture);
            }
        }
        
        public static string strQRCentraleDp {
            get {
                return ResourceManager.GetString("strQRCentraleDp", resourceCulture);
            }
        }
        
        public static string strQRCodeCentraleNonCorrispondente {
            get {
                return ResourceManager.GetString("strQRCodeCentraleNonCorrispondente", resourceCulture);
            }
        }
        
        public static string strQualsiasiAltroUtente {
            get {
                return ResourceManager.GetString("strQualsiasiAltroUtente", resourceCulture);
            }
        }
        
        public static string strRaccoltaInformazioniInCorso {
            get {
                return ResourceManager.GetString("strRaccoltaInformazioniInCorso", resourceCulture);
            }
        }
        
        public static string strRadio {
            get {
                return ResourceManager.GetString("strRadio", resourceCulture);
            }
        }
        
        public static string strRadioChiave {
            get {
                return ResourceManager.GetString("strRadioChiave", resourceCulture);
            }
        }
        
        public static string strRadiochiaveAssociataEliminata {
            get {
                return ResourceManager.GetString("strRadiochiaveAssociataEliminata", resourceCulture);
            }
        }
        
        public static string strRadioChiavi {
            get {
                return ResourceManager.GetString("strRadioChiavi", resourceCulture);
            }
        }
        
        public static string strRadioChiaviMaiusc {
            get {
                return ResourceManager.GetString("strRadioChiaviMaiusc", resourceCulture);
            }
        }
        
        public static string strRadiocomandoConBatteriaBassaNonAbilitato {
            get {
                return ResourceManager.GetString("strRadiocomandoConBatteriaBassaNonAbilitato", resourceCulture);
            }
        }
        
        public static string strRapina {
            get {
                return ResourceManager.GetString("strRapina", resourceCulture);
            }
        }
        
        public static string strRapinaConfermato {
            get {
                return ResourceManager.GetString("strRapinaConfermato", resourceCulture);
            }
        }
        
        public static string strRapinaConfMaiusc {
            get {
                return ResourceManager.GetString("strRapinaConfMaiusc", resourceCulture);
            }
        }
        
        public static string strRapinaMaiusc {
            get {
                return ResourceManager.GetString("strRapinaMaiusc", resourceCulture);
            }
        }
        
        public static string strReader {
            get {
                return ResourceManager.GetString("strReader", resourceCulture);
            }
        }
        
        public static string strReaders {
            get {
                return ResourceManager.GetString("strReaders", resourceCulture);
            }
        }
        
        public static string strReedMaiusc {
            get {
                return ResourceManager.GetString("strReedMaiusc", resourceCulture);
            }
        }
        
        public static string strRefreshDDNS {
            get {
                return ResourceManager.GetString("strRefreshDDNS", resourceCulture);
            }
        }
    }
}
