namespace View.Properties {
    public partial class Resources {
        
        public static string strCreditoResiduo {
            get {
                return ResourceManager.GetString("strCreditoResiduo", resourceCulture);
            }
        }

        public static string strCriptazioneMaiusc {
            get {
                return ResourceManager.GetString("strCriptazioneMaiusc", resourceCulture);
            }
        }

        public static string strCs {
            get {
                return ResourceManager.GetString("strCs", resourceCulture);
            }
        }

        public static string strCustomMaiusc {
            get {
                return ResourceManager.GetString("strCustomMaiusc", resourceCulture);
            }
        }

        public static string strDa {
            get {
                return ResourceManager.GetString("strDa", resourceCulture);
            }
        }

        public static string strDaMaiusc {
            get {
                return ResourceManager.GetString("strDaMaiusc", resourceCulture);
            }
        }

        public static string strDataMaiusc {
            get {
                return ResourceManager.GetString("strDataMaiusc", resourceCulture);
            }
        }

        public static string strDataOra {
            get {
                return ResourceManager.GetString("strDataOra", resourceCulture);
            }
        }

        public static string strDataOraAutomatica {
            get {
                return ResourceManager.GetString("strDataOraAutomatica", resourceCulture);
            }
        }

        public static string strDataOraMaiusc {
            get {
                return ResourceManager.GetString("strDataOraMaiusc", resourceCulture);
            }
        }

        public static string strDataOraManuale {
            get {
                return ResourceManager.GetString("strDataOraManuale", resourceCulture);
            }
        }

        public static string strDataOraNonSincronizzate {
            get {
                return ResourceManager.GetString("strDataOraNonSincronizzate", resourceCulture);
            }
        }

        public static string strDataOraPersiRiportatiValoreDiFabbrica_ {
            get {
                return ResourceManager.GetString("strDataOraPersiRiportatiValoreDiFabbrica)", resourceCulture);
            }
        }

        public static string strDatiCorrotti {
            get {
                return ResourceManager.GetString("strDatiCorrotti", resourceCulture);
            }
        }

        public static string strDatiNonDisponibili {
            get {
                return ResourceManager.GetString("strDatiNonDisponibili", resourceCulture);
            }
        }

        public static string strDDNS {
            get {
                return ResourceManager.GetString("strDDNS", resourceCulture);
            }
        }

        public static string strDDNSMaiusc {
            get {
                return ResourceManager.GetString("strDDNSMaiusc", resourceCulture);
            }
        }

        public static string strDefaultAttivazioneMaiusc {
            get {
                return ResourceManager.GetString("strDefaultAttivazioneMaiusc", resourceCulture);
            }
        }

        public static string strDefaultMaiusc {
            get {
                return ResourceManager.GetString("strDefaultMaiusc", resourceCulture);
            }
        }

        public static string strDescrizione {
            get {
                return ResourceManager.GetString("strDescrizione", resourceCulture);
            }
        }

        public static string strDescrizioneMaiusc {
            get {
                return ResourceManager.GetString("strDescrizioneMaiusc", resourceCulture);
            }
        }

        public static string strDescrizioneNonPuoContenere {
            get {
                return ResourceManager.GetString("strDescrizioneNonPuoContenere", resourceCulture);
            }
        }

        public static string strDescrizioneNonPuoEssereVuota {
            get {
                return ResourceManager.GetString("strDescrizioneNonPuoEssereVuota", resourceCulture);
            }
        }

        public static string strDescrizioneTipoEventoMaiusc {
            get {
                return ResourceManager.GetString("strDescrizioneTipoEventoMaiusc", resourceCulture);
            }
        }

        public static string strDescrizioneTipoSorgenteMaiusc {
            get {
                return ResourceManager.GetString("strDescrizioneTipoSorgenteMaiusc", resourceCulture);
            }
        }

        public static string strDeselezionaTutto {
            get {
                return ResourceManager.GetString("strDeselezionaTutto", resourceCulture);
            }
        }

