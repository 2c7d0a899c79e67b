namespace View.Properties {
    public partial class Resources {
        
        public static string strRefreshDDNSMaiusc {
            get {
                return ResourceManager.GetString("strRefreshDDNSMaiusc", resourceCulture);
            }
        }
        
        public static string strRefreshNTP {
            get {
                return ResourceManager.GetString("strRefreshNTP", resourceCulture);
            }
        }
        
        public static string strRegistrazioneReteDatiTimeout {
            get {
                return ResourceManager.GetString("strRegistrazioneReteDatiTimeout", resourceCulture);
            }
        }
        
        public static string strRegistrazioneReteMobileTimeout {
            get {
                return ResourceManager.GetString("strRegistrazioneReteMobileTimeout", resourceCulture);
            }
        }
        
        public static string strRegolaAntisabotaggioAttivo {
            get {
                return ResourceManager.GetString("strRegolaAntisabotaggioAttivo", resourceCulture);
            }
        }
        
        public static string strRegolaAsterisco1 {
            get {
                return ResourceManager.GetString("strRegolaAsterisco1", resourceCulture);
            }
        }
        
        public static string strRegolaAsterisco2 {
            get {
                return ResourceManager.GetString("strRegolaAsterisco2", resourceCulture);
            }
        }
        
        public static string strRegolaCicliAttivazioneCompreso3e10 {
            get {
                return ResourceManager.GetString("strRegolaCicliAttivazioneCompreso3e10", resourceCulture);
            }
        }
        
        public static string strRegolaCicliAttivazioneRapina {
            get {
                return ResourceManager.GetString("strRegolaCicliAttivazioneRapina", resourceCulture);
            }
        }
        
        public static string strRegolaCicliAttivazioneTra3e10 {
            get {
                return ResourceManager.GetString("strRegolaCicliAttivazioneTra3e10", resourceCulture);
            }
        }
        
        public static string strRegolaConsideraAntimascheramentoGuastoAbilitata {
            get {
                return ResourceManager.GetString("strRegolaConsideraAntimascheramentoGuastoAbilitata", resourceCulture);
            }
        }
        
        public static string strRegolaDisAreeAllarmeImmissionePinDis {
            get {
                return ResourceManager.GetString("strRegolaDisAreeAllarmeImmissionePinDis", resourceCulture);
            }
        }
        
        public static string strRegolaDisinserisciAreeImmissionePinDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaDisinserisciAreeImmissionePinDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaDisinseritoScomparsaComeSabotaggioDis {
            get {
                return ResourceManager.GetString("strRegolaDisinseritoScomparsaComeSabotaggioDis", resourceCulture);
            }
        }
        
        public static string strRegolaDurata {
            get {
                return ResourceManager.GetString("strRegolaDurata", resourceCulture);
            }
        }
        
        public static string strRegolaDurataImpulso40cs {
            get {
                return ResourceManager.GetString("strRegolaDurataImpulso40cs", resourceCulture);
            }
        }
        
        public static string strRegolaDurataImpulsoAttivazioneSirenaEsternaInf3m {
            get {
                return ResourceManager.GetString("strRegolaDurataImpulsoAttivazioneSirenaEsternaInf3m", resourceCulture);
            }
        }
        
        public static string strRegolaDurataImpulsoGenericaComandoMiniContatto40cs {
            get {
                return ResourceManager.GetString("strRegolaDurataImpulsoGenericaComandoMiniContatto40cs", resourceCulture);
            }
        }
        
        public static string strRegolaDurataImpulsoInf40cs {
            get {
                return ResourceManager.GetString("strRegolaDurataImpulsoInf40cs", resourceCulture);
            }
        }
        
        public static string strRegolaDurataImpulsoSirenaEsterna {
            get {
                return ResourceManager.GetString("strRegolaDurataImpulsoSirenaEsterna", resourceCulture);
            }
        }
        
        public static string strRegolaDurataImpulsoSirenaEsterna3m {
            get {
                return ResourceManager.GetString("strRegolaDurataImpulsoSirenaEsterna3m", resourceCulture);
            }
        }
        
        public static string strRegolaDurataIntrusioneInferiore3m {
            get {
                return ResourceManager.GetString("strRegolaDurataIntrusioneInferiore3m", resourceCulture);
            }
        }
        
        public static string strRegolaDurataSireneInf3m {
            get {
                return ResourceManager.GetString("strRegolaDurataSireneInf3m", resourceCulture);
            }
        }
        
        public static string strRegolaEscludiZonaAncheSabDis {
            get {
                return ResourceManager.GetString("strRegolaEscludiZonaAncheSabDis", resourceCulture);
            }
        }
        
        public static string strRegolaEscludiZonaSabotaggioDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaEscludiZonaSabotaggioDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaFornisciSempreIndicazioniInseritoriDis {
            get {
                return ResourceManager.GetString("strRegolaFornisciSempreIndicazioniInseritoriDis", resourceCulture);
            }
        }
        
        public static string strRegolaFornisciSempreIndicazioniStatoSuTastieraDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaFornisciSempreIndicazioniStatoSuTastieraDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaFornisciSempreIndicazioniSuInseritoriDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaFornisciSempreIndicazioniSuInseritoriDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaFornisciSempreIndicazioniTastieraDis {
            get {
                return ResourceManager.GetString("strRegolaFornisciSempreIndicazioniTastieraDis", resourceCulture);
            }
        }
        
        public static string strRegolaInDisScomparsaSabotaggioDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaInDisScomparsaSabotaggioDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaInseritoNoSirenaEsternaManomissioneDis {
            get {
                return ResourceManager.GetString("strRegolaInseritoNoSirenaEsternaManomissioneDis", resourceCulture);
            }
        }
        
        public static string strRegolaInseritoNoSirInternaManomissione {
            get {
                return ResourceManager.GetString("strRegolaInseritoNoSirInternaManomissione", resourceCulture);
            }
        }
        
        public static string strRegolaInseritoSirenaEsternaManomissioneDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaInseritoSirenaEsternaManomissioneDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaInseritoSirenaInternaManomissioneDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaInseritoSirenaInternaManomissioneDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaNonConsentitoUtilizzoTerminaliComando {
            get {
                return ResourceManager.GetString("strRegolaNonConsentitoUtilizzoTerminaliComando", resourceCulture);
            }
        }
        
        public static string strRegolaNonConsentitoUtilizzoZone24Ore {
            get {
                return ResourceManager.GetString("strRegolaNonConsentitoUtilizzoZone24Ore", resourceCulture);
            }
        }
        
        public static string strRegolaNumeroMassimoAttivazioniDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaNumeroMassimoAttivazioniDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaNumeroMassimoSabotaggiDis {
            get {
                return ResourceManager.GetString("strRegolaNumeroMassimoSabotaggiDis", resourceCulture);
            }
        }
        
        public static string strRegolaNumeroMaxAttivazioni {
            get {
                return ResourceManager.GetString("strRegolaNumeroMaxAttivazioni", resourceCulture);
            }
        }
        
        public static string strRegolaPerifericaAntisabotaggioAttivo {
            get {
                return ResourceManager.GetString("strRegolaPerifericaAntisabotaggioAttivo", resourceCulture);
            }
        }
        
        public static string strRegolaPerifericheNoSabDis {
            get {
                return ResourceManager.GetString("strRegolaPerifericheNoSabDis", resourceCulture);
            }
        }
        
        public static string strRegolaPin5Cifre {
            get {
                return ResourceManager.GetString("strRegolaPin5Cifre", resourceCulture);
            }
        }
        
        public static string strRegolaPinUtenteComposto5Cifre {
            get {
                return ResourceManager.GetString("strRegolaPinUtenteComposto5Cifre", resourceCulture);
            }
        }
        
        public static string strRegolaRiprisinoSistemaImmissionePinDis {
            get {
                return ResourceManager.GetString("strRegolaRiprisinoSistemaImmissionePinDis", resourceCulture);
            }
        }
        
        public static string strRegolaRipristinoSistemaImmissioneCodiceDis {
            get {
                return ResourceManager.GetString("strRegolaRipristinoSistemaImmissioneCodiceDis", resourceCulture);
            }
        }
        
        public static string strRegolaRipristinoSistemaImmissioneCodiceDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaRipristinoSistemaImmissioneCodiceDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaRitardoNotifGuastiAlimInf10s {
            get {
                return ResourceManager.GetString("strRegolaRitardoNotifGuastiAlimInf10s", resourceCulture);
            }
        }
        
        public static string strRegolaRitardoNotificaGuastiAlimentazione {
            get {
                return ResourceManager.GetString("strRegolaRitardoNotificaGuastiAlimentazione", resourceCulture);
            }
        }
        
        public static string strRegolaRitardoNotificaGuastiAlimentazione10s {
            get {
                return ResourceManager.GetString("strRegolaRitardoNotificaGuastiAlimentazione10s", resourceCulture);
            }
        }
        
        public static string strRegolaRitardoNotificaGuastiCommInf1m {
            get {
                return ResourceManager.GetString("strRegolaRitardoNotificaGuastiCommInf1m", resourceCulture);
            }
        }
        
        public static string strRegolaRitardoNotificaGuastiComunicazione {
            get {
                return ResourceManager.GetString("strRegolaRitardoNotificaGuastiComunicazione", resourceCulture);
            }
        }
        
        public static string strRegolaRitardoNotificaGuastiComunicazione1m {
            get {
                return ResourceManager.GetString("strRegolaRitardoNotificaGuastiComunicazione1m", resourceCulture);
            }
        }
        
        public static string strRegolaStopChiamateImmissioneCodiceDis {
            get {
                return ResourceManager.GetString("strRegolaStopChiamateImmissioneCodiceDis", resourceCulture);
            }
        }
        
        public static string strRegolaStopChiamateImmissioneCodiceDis2 {
            get {
                return ResourceManager.GetString("strRegolaStopChiamateImmissioneCodiceDis2", resourceCulture);
            }
        }
        
        public static string strRegolaStopChiamateImmissioneCodiceDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaStopChiamateImmissioneCodiceDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaStopSireneImmissioneCodiceDis {
            get {
                return ResourceManager.GetString("strRegolaStopSireneImmissioneCodiceDis", resourceCulture);
            }
        }
        
        public static string strRegolaStopSireneImmissioneCodiceDis2 {
            get {
                return ResourceManager.GetString("strRegolaStopSireneImmissioneCodiceDis2", resourceCulture);
            }
        }
        
        public static string strRegolaStopSireneImmissioniCodiceDisabilitata {
            get {
                return ResourceManager.GetString("strRegolaStopSireneImmissioniCodiceDisabilitata", resourceCulture);
            }
        }
        
        public static string strRegolaTapparellaInerzialeNo {
            get {
                return ResourceManager.GetString("strRegolaTapparellaInerzialeNo", resourceCulture);
            }
        }
        
        public static string strRegolaTempoIngresso {
            get {
                return ResourceManager.GetString("strRegolaTempoIngresso", resourceCulture);
            }
        }
        
        public static string strRegolaTempoIngressoRitardata45s {
            get {
                return ResourceManager.GetString("strRegolaTempoIngressoRitardata45s", resourceCulture);
            }
        }
        
        public static string strRegolaTempoRitardoAutoinserimento {
            get {
                return ResourceManager.GetString("strRegolaTempoRitardoAutoinserimento", resourceCulture);
            }
        }
        
        public static string strRegolaTempoRitardoAutoinserimentoInf1m {
            get {
                return ResourceManager.GetString("strRegolaTempoRitardoAutoinserimentoInf1m", resourceCulture);
            }
        }
        
        public static string strRegolaTempoRitardoAutoInsIn1m {
            get {
                return ResourceManager.GetString("strRegolaTempoRitardoAutoInsIn1m", resourceCulture);
            }
        }
        
        public static string strRegolaTuttiTerminaliFilariTappInerzNoGrado3 {
            get {
                return ResourceManager.GetString("strRegolaTuttiTerminaliFilariTappInerzNoGrado3", resourceCulture);
            }
        }
        
        public static string strRegolaUtenteLiv3Alternativo {
            get {
                return ResourceManager.GetString("strRegolaUtenteLiv3Alternativo", resourceCulture);
            }
        }
        
        public static string strRegolaUtenteLivello3Alternativo {
            get {
                return ResourceManager.GetString("strRegolaUtenteLivello3Alternativo", resourceCulture);
            }
        }
        
        public static string strRegolaValoreCicliAttivazione {
            get {
                return ResourceManager.GetString("strRegolaValoreCicliAttivazione", resourceCulture);
            }
        }
        
        public static string strRegolaZone24Ore {
            get {
                return ResourceManager.GetString("strRegolaZone24Ore", resourceCulture);
            }
        }
        
        public static string strRegolaZoneComando {
            get {
                return ResourceManager.GetString("strRegolaZoneComando", resourceCulture);
            }
        }
        
        public static string strRegolaZoneDispositiviRadioSoddisfGrado3 {
            get {
                return ResourceManager.GetString("strRegolaZoneDispositiviRadioSoddisfGrado3", resourceCulture);
            }
        }
        
        public static string strRegolaZoneDoppioTriploBil {
            get {
                return ResourceManager.GetString("strRegolaZoneDoppioTriploBil", resourceCulture);
            }
        }
        
        public static string strRegolaZoneTriploBil {
            get {
                return ResourceManager.GetString("strRegolaZoneTriploBil", resourceCulture);
            }
        }
        
        public static string strRele {
            get {
                return ResourceManager.GetString("strRele", resourceCulture);
            }
        }
        
        public static string strReport {
            get {
                return ResourceManager.GetString("strReport", resourceCulture);
            }
        }
        
        public static string strReportMaiusc {
            get {
                return ResourceManager.GetString("strReportMaiusc", resourceCulture);
            }
        }
        
        public static string strReportOFF {
            get {
                return ResourceManager.GetString("strReportOFF", resourceCulture);
            }
        }
        
        public static string strReportOffMaiusc {
            get {
                return ResourceManager.GetString("strReportOffMaiusc", resourceCulture);
            }
        }
        
        public static string strResetCentrale {
            get {
                return ResourceManager.GetString("strResetCentrale", resourceCulture);
            }
        }
        
        public static string strRestrizionePeriodica {
            get {
                return ResourceManager.GetString("strRestrizionePeriodica", resourceCulture);
            }
        }
        
        public static string strRestrizionePeriodicaMaiusc {
            get {
                return ResourceManager.GetString("strRestrizionePeriodicaMaiusc", resourceCulture);
            }
        }
        
        public static string strRestrizioneSettimanale {
            get {
                return ResourceManager.GetString("strRestrizioneSettimanale", resourceCulture);
            }
        }
        
        public static string strRestrizioneTemporale {
            get {
                return ResourceManager.GetString("strRestrizioneTemporale", resourceCulture);
            }
        }
        
        public static string strReteDatiMaiusc {
            get {
                return ResourceManager.GetString("strReteDatiMaiusc", resourceCulture);
            }
        }
        
        public static string strRiattivaUsciteAttivazioniImpulsive {
            get {
                return ResourceManager.GetString("strRiattivaUsciteAttivazioniImpulsive", resourceCulture);
            }
        }
        
        public static string strRicarica {
            get {
                return ResourceManager.GetString("strRicarica", resourceCulture);
            }
        }
        
        public static string strRiceviSempreNotificheConfermateAltri {
            get {
                return ResourceManager.GetString("strRiceviSempreNotificheConfermateAltri", resourceCulture);
            }
        }
        
        public static string strRicevitore {
            get {
                return ResourceManager.GetString("strRicevitore", resourceCulture);
            }
        }
        
        public static string strRicevitoriRadio {
            get {
                return ResourceManager.GetString("strRicevitoriRadio", resourceCulture);
            }
        }
        
        public static string strRicevitoriRadioMaiusc {
            get {
                return ResourceManager.GetString("strRicevitoriRadioMaiusc", resourceCulture);
            }
        }
        
        public static string strRichiestaAzioneSuLinea {
            get {
                return ResourceManager.GetString("strRichiestaAzioneSuLinea", resourceCulture);
            }
        }
        
        public static string strRichiestaAzioneSuUscita {
            get {
                return ResourceManager.GetString("strRichiestaAzioneSuUscita", resourceCulture);
            }
        }
        
        public static string strRichiestaInserimentoDisinserimento {
            get {
                return ResourceManager.GetString("strRichiestaInserimentoDisinserimento", resourceCulture);
            }
        }
        
        public static string strRiconoscimentoChiaveMaiusc {
            get {
                return ResourceManager.GetString("strRiconoscimentoChiaveMaiusc", resourceCulture);
            }
        }
        
        public static string strRiconoscimentoPinMaiusc {
            get {
                return ResourceManager.GetString("strRiconoscimentoPinMaiusc", resourceCulture);
            }
        }
        
        public static string strRiduzioneFrequenzaDiagnosticaVigilanzaBackup {
            get {
                return ResourceManager.GetString("strRiduzioneFrequenzaDiagnosticaVigilanzaBackup", resourceCulture);
            }
        }
        
        public static string strRilevaSabotaggioDaReed {
            get {
                return ResourceManager.GetString("strRilevaSabotaggioDaReed", resourceCulture);
            }
        }
        
        public static string strRilevataManomissioneCheNonHaGeneratoAllarme {
            get {
                return ResourceManager.GetString("strRilevataManomissioneCheNonHaGeneratoAllarme", resourceCulture);
            }
        }
        
        public static string strRilevatoreManomissioneZonaEscluso {
            get {
                return ResourceManager.GetString("strRilevatoreManomissioneZonaEscluso", resourceCulture);
            }
        }
        
        public static string strRinominaImpianto {
            get {
                return ResourceManager.GetString("strRinominaImpianto", resourceCulture);
            }
        }
        
        public static string strRinominaSoluzione {
            get {
                return ResourceManager.GetString("strRinominaSoluzione", resourceCulture);
            }
        }
        
        public static string strRinominaTemplate {
            get {
                return ResourceManager.GetString("strRinominaTemplate", resourceCulture);
            }
        }
        
        public static string strRipetitori {
            get {
                return ResourceManager.GetString("strRipetitori", resourceCulture);
            }
        }
        
        public static string strRipetitoriMaiusc {
            get {
                return ResourceManager.GetString("strRipetitoriMaiusc", resourceCulture);
            }
        }
        
        public static string strRipetitoriNonAmmessi {
            get {
                return ResourceManager.GetString("strRipetitoriNonAmmessi", resourceCulture);
            }
        }
        
        public static string strRiposo {
            get {
                return ResourceManager.GetString("strRiposo", resourceCulture);
            }
        }
        
        public static string strRiposoReedPiuVeloce {
            get {
                return ResourceManager.GetString("strRiposoReedPiuVeloce", resourceCulture);
            }
        }
        
        public static string strRipristinoImmediato {
            get {
                return ResourceManager.GetString("strRipristinoImmediato", resourceCulture);
            }
        }
        
        public static string strRipristinoMaiusc {
            get {
                return ResourceManager.GetString("strRipristinoMaiusc", resourceCulture);
            }
        }
        
        public static string strRipristinoSistema {
            get {
                return ResourceManager.GetString("strRipristinoSistema", resourceCulture);
            }
        }
        
        public static string strRipristinoSistemaImmissioneCodice {
            get {
                return ResourceManager.GetString("strRipristinoSistemaImmissioneCodice", resourceCulture);
            }
        }
        
        public static string strRiprovaMaiusc {
            get {
                return ResourceManager.GetString("strRiprovaMaiusc", resourceCulture);
            }
        }
        
        public static string strRisorse {
            get {
                return ResourceManager.GetString("strRisorse", resourceCulture);
            }
        }
        
        public static string strRisorseFonts {
            get {
                return ResourceManager.GetString("strRisorseFonts", resourceCulture);
            }
        }
        
        public static string strRisorseLingue {
            get {
                return ResourceManager.GetString("strRisorseLingue", resourceCulture);
            }
        }
        
        public static string strRisorseTimezone {
            get {
                return ResourceManager.GetString("strRisorseTimezone", resourceCulture);
            }
        }
        
        public static string strRitardaAttivazioneAutoarming {
            get {
                return ResourceManager.GetString("strRitardaAttivazioneAutoarming", resourceCulture);
            }
        }
        
        public static string strRitardaMaiusc {
            get {
                return ResourceManager.GetString("strRitardaMaiusc", resourceCulture);
            }
        }
        
        public static string strRitardaSoloStayMaiusc {
            get {
                return ResourceManager.GetString("strRitardaSoloStayMaiusc", resourceCulture);
            }
        }
        
        public static string strRitardata {
            get {
                return ResourceManager.GetString("strRitardata", resourceCulture);
            }
        }
        
        public static string strRitardataVisualizzabile {
            get {
                return ResourceManager.GetString("strRitardataVisualizzabile", resourceCulture);
            }
        }
        
        public static string strRitardoAutoinserimentoMaiusc {
            get {
                return ResourceManager.GetString("strRitardoAutoinserimentoMaiusc", resourceCulture);
            }
        }
        
        public static string strRitardoAzioneEmergenzaMaiusc {
            get {
                return ResourceManager.GetString("strRitardoAzioneEmergenzaMaiusc", resourceCulture);
            }
        }
        
        public static string strRitardoMaiusc {
            get {
                return ResourceManager.GetString("strRitardoMaiusc", resourceCulture);
            }
        }
        
        public static string strRitardoNotificaAllarmeIncendio {
            get {
                return ResourceManager.GetString("strRitardoNotificaAllarmeIncendio", resourceCulture);
            }
        }
        
        public static string strRitardoNotificaAllarmiAmbientale {
            get {
                return ResourceManager.GetString("strRitardoNotificaAllarmiAmbientale", resourceCulture);
            }
        }
        
        public static string strRitardoNotificaAltriGuasti {
            get {
                return ResourceManager.GetString("strRitardoNotificaAltriGuasti", resourceCulture);
            }
        }
        
        public static string strRitardoNotificaGuastiAlimentazione {
            get {
                return ResourceManager.GetString("strRitardoNotificaGuastiAlimentazione", resourceCulture);
            }
        }
        
        public static string strRitardoNotificaGuastiComunicazione {
            get {
                return ResourceManager.GetString("strRitardoNotificaGuastiComunicazione", resourceCulture);
            }
        }
        
        public static string strRitardoNotifiche {
            get {
                return ResourceManager.GetString("strRitardoNotifiche", resourceCulture);
            }
        }
        
        public static string strRitardoNotificheMaiusc {
            get {
                return ResourceManager.GetString("strRitardoNotificheMaiusc", resourceCulture);
            }
        }
        
        public static string strRivelatori {
            get {
                return ResourceManager.GetString("strRivelatori", resourceCulture);
            }
        }
        
        public static string strRivelatoriMaiusc {
            get {
                return ResourceManager.GetString("strRivelatoriMaiusc", resourceCulture);
            }
        }
        
        public static string strRonda {
            get {
                return ResourceManager.GetString("strRonda", resourceCulture);
            }
        }
        
        public static string strRondaMaiusc {
            get {
                return ResourceManager.GetString("strRondaMaiusc", resourceCulture);
            }
        }
        
        public static string strSabatoMaiusc {
            get {
                return ResourceManager.GetString("strSabatoMaiusc", resourceCulture);
            }
        }
        
        public static string strSabotaggio {
            get {
                return ResourceManager.GetString("strSabotaggio", resourceCulture);
            }
        }
        
        public static string strSabotaggioAperto {
            get {
                return ResourceManager.GetString("strSabotaggioAperto", resourceCulture);
            }
        }
        
        public static string strSabotaggioCorto {
            get {
                return ResourceManager.GetString("strSabotaggioCorto", resourceCulture);
            }
        }
        
        public static string strSabotaggioMaiusc {
            get {
                return ResourceManager.GetString("strSabotaggioMaiusc", resourceCulture);
            }
        }
        
        public static string strSabotaggioReedNonUsato {
            get {
                return ResourceManager.GetString("strSabotaggioReedNonUsato", resourceCulture);
            }
        }
        
        public static string strSabotaggioSistema {
            get {
                return ResourceManager.GetString("strSabotaggioSistema", resourceCulture);
            }
        }
        
        public static string strSabotaggioSistemaMaiusc {
            get {
                return ResourceManager.GetString("strSabotaggioSistemaMaiusc", resourceCulture);
            }
        }
        
        public static string strSabotaggioZonaMaiusc {
            get {
                return ResourceManager.GetString("strSabotaggioZonaMaiusc", resourceCulture);
            }
        }
        
        public static string strSalva {
            get {
                return ResourceManager.GetString("strSalva", resourceCulture);
            }
        }
        
        public static string strSalvaCome {
            get {
                return ResourceManager.GetString("strSalvaCome", resourceCulture);
            }
        }
        
        public static string strSalvaComeTemplate {
            get {
                return ResourceManager.GetString("strSalvaComeTemplate", resourceCulture);
            }
        }
        
        public static string strSalvaConNomeMaiusc {
            get {
                return ResourceManager.GetString("strSalvaConNomeMaiusc", resourceCulture);
            }
        }
        
        public static string strSalvaImpianto {
            get {
                return ResourceManager.GetString("strSalvaImpianto", resourceCulture);
            }
        }
        
        public static string strSalvaImpianto2 {
            get {
                return ResourceManager.GetString("strSalvaImpianto2", resourceCulture);
            }
        }
        
        public static string strSalvaImpiantoCome {
            get {
                return ResourceManager.GetString("strSalvaImpiantoCome", resourceCulture);
            }
        }
        
        public static string strSalvaImpiantoComeTemplate {
            get {
                return ResourceManager.GetString("strSalvaImpiantoComeTemplate", resourceCulture);
            }
        }
        
        public static string strSalvaImpiantoConNome {
            get {
                return ResourceManager.GetString("strSalvaImpiantoConNome", resourceCulture);
            }
        }
        
        public static string strSalvaMaiusc {
            get {
                return ResourceManager.GetString("strSalvaMaiusc", resourceCulture);
            }
        }
        
        public static string strSalvataggioAREE {
            get {
                return ResourceManager.GetString("strSalvataggioAREE", resourceCulture);
            }
        }
        
        public static string strSalvataggioATTIVAZIONISIRENECATEGORIA {
            get {
                return ResourceManager.GetString("strSalvataggioATTIVAZIONISIRENECATEGORIA", resourceCulture);
            }
        }
        
        public static string strSalvataggioAUTOARMINGS {
            get {
                return ResourceManager.GetString("strSalvataggioAUTOARMINGS", resourceCulture);
            }
        }
        
        public static string strSalvataggioAUTOMATISMI {
            get {
                return ResourceManager.GetString("strSalvataggioAUTOMATISMI", resourceCulture);
            }
        }
        
        public static string strSalvataggioAZIONI {
            get {
                return ResourceManager.GetString("strSalvataggioAZIONI", resourceCulture);
            }
        }
        
        public static string strSalvataggioCODICISIA {
            get {
                return ResourceManager.GetString("strSalvataggioCODICISIA", resourceCulture);
            }
        }
        
        public static string strSalvataggioECCEZIONI {
            get {
                return ResourceManager.GetString("strSalvataggioECCEZIONI", resourceCulture);
            }
        }
        
        public static string strSalvataggioESPANSIONI {
            get {
                return ResourceManager.GetString("strSalvataggioESPANSIONI", resourceCulture);
            }
        }
        
        public static string strSalvataggioESPANSIONIRADIO {
            get {
                return ResourceManager.GetString("strSalvataggioESPANSIONIRADIO", resourceCulture);
            }
        }
        
        public static string strSalvataggioLETTORI {
            get {
                return ResourceManager.GetString("strSalvataggioLETTORI", resourceCulture);
            }
        }
        
        public static string strSalvataggioLINEEATTIVAZIONE {
            get {
                return ResourceManager.GetString("strSalvataggioLINEEATTIVAZIONE", resourceCulture);
            }
        }
        
        public static string strSalvataggioNEXUS {
            get {
                return ResourceManager.GetString("strSalvataggioNEXUS", resourceCulture);
            }
        }
        
        public static string strSalvataggioNOTIFICHEUTENZA {
            get {
                return ResourceManager.GetString("strSalvataggioNOTIFICHEUTENZA", resourceCulture);
            }
        }
        
        public static string strSalvataggioNOTIFICHEVIGILANZA {
            get {
                return ResourceManager.GetString("strSalvataggioNOTIFICHEVIGILANZA", resourceCulture);
            }
        }
        
        public static string strSalvataggioPARAMETRICENTRALE {
            get {
                return ResourceManager.GetString("strSalvataggioPARAMETRICENTRALE", resourceCulture);
            }
        }
        
        public static string strSalvataggioPROFILIUTENTE {
            get {
                return ResourceManager.GetString("strSalvataggioPROFILIUTENTE", resourceCulture);
            }
        }
        
        public static string strSalvataggioRADIOCHIAVI {
            get {
                return ResourceManager.GetString("strSalvataggioRADIOCHIAVI", resourceCulture);
            }
        }
        
        public static string strSalvataggioRADIOREPEATERS {
            get {
                return ResourceManager.GetString("strSalvataggioRADIOREPEATERS", resourceCulture);
            }
        }
        
        public static string strSalvataggioRICEVITORIRADIO {
            get {
                return ResourceManager.GetString("strSalvataggioRICEVITORIRADIO", resourceCulture);
            }
        }
        
        public static string strSalvataggioRIPETITORI {
            get {
                return ResourceManager.GetString("strSalvataggioRIPETITORI", resourceCulture);
            }
        }
        
        public static string strSalvataggioSCENARIATTIVAZIONE {
            get {
                return ResourceManager.GetString("strSalvataggioSCENARIATTIVAZIONE", resourceCulture);
            }
        }
        
        public static string strSalvataggioSENSORIERIVELATORI {
            get {
                return ResourceManager.GetString("strSalvataggioSENSORIERIVELATORI", resourceCulture);
            }
        }
        
        public static string strSalvataggioSENSORIRADIO {
            get {
                return ResourceManager.GetString("strSalvataggioSENSORIRADIO", resourceCulture);
            }
        }
        
        public static string strSalvataggioSENSORIRIVELATORI {
            get {
                return ResourceManager.GetString("strSalvataggioSENSORIRIVELATORI", resourceCulture);
            }
        }
        
        public static string strSalvataggioSIRENE {
            get {
                return ResourceManager.GetString("strSalvataggioSIRENE", resourceCulture);
            }
        }
        
        public static string strSalvataggioSIRENERADIO {
            get {
                return ResourceManager.GetString("strSalvataggioSIRENERADIO", resourceCulture);
            }
        }
        
        public static string strSalvataggioSTAZIONIVIGILANZA {
            get {
                return ResourceManager.GetString("strSalvataggioSTAZIONIVIGILANZA", resourceCulture);
            }
        }
        
        public static string strSalvataggioTASTIERE {
            get {
                return ResourceManager.GetString("strSalvataggioTASTIERE", resourceCulture);
            }
        }
        
        public static string strSalvataggioTERMINALI {
            get {
                return ResourceManager.GetString("strSalvataggioTERMINALI", resourceCulture);
            }
        }
        
        public static string strSalvataggioUSCITE {
            get {
                return ResourceManager.GetString("strSalvataggioUSCITE", resourceCulture);
            }
        }
        
        public static string strSalvataggioUTENTI {
            get {
                return ResourceManager.GetString("strSalvataggioUTENTI", resourceCulture);
            }
        }
        
        public static string strSalvataggioZONE {
            get {
                return ResourceManager.GetString("strSalvataggioZONE", resourceCulture);
            }
        }
        
        public static string strSalvaTemplateMaiusc {
            get {
                return ResourceManager.GetString("strSalvaTemplateMaiusc", resourceCulture);
            }
        }
    }
}