        public static string strDettagliMaiusc {
            get {
                return ResourceManager.GetString("strDettagliMaiusc", resourceCulture);
            }
        }

        public static string strDettaglio {
            get {
                return ResourceManager.GetString("strDettaglio", resourceCulture);
            }
        }

        public static string strDettaglioGuasti {
            get {
                return ResourceManager.GetString("strDettaglioGuasti", resourceCulture);
            }
        }

        public static string strDiagnostica {
            get {
                return ResourceManager.GetString("strDiagnostica", resourceCulture);
            }
        }

        public static string strDiagnosticaMaiusc {
            get {
                return ResourceManager.GetString("strDiagnosticaMaiusc", resourceCulture);
            }
        }

        public static string strDicembre {
            get {
                return ResourceManager.GetString("strDicembre", resourceCulture);
            }
        }

        public static string strDicembreMaiusc {
            get {
                return ResourceManager.GetString("strDicembreMaiusc", resourceCulture);
            }
        }

        public static string strDigitaleMaiusc {
            get {
                return ResourceManager.GetString("strDigitaleMaiusc", resourceCulture);
            }
        }

        public static string strDigitalMaiusc {
            get {
                return ResourceManager.GetString("strDigitalMaiusc", resourceCulture);
            }
        }

        public static string strDimmerMaiusc {
            get {
                return ResourceManager.GetString("strDimmerMaiusc", resourceCulture);
            }
        }

        public static string strDisabilitaAccessoPin {
            get {
                return ResourceManager.GetString("strDisabilitaAccessoPin", resourceCulture);
            }
        }

        public static string strDisabilitaAdAreaInserita {
            get {
                return ResourceManager.GetString("strDisabilitaAdAreaInserita", resourceCulture);
            }
        }

        public static string strDisabilitaAreaDisinserita {
            get {
                return ResourceManager.GetString("strDisabilitaAreaDisinserita", resourceCulture);
            }
        }

        public static string strDisabilitaAzioniSmsSquillo {
            get {
                return ResourceManager.GetString("strDisabilitaAzioniSmsSquillo", resourceCulture);
            }
        }

        public static string strDisabilitaChiavePrincipale {
            get {
                return ResourceManager.GetString("strDisabilitaChiavePrincipale", resourceCulture);
            }
        }

        public static string strDisabilitaChiaveSecondaria {
            get {
                return ResourceManager.GetString("strDisabilitaChiaveSecondaria", resourceCulture);
            }
        }

        public static string strDisabilitaPreallarmeTastiera {
            get {
                return ResourceManager.GetString("strDisabilitaPreallarmeTastiera", resourceCulture);
            }
        }

        public static string strDisabilitaRadiocomando {
            get {
                return ResourceManager.GetString("strDisabilitaRadiocomando", resourceCulture);
            }
        }

        public static string strDisabilitaSuoniTastiera {
            get {
                return ResourceManager.GetString("strDisabilitaSuoniTastiera", resourceCulture);
            }
        }

        public static string strDisabilitaSupervisione {
            get {
                return ResourceManager.GetString("strDisabilitaSupervisione", resourceCulture);
            }
        }

        public static string strDisabilitata {
            get {
                return ResourceManager.GetString("strDisabilitata", resourceCulture);
            }
        }

        public static string strDisabilitato {
            get {
                return ResourceManager.GetString("strDisabilitato", resourceCulture);
            }
        }

        public static string strDisabilitatoMaiusc {
            get {
                return ResourceManager.GetString("strDisabilitatoMaiusc", resourceCulture);
            }
        }

        public static string strDisattivaDRS {
            get {
                return ResourceManager.GetString("strDisattivaDRS", resourceCulture);
            }
        }

        public static string strDisattivaLog {
            get {
                return ResourceManager.GetString("strDisattivaLog", resourceCulture);
            }
        }

        public static string strDisattivaReport {
            get {
                return ResourceManager.GetString("strDisattivaReport", resourceCulture);
            }
        }

        public static string strDisattivaSegnalazioneLuminosa {
            get {
                return ResourceManager.GetString("strDisattivaSegnalazioneLuminosa", resourceCulture);
            }
        }

        public static string strDisclaimerAggiornamentoRadio {
            get {
                return ResourceManager.GetString("strDisclaimerAggiornamentoRadio", resourceCulture);
            }
        }

        public static string strDisclaimerCauseAttivazione {
            get {
                return ResourceManager.GetString("strDisclaimerCauseAttivazione", resourceCulture);
            }
        }

        public static string strDisclaimerImpedenze {
            get {
                return ResourceManager.GetString("strDisclaimerImpedenze", resourceCulture);
            }
        }

        public static string strDisclaimerLogger {
            get {
                return ResourceManager.GetString("strDisclaimerLogger", resourceCulture);
            }
        }

        public static string strDisclaimerRadioReceiver {
            get {
                return ResourceManager.GetString("strDisclaimerRadioReceiver", resourceCulture);
            }
        }

        public static string strDisclaimerMelveto {
            get {
                return ResourceManager.GetString("strDisclaimerMelveto", resourceCulture);
            }
        }

        public static string strDisconnessioneReteDati {
            get {
                return ResourceManager.GetString("strDisconnessioneReteDati", resourceCulture);
            }
        }

        public static string strDisconnessioneReteMobile {
            get {
                return ResourceManager.GetString("strDisconnessioneReteMobile", resourceCulture);
            }
        }

        public static string strDisconnetti {
            get {
                return ResourceManager.GetString("strDisconnetti", resourceCulture);
            }
        }

        public static string strDisinserimento {
            get {
                return ResourceManager.GetString("strDisinserimento", resourceCulture);
            }
        }

        public static string strDisinserimentoMaiusc {
            get {
                return ResourceManager.GetString("strDisinserimentoMaiusc", resourceCulture);
            }
        }

        public static string strDisinserimentoTutteAreeAssociate {
            get {
                return ResourceManager.GetString("strDisinserimentoTutteAreeAssociate", resourceCulture);
            }
        }

        public static string strDisinserisciAreeImmissioneCodice {
            get {
                return ResourceManager.GetString("strDisinserisciAreeImmissioneCodice", resourceCulture);
            }
        }

        public static string strDisinseritaMaiusc {
            get {
                return ResourceManager.GetString("strDisinseritaMaiusc", resourceCulture);
            }
        }

        public static string strDisinserito {
            get {
                return ResourceManager.GetString("strDisinserito", resourceCulture);
            }
        }

        public static string strDisinseritoMaiusc {
            get {
                return ResourceManager.GetString("strDisinseritoMaiusc", resourceCulture);
            }
        }

        public static string strDispositiviBus {
            get {
                return ResourceManager.GetString("strDispositiviBus", resourceCulture);
            }
        }

        public static string strDispositiviFilari {
            get {
                return ResourceManager.GetString("strDispositiviFilari", resourceCulture);
            }
        }

        public static string strDispositiviFilariMaiusc {
            get {
                return ResourceManager.GetString("strDispositiviFilariMaiusc", resourceCulture);
            }
        }

        public static string strDispositiviQuestoTipoEsauriti {
            get {
                return ResourceManager.GetString("strDispositiviQuestoTipoEsauriti", resourceCulture);
            }
        }

        public static string strDispositiviRadio {
            get {
                return ResourceManager.GetString("strDispositiviRadio", resourceCulture);
            }
        }

        public static string strDispositiviRadioMaiusc {
            get {
                return ResourceManager.GetString("strDispositiviRadioMaiusc", resourceCulture);
            }
        }

        public static string strDispositiviViaRadio {
            get {
                return ResourceManager.GetString("strDispositiviViaRadio", resourceCulture);
            }
        }

        public static string strDispositivo {
            get {
                return ResourceManager.GetString("strDispositivo", resourceCulture);
            }
        }

        public static string strDispositivoGiaAcquisito {
            get {
                return ResourceManager.GetString("strDispositivoGiaAcquisito", resourceCulture);
            }
        }

        public static string strDispositivoMaiusc {
            get {
                return ResourceManager.GetString("strDispositivoMaiusc", resourceCulture);
            }
        }

        public static string strDispositivoRiconosciuto {
            get {
                return ResourceManager.GetString("strDispositivoRiconosciuto", resourceCulture);
            }
        }

        public static string strDistacco {
            get {
                return ResourceManager.GetString("strDistacco", resourceCulture);
            }
        }

        public static string strDistaccoBatteriaMaiusc {
            get {
                return ResourceManager.GetString("strDistaccoBatteriaMaiusc", resourceCulture);
            }
        }

        public static string strDMY {
            get {
                return ResourceManager.GetString("strDMY", resourceCulture);
            }
        }

        public static string strDomenicaMaiusc {
            get {
                return ResourceManager.GetString("strDomenicaMaiusc", resourceCulture);
            }
        }

        public static string strDomoticaMaiusc {
            get {
                return ResourceManager.GetString("strDomoticaMaiusc", resourceCulture);
            }
        }

        public static string strDoppiaAutenticazione {
            get {
                return ResourceManager.GetString("strDoppiaAutenticazione", resourceCulture);
            }
        }

        public static string strDoppioAllarmeConBilanciamentoMaiusc {
            get {
                return ResourceManager.GetString("strDoppioAllarmeConBilanciamentoMaiusc", resourceCulture);
            }
        }

        public static string strDoppioAllarmeMaiusc {
            get {
                return ResourceManager.GetString("strDoppioAllarmeMaiusc", resourceCulture);
            }
        }

        public static string strDoppioBilanciamentoMaiusc {
            get {
                return ResourceManager.GetString("strDoppioBilanciamentoMaiusc", resourceCulture);
            }
        }

        public static string strDoveMaiusc {
            get {
                return ResourceManager.GetString("strDoveMaiusc", resourceCulture);
            }
        }

        public static string strDs {
            get {
                return ResourceManager.GetString("strDs", resourceCulture);
            }
        }

        public static string strDurataDP {
            get {
                return ResourceManager.GetString("strDurataDP", resourceCulture);
            }
        }

        public static string strDurataImpulso {
            get {
                return ResourceManager.GetString("strDurataImpulso", resourceCulture);
            }
        }

        public static string strEccezioneMaiusc {
            get {
                return ResourceManager.GetString("strEccezioneMaiusc", resourceCulture);
            }
        }

        public static string strEccezioni {
            get {
                return ResourceManager.GetString("strEccezioni", resourceCulture);
            }
        }

        public static string strEccezioniMaiusc {
            get {
                return ResourceManager.GetString("strEccezioniMaiusc", resourceCulture);
            }
        }

        public static string strEccezioniTemporaliMaiusc {
            get {
                return ResourceManager.GetString("strEccezioniTemporaliMaiusc", resourceCulture);
            }
        }

        public static string strElementoMaiusc {
            get {
                return ResourceManager.GetString("strElementoMaiusc", resourceCulture);
            }
        }

        public static string strElettrodomesticoMaiusc {
            get {
                return ResourceManager.GetString("strElettrodomesticoMaiusc", resourceCulture);
            }
        }

        public static string strElimina {
            get {
                return ResourceManager.GetString("strElimina", resourceCulture);
            }
        }

        public static string strEliminaCifreTestaSelezione {
            get {
                return ResourceManager.GetString("strEliminaCifreTestaSelezione", resourceCulture);
            }
        }

        public static string strEliminaImpianto {
            get {
                return ResourceManager.GetString("strEliminaImpianto", resourceCulture);
            }
        }

        public static string strEliminaImpiantoMaiusc {
            get {
                return ResourceManager.GetString("strEliminaImpiantoMaiusc", resourceCulture);
            }
        }

        public static string strEliminaSelezioneMaiusc {
            get {
                return ResourceManager.GetString("strEliminaSelezioneMaiusc", resourceCulture);
            }
        }

        public static string strEliminaSoluzione {
            get {
                return ResourceManager.GetString("strEliminaSoluzione", resourceCulture);
            }
        }

        public static string strEliminaTemplate {
            get {
                return ResourceManager.GetString("strEliminaTemplate", resourceCulture);
            }
        }

        public static string strEliminatoCodiceUtente {
            get {
                return ResourceManager.GetString("strEliminatoCodiceUtente", resourceCulture);
            }
        }

        public static string strEliminaTriggerMaiusc {
            get {
                return ResourceManager.GetString("strEliminaTriggerMaiusc", resourceCulture);
            }
        }

        public static string strEliminaTutto {
            get {
                return ResourceManager.GetString("strEliminaTutto", resourceCulture);
            }
        }

        public static string strEmail {
            get {
                return ResourceManager.GetString("strEmail", resourceCulture);
            }
        }

        public static string strEMaiusc {
            get {
                return ResourceManager.GetString("strEMaiusc", resourceCulture);
            }
        }

        public static string strEmergenzaMaiusc {
            get {
                return ResourceManager.GetString("strEmergenzaMaiusc", resourceCulture);
            }
        }

        public static string strEmergenzaSoccorso {
            get {
                return ResourceManager.GetString("strEmergenzaSoccorso", resourceCulture);
            }
        }

        public static string strEN50131 {
            get {
                return ResourceManager.GetString("strEN50131", resourceCulture);
            }
        }

        public static string strEN501312 {
            get {
                return ResourceManager.GetString("strEN501312", resourceCulture);
            }
        }

        public static string strEntitaMaiusc {
            get {
                return ResourceManager.GetString("strEntitaMaiusc", resourceCulture);
            }
        }

        public static string strEntitaSorgenteMaiusc {
            get {
                return ResourceManager.GetString("strEntitaSorgenteMaiusc", resourceCulture);
            }
        }

        public static string strEntrambeFunzioniConUnicaPressione {
            get {
                return ResourceManager.GetString("strEntrambeFunzioniConUnicaPressione", resourceCulture);
            }
        }

        public static string strErrorCode_CanaleNonDisponibile {
            get {
                return ResourceManager.GetString("strErrorCode_CanaleNonDisponibile", resourceCulture);
            }
        }

        public static string strErrorCode_ErroreLivelloFisico {
            get {
                return ResourceManager.GetString("strErrorCode_ErroreLivelloFisico", resourceCulture);
            }
        }

        public static string strErrorCode_ImpossibileAprireSocketSeriale {
            get {
                return ResourceManager.GetString("strErrorCode_ImpossibileAprireSocketSeriale", resourceCulture);
            }
        }

        public static string strErrorCode_ImpossibileLeggereDallaSeriale {
            get {
                return ResourceManager.GetString("strErrorCode_ImpossibileLeggereDallaSeriale", resourceCulture);
            }
        }

        public static string strErrorCode_ImpossibileScrivereSullaSeriale {
            get {
                return ResourceManager.GetString("strErrorCode_ImpossibileScrivereSullaSeriale", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaAGErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaAGErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaAVErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaAVErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaBRErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaBRErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaCRCErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaCRCErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaPMRErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaPMRErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaPORErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaPORErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaPTErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaPTErrato", resourceCulture);
            }
        }

        public static string strErrorCode_RispostaSUBSIGNErrato {
            get {
                return ResourceManager.GetString("strErrorCode_RispostaSUBSIGNErrato", resourceCulture);
            }
        }

        public static string strErrorCode_TimeoutComunicazioneScaduto {
            get {
                return ResourceManager.GetString("strErrorCode_TimeoutComunicazioneScaduto", resourceCulture);
            }
        }

        public static string strErroreAccessoBUSLocale {
            get {
                return ResourceManager.GetString("strErroreAccessoBUSLocale", resourceCulture);
            }
        }

        public static string strErroreAccessoMemoriaLetturaScrittura {
            get {
                return ResourceManager.GetString("strErroreAccessoMemoriaLetturaScrittura", resourceCulture);
            }
        }

        public static string strErroreAccessoSIM {
            get {
                return ResourceManager.GetString("strErroreAccessoSIM", resourceCulture);
            }
        }

        public static string strErroreAccessoUtente_istallatoreVietato {
            get {
                return ResourceManager.GetString("strErroreAccessoUtente_istallatoreVietato", resourceCulture);
            }
        }

        public static string strErroreComunicazioneModuloRadio {
            get {
                return ResourceManager.GetString("strErroreComunicazioneModuloRadio", resourceCulture);
            }
        }

        public static string strErroreDatiIbus {
            get {
                return ResourceManager.GetString("strErroreDatiIbus", resourceCulture);
            }
        }

        public static string strErroreDuranteCaricamento {
            get {
                return ResourceManager.GetString("strErroreDuranteCaricamento", resourceCulture);
            }
        }

        public static string strErroreDuranteLettura {
            get {
                return ResourceManager.GetString("strErroreDuranteLettura", resourceCulture);
            }
        }

        public static string strErroreDuranteProcedura {
            get {
                return ResourceManager.GetString("strErroreDuranteProcedura", resourceCulture);
            }
        }

        public static string strErroreDuranteScrittura {
            get {
                return ResourceManager.GetString("strErroreDuranteScrittura", resourceCulture);
            }
        }

        public static string strErroreGenerazioneFileAudio {
            get {
                return ResourceManager.GetString("strErroreGenerazioneFileAudio", resourceCulture);
            }
        }

        public static string strErroreIntegritaDatiLavoroQuery {
            get {
                return ResourceManager.GetString("strErroreIntegritaDatiLavoroQuery", resourceCulture);
            }
        }

        public static string strErroreLunghezzaDatiLetturaScrittura {
            get {
                return ResourceManager.GetString("strErroreLunghezzaDatiLetturaScrittura", resourceCulture);
            }
        }

        public static string strErrorePINSIM {
            get {
                return ResourceManager.GetString("strErrorePINSIM", resourceCulture);
            }
        }

        public static string strErroreReteMobile {
            get {
                return ResourceManager.GetString("strErroreReteMobile", resourceCulture);
            }
        }

        public static string strErroreSelezionareTerminale {
            get {
                return ResourceManager.GetString("strErroreSelezionareTerminale", resourceCulture);
            }
        }

        public static string strErroreSelezionareTipoUscita {
            get {
                return ResourceManager.GetString("strErroreSelezionareTipoUscita", resourceCulture);
            }
        }

        public static string strErroreSelezionareTipoZona {
            get {
                return ResourceManager.GetString("strErroreSelezionareTipoZona", resourceCulture);
            }
        }

        public static string strErroreValoreGiaPresente {
            get {
                return ResourceManager.GetString("strErroreValoreGiaPresente", resourceCulture);
            }
        }

        public static string strErroreValoreInseritoNonValido {
            get {
                return ResourceManager.GetString("strErroreValoreInseritoNonValido", resourceCulture);
            }
        }

        public static string strErroreValoreParametriQuery {
            get {
                return ResourceManager.GetString("strErroreValoreParametriQuery", resourceCulture);
            }
        }

        public static string strErroriMaiusc {
            get {
                return ResourceManager.GetString("strErroriMaiusc", resourceCulture);
            }
        }

        public static string strEsci {
            get {
                return ResourceManager.GetString("strEsci", resourceCulture);
            }
        }

        public static string strEscludi {
            get {
                return ResourceManager.GetString("strEscludi", resourceCulture);
            }
        }

        public static string strEscludiParzialeA {
            get {
                return ResourceManager.GetString("strEscludiParzialeA", resourceCulture);
            }
        }

        public static string strEscludiParzialeAMaiusc {
            get {
                return ResourceManager.GetString("strEscludiParzialeAMaiusc", resourceCulture);
            }
        }

        public static string strEscludiParzialeAMaiusc2 {
            get {
                return ResourceManager.GetString("strEscludiParzialeAMaiusc2", resourceCulture);
            }
        }

        public static string strEscludiParzialeBMaiusc {
            get {
                return ResourceManager.GetString("strEscludiParzialeBMaiusc", resourceCulture);
            }
        }

        public static string strEscludiParzialeCMaiusc {
            get {
                return ResourceManager.GetString("strEscludiParzialeCMaiusc", resourceCulture);
            }
        }

        public static string strEscludiParzialeDMaiusc {
            get {
                return ResourceManager.GetString("strEscludiParzialeDMaiusc", resourceCulture);
            }
        }

        public static string strEscludiParzialeMaiusc {
            get {
                return ResourceManager.GetString("strEscludiParzialeMaiusc", resourceCulture);
            }
        }

        public static string strEscludiSabotaggio {
            get {
                return ResourceManager.GetString("strEscludiSabotaggio", resourceCulture);
            }
        }

        public static string strEscludiZonaMaiusc {
            get {
                return ResourceManager.GetString("strEscludiZonaMaiusc", resourceCulture);
            }
        }

        public static string strEscludiZonaSabotaggio {
            get {
                return ResourceManager.GetString("strEscludiZonaSabotaggio", resourceCulture);
            }
        }

        public static string strEscludiZone {
            get {
                return ResourceManager.GetString("strEscludiZone", resourceCulture);
            }
        }

        public static string strEscludiZoneMaiusc {
            get {
                return ResourceManager.GetString("strEscludiZoneMaiusc", resourceCulture);
            }
        }

        public static string strEsclusaMaiusc {
            get {
                return ResourceManager.GetString("strEsclusaMaiusc", resourceCulture);
            }
        }

        public static string strEsclusioni {
            get {
                return ResourceManager.GetString("strEsclusioni", resourceCulture);
            }
        }

        public static string strEseguitoEventoSchedulato {
            get {
                return ResourceManager.GetString("strEseguitoEventoSchedulato", resourceCulture);
            }
        }

        public static string strEseguitoSetDiIstruzioniPreprogrammato {
            get {
                return ResourceManager.GetString("strEseguitoSetDiIstruzioniPreprogrammato", resourceCulture);
            }
        }

        public static string strEsitoMaiusc {
            get {
                return ResourceManager.GetString("strEsitoMaiusc", resourceCulture);
            }
        }

        public static string strEspansione {
            get {
                return ResourceManager.GetString("strEspansione", resourceCulture);
            }
        }

        public static string strEspansioni {
            get {
                return ResourceManager.GetString("strEspansioni", resourceCulture);
            }
        }

        public static string strEspansioniMaiusc {
            get {
                return ResourceManager.GetString("strEspansioniMaiusc", resourceCulture);
            }
        }

        public static string strEspansioniRadioMaiusc {
            get {
                return ResourceManager.GetString("strEspansioniRadioMaiusc", resourceCulture);
            }
        }

        public static string strEsportaDatabase {
            get {
                return ResourceManager.GetString("strEsportaDatabase", resourceCulture);
            }
        }

        public static string strEsportaImpianti {
            get {
                return ResourceManager.GetString("strEsportaImpianti", resourceCulture);
            }
        }

        public static string strEsportaImpiantoMaiusc {
            get {
                return ResourceManager.GetString("strEsportaImpiantoMaiusc", resourceCulture);
            }
        }

        public static string strEsportaMaiusc {
            get {
                return ResourceManager.GetString("strEsportaMaiusc", resourceCulture);
            }
        }

        public static string strEsportaTemplate {
            get {
                return ResourceManager.GetString("strEsportaTemplate", resourceCulture);
            }
        }

        public static string strEsportaTemplateMaiusc {
            get {
                return ResourceManager.GetString("strEsportaTemplateMaiusc", resourceCulture);
            }
        }

        public static string strEsportazioneImportazioneTemplates {
            get {
                return ResourceManager.GetString("strEsportazioneImportazioneTemplates", resourceCulture);
            }
        }

        public static string strEsportazioneRegistroEventi {
            get {
                return ResourceManager.GetString("strEsportazioneRegistroEventi", resourceCulture);
            }
        }

        public static string strEspRadio {
            get {
                return ResourceManager.GetString("strEspRadio", resourceCulture);
            }
        }

        public static string strEvitaBloccoInserimentoIncaso {
            get {
                return ResourceManager.GetString("strEvitaBloccoInserimentoIncaso", resourceCulture);
            }
        }

        public static string strExpansions {
            get {
                return ResourceManager.GetString("strExpansions", resourceCulture);
            }
        }

        public static string strFallito {
            get {
                return ResourceManager.GetString("strFallito", resourceCulture);
            }
        }

        public static string strFaseDisinserimentoMaiusc {
            get {
                return ResourceManager.GetString("strFaseDisinserimentoMaiusc", resourceCulture);
            }
        }

        public static string strFebbraio {
            get {
                return ResourceManager.GetString("strFebbraio", resourceCulture);
            }
        }

        public static string strFebbraioMaiusc {
            get {
                return ResourceManager.GetString("strFebbraioMaiusc", resourceCulture);
            }
        }

        public static string strFeedback {
            get {
                return ResourceManager.GetString("strFeedback", resourceCulture);
            }
        }

        public static string strFermaChiamateMaiusc {
            get {
                return ResourceManager.GetString("strFermaChiamateMaiusc", resourceCulture);
            }
        }

        public static string strFermaSireneMaiusc {
            get {
                return ResourceManager.GetString("strFermaSireneMaiusc", resourceCulture);
            }
        }

        public static string strFile {
            get {
                return ResourceManager.GetString("strFile", resourceCulture);
            }
        }

        public static string strFileAudio {
            get {
                return ResourceManager.GetString("strFileAudio", resourceCulture);
            }
        }

        public static string strFileAudioMaiusc {
            get {
                return ResourceManager.GetString("strFileAudioMaiusc", resourceCulture);
            }
        }

        public static string strFineMaiusc {
            get {
                return ResourceManager.GetString("strFineMaiusc", resourceCulture);
            }
        }

        public static string strFinestraTemporale {
            get {
                return ResourceManager.GetString("strFinestraTemporale", resourceCulture);
            }
        }

        public static string strFirmwareAllineatiMaiusc {
            get {
                return ResourceManager.GetString("strFirmwareAllineatiMaiusc", resourceCulture);
            }
        }

        public static string strFirmwareMaiusc {
            get {
                return ResourceManager.GetString("strFirmwareMaiusc", resourceCulture);
            }
        }

        public static string strFirmwareNonCorrispondentiMaiusc {
            get {
                return ResourceManager.GetString("strFirmwareNonCorrispondentiMaiusc", resourceCulture);
            }
        }

        public static string strFloatMaiusc {
            get {
                return ResourceManager.GetString("strFloatMaiusc", resourceCulture);
            }
        }

        public static string strFormato {
            get {
                return ResourceManager.GetString("strFormato", resourceCulture);
            }
        }

        public static string strFormatoMaiusc {
            get {
                return ResourceManager.GetString("strFormatoMaiusc", resourceCulture);
            }
        }

        public static string strFornisciIndicazioneInserimento {
            get {
                return ResourceManager.GetString("strFornisciIndicazioneInserimento", resourceCulture);
            }
        }

        public static string strFornisciSempreIndicazioniStatoLettori {
            get {
                return ResourceManager.GetString("strFornisciSempreIndicazioniStatoLettori", resourceCulture);
            }
        }

        public static string strFornisciSempreIndicazioniStatoTastiera {
            get {
                return ResourceManager.GetString("strFornisciSempreIndicazioniStatoTastiera", resourceCulture);
            }
        }

        public static string strForzaDispositiviRadioSospesi {
            get {
                return ResourceManager.GetString("strForzaDispositiviRadioSospesi", resourceCulture);
            }
        }

        public static string strForzaInserimento {
            get {
                return ResourceManager.GetString("strForzaInserimento", resourceCulture);
            }
        }

        public static string strForzareInserimento {
            get {
                return ResourceManager.GetString("strForzareInserimento", resourceCulture);
            }
        }
    }
}
