namespace View.Properties {
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to FRANCESE.
        /// </summary>
        public static string strFranceseMaiusc {
            get {
                return ResourceManager.GetString("strFranceseMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to FUNZIONE INTRUSIONE.
        /// </summary>
        public static string strFunzioneIntrusioneMaiusc {
            get {
                return ResourceManager.GetString("strFunzioneIntrusioneMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Framware Applicativo.
        /// </summary>
        public static string strFWApplicativo {
            get {
                return ResourceManager.GetString("strFWApplicativo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Framware Applicativo (Mem.Esterna).
        /// </summary>
        public static string strFWApplicativoMemoriaEsterna {
            get {
                return ResourceManager.GetString("strFWApplicativoMemoriaEsterna", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gas.
        /// </summary>
        public static string strGas {
            get {
                return ResourceManager.GetString("strGas", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GAS.
        /// </summary>
        public static string strGasMaiusc {
            get {
                return ResourceManager.GetString("strGasMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string strGateway {
            get {
                return ResourceManager.GetString("strGateway", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GATEWAY.
        /// </summary>
        public static string strGatewayMaiusc {
            get {
                return ResourceManager.GetString("strGatewayMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Genera file audio.
        /// </summary>
        public static string strGeneraFileAudio {
            get {
                return ResourceManager.GetString("strGeneraFileAudio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GENERALE.
        /// </summary>
        public static string strGeneraleMaiusc {
            get {
                return ResourceManager.GetString("strGeneraleMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GENERICA.
        /// </summary>
        public static string strGenericaMaiusc {
            get {
                return ResourceManager.GetString("strGenericaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gennaio.
        /// </summary>
        public static string strGennaio {
            get {
                return ResourceManager.GetString("strGennaio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GENNAIO.
        /// </summary>
        public static string strGennaioMaiusc {
            get {
                return ResourceManager.GetString("strGennaioMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gestione codici e chiavi con orario.
        /// </summary>
        public static string strGestioneCodiciChiaviOrario {
            get {
                return ResourceManager.GetString("strGestioneCodiciChiaviOrario", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gia&apos; inserita nel modo richiesto.
        /// </summary>
        public static string strGiaInseritaNelModoRichiesto {
            get {
                return ResourceManager.GetString("strGiaInseritaNelModoRichiesto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Giorno.
        /// </summary>
        public static string strGiorno {
            get {
                return ResourceManager.GetString("strGiorno", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GIORNO.
        /// </summary>
        public static string strGiornoMaiusc {
            get {
                return ResourceManager.GetString("strGiornoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Giorno start.
        /// </summary>
        public static string strGiornoStart {
            get {
                return ResourceManager.GetString("strGiornoStart", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GIORNO STOP.
        /// </summary>
        public static string strGiornoStopMaiusc {
            get {
                return ResourceManager.GetString("strGiornoStopMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GIORNO USCITA EMERGENZA.
        /// </summary>
        public static string strGiornoUscitaEmergenzaMaiusc {
            get {
                return ResourceManager.GetString("strGiornoUscitaEmergenzaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GIOVEDI.
        /// </summary>
        public static string strGiovediMaiusc {
            get {
                return ResourceManager.GetString("strGiovediMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Giugno.
        /// </summary>
        public static string strGiugno {
            get {
                return ResourceManager.GetString("strGiugno", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GIUGNO.
        /// </summary>
        public static string strGiugnoMaiusc {
            get {
                return ResourceManager.GetString("strGiugnoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to G.
        /// </summary>
        public static string strGMaiusc {
            get {
                return ResourceManager.GetString("strGMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to G.N.D.
        /// </summary>
        public static string strGNDMaiusc {
            get {
                return ResourceManager.GetString("strGNDMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grado 3.
        /// </summary>
        public static string strGrado3 {
            get {
                return ResourceManager.GetString("strGrado3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GRADO 3.
        /// </summary>
        public static string strGrado3Maiusc {
            get {
                return ResourceManager.GetString("strGrado3Maiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GRADO.
        /// </summary>
        public static string strGradoMaiusc {
            get {
                return ResourceManager.GetString("strGradoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grafo.
        /// </summary>
        public static string strGrafo {
            get {
                return ResourceManager.GetString("strGrafo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grandezza dati errata.
        /// </summary>
        public static string strGrandezzaDatiErrata {
            get {
                return ResourceManager.GetString("strGrandezzaDatiErrata", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gruppo minimo zone CROSS.
        /// </summary>
        public static string strGruppoMinimoZoneCross {
            get {
                return ResourceManager.GetString("strGruppoMinimoZoneCross", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasti.
        /// </summary>
        public static string strGuasti {
            get {
                return ResourceManager.GetString("strGuasti", resourceCulture);
            }
        }

        public static string strGuastiIndicatoriMaiusc {
            get {
                return ResourceManager.GetString("strGuastiIndicatoriMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTI.
        /// </summary>
        public static string strGuastiMaiusc {
            get {
                return ResourceManager.GetString("strGuastiMaiusc", resourceCulture);
            }
        }

        public static string strGuastiMaiusc2 {
            get {
                return ResourceManager.GetString("strGuastiMaiusc2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto.
        /// </summary>
        public static string strGuasto {
            get {
                return ResourceManager.GetString("strGuasto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO.
        /// </summary>
        public static string strGuastoMaiusc {
            get {
                return ResourceManager.GetString("strGuastoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Al canale di trasmissione eventi.
        /// </summary>
        public static string strGuastoAlCanaleDiTrasmissioneEventi {
            get {
                return ResourceManager.GetString("strGuastoAlCanaleDiTrasmissioneEventi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Alimentatore.
        /// </summary>
        public static string strGuastoAlimentatore {
            get {
                return ResourceManager.GetString("strGuastoAlimentatore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Alimentazione periferica.
        /// </summary>
        public static string strGuastoAlimentazionePeriferica {
            get {
                return ResourceManager.GetString("strGuastoAlimentazionePeriferica", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Batteria.
        /// </summary>
        public static string strGuastoBatteria {
            get {
                return ResourceManager.GetString("strGuastoBatteria", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Batteria periferica.
        /// </summary>
        public static string strGuastoBatteriaPeriferica {
            get {
                return ResourceManager.GetString("strGuastoBatteriaPeriferica", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO BUS interconnessione.
        /// </summary>
        public static string strGuastoBUSInterconnessione {
            get {
                return ResourceManager.GetString("strGuastoBUSInterconnessione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO canale DATI.
        /// </summary>
        public static string strGuastoCanaleDati {
            get {
                return ResourceManager.GetString("strGuastoCanaleDati", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO canale mobile DATI.
        /// </summary>
        public static string strGuastoCanaleMobileDATI {
            get {
                return ResourceManager.GetString("strGuastoCanaleMobileDATI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO canale mobile VOCE.
        /// </summary>
        public static string strGuastoCanaleMobileVOCE {
            get {
                return ResourceManager.GetString("strGuastoCanaleMobileVOCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO canale VOCE.
        /// </summary>
        public static string strGuastoCanaleVoce {
            get {
                return ResourceManager.GetString("strGuastoCanaleVoce", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Comunicazione verso Stazione di Vigilanza.
        /// </summary>
        public static string strGuastoComunicazioneVersoStazioneVigilanza {
            get {
                return ResourceManager.GetString("strGuastoComunicazioneVersoStazioneVigilanza", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Dispositivi di allarme.
        /// </summary>
        public static string strGuastoDispositividAllarme {
            get {
                return ResourceManager.GetString("strGuastoDispositividAllarme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Gateway expansion card.
        /// </summary>
        public static string strGuastoGatewayExpansionCard {
            get {
                return ResourceManager.GetString("strGuastoGatewayExpansionCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Interconnessione.
        /// </summary>
        public static string strGuastoInterconnessione {
            get {
                return ResourceManager.GetString("strGuastoInterconnessione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO LAN.
        /// </summary>
        public static string strGuastoLAN {
            get {
                return ResourceManager.GetString("strGuastoLAN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Linea PSTN.
        /// </summary>
        public static string strGuastoLineaPSTN {
            get {
                return ResourceManager.GetString("strGuastoLineaPSTN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Periferica.
        /// </summary>
        public static string strGuastoPeriferica {
            get {
                return ResourceManager.GetString("strGuastoPeriferica", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO PSTN.
        /// </summary>
        public static string strGuastoPSTN {
            get {
                return ResourceManager.GetString("strGuastoPSTN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO RAPINA.
        /// </summary>
        public static string strGuastoRapinaMaiusc {
            get {
                return ResourceManager.GetString("strGuastoRapinaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Remoto.
        /// </summary>
        public static string strGuastoRemoto {
            get {
                return ResourceManager.GetString("strGuastoRemoto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Remoto 1.
        /// </summary>
        public static string strGuastoRemoto1 {
            get {
                return ResourceManager.GetString("strGuastoRemoto1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Remoto 2.
        /// </summary>
        public static string strGuastoRemoto2 {
            get {
                return ResourceManager.GetString("strGuastoRemoto2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Remoto 3.
        /// </summary>
        public static string strGuastoRemoto3 {
            get {
                return ResourceManager.GetString("strGuastoRemoto3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Remoto 4.
        /// </summary>
        public static string strGuastoRemoto4 {
            get {
                return ResourceManager.GetString("strGuastoRemoto4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO RETE MOBILE.
        /// </summary>
        public static string strGuastoReteMobileMaiusc {
            get {
                return ResourceManager.GetString("strGuastoReteMobileMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Scomparsa.
        /// </summary>
        public static string strGuastoScomparsa {
            get {
                return ResourceManager.GetString("strGuastoScomparsa", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO Segnalatore.
        /// </summary>
        public static string strGuastoSegnalatoreMaiusc {
            get {
                return ResourceManager.GetString("strGuastoSegnalatoreMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Sirena.
        /// </summary>
        public static string strGuastoSirena {
            get {
                return ResourceManager.GetString("strGuastoSirena", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Tastiera.
        /// </summary>
        public static string strGuastoTastiera {
            get {
                return ResourceManager.GetString("strGuastoTastiera", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Terminale di Potenza.
        /// </summary>
        public static string strGuastoTerminaleDiPotenza {
            get {
                return ResourceManager.GetString("strGuastoTerminaleDiPotenza", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Uscita.
        /// </summary>
        public static string strGuastoUscita {
            get {
                return ResourceManager.GetString("strGuastoUscita", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Guasto Zona.
        /// </summary>
        public static string strGuastoZona {
            get {
                return ResourceManager.GetString("strGuastoZona", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GUASTO ZONA.
        /// </summary>
        public static string strGuastoZonaMaiusc {
            get {
                return ResourceManager.GetString("strGuastoZonaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HARDWARE.
        /// </summary>
        public static string strHardwareMaiusc {
            get {
                return ResourceManager.GetString("strHardwareMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AIUTO.
        /// </summary>
        public static string strHelpMaiusc {
            get {
                return ResourceManager.GetString("strHelpMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to H.
        /// </summary>
        public static string strHMaiusc {
            get {
                return ResourceManager.GetString("strHMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOME.
        /// </summary>
        public static string strHomeMaiusc {
            get {
                return ResourceManager.GetString("strHomeMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOPS RIPETITORI.
        /// </summary>
        public static string strHopsRipetitoriMaiusc {
            get {
                return ResourceManager.GetString("strHopsRipetitoriMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOTSPOT.
        /// </summary>
        public static string strHotspotMaiusc {
            get {
                return ResourceManager.GetString("strHotspotMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        public static string strId {
            get {
                return ResourceManager.GetString("strId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID AGENTE.
        /// </summary>
        public static string strIdAgenteMaiusc {
            get {
                return ResourceManager.GetString("strIdAgenteMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID ENTITA&apos;.
        /// </summary>
        public static string strIdEntitaMaiusc {
            get {
                return ResourceManager.GetString("strIdEntitaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID ENTITA&apos; SORGENTE.
        /// </summary>
        public static string strIdEntitaSorgenteMaiusc {
            get {
                return ResourceManager.GetString("strIdEntitaSorgenteMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID LINEA.
        /// </summary>
        public static string strIdLineaMaiusc {
            get {
                return ResourceManager.GetString("strIdLineaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string strIdMaiusc {
            get {
                return ResourceManager.GetString("strIdMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID TERMINALE.
        /// </summary>
        public static string strIdTerminaleMaiusc {
            get {
                return ResourceManager.GetString("strIdTerminaleMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID TIPO SORGENTE.
        /// </summary>
        public static string strIdTipoSorgenteMaiusc {
            get {
                return ResourceManager.GetString("strIdTipoSorgenteMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID USCITA.
        /// </summary>
        public static string strIdUscitaMaiusc {
            get {
                return ResourceManager.GetString("strIdUscitaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ID ZONA.
        /// </summary>
        public static string strIdZonaMaiusc {
            get {
                return ResourceManager.GetString("strIdZonaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IERI.
        /// </summary>
        public static string strIeriMaiusc {
            get {
                return ResourceManager.GetString("strIeriMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignora ripristino.
        /// </summary>
        public static string strIgnoraRipristino {
            get {
                return ResourceManager.GetString("strIgnoraRipristino", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignora ronda.
        /// </summary>
        public static string strIgnoraRonda {
            get {
                return ResourceManager.GetString("strIgnoraRonda", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IGNORA RONDA.
        /// </summary>
        public static string strIgnoraRondaMaiusc {
            get {
                return ResourceManager.GetString("strIgnoraRondaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ILLUMINAZIONE.
        /// </summary>
        public static string strIlluminazioneMaiusc {
            get {
                return ResourceManager.GetString("strIlluminazioneMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMEI.
        /// </summary>
        public static string strImeiMaiusc {
            get {
                return ResourceManager.GetString("strImeiMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Immediata.
        /// </summary>
        public static string strImmediata {
            get {
                return ResourceManager.GetString("strImmediata", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Immissione seriale QR-CODE.
        /// </summary>
        public static string strImmissioneSerialeQrCode {
            get {
                return ResourceManager.GetString("strImmissioneSerialeQrCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impedenze riferimento di sistema (Ohm).
        /// </summary>
        public static string strImpedenzeRiferimentoSistema {
            get {
                return ResourceManager.GetString("strImpedenzeRiferimentoSistema", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMPEDENZE RIFERIMENTO DI SISTEMA (OHM).
        /// </summary>
        public static string strImpedenzeRiferimentoSistemaMaiusc {
            get {
                return ResourceManager.GetString("strImpedenzeRiferimentoSistemaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sono presenti degli impianti aperti che necessitano di essere salvati. Salvare?.
        /// </summary>
        public static string strImpiantiApertiSalvare {
            get {
                return ResourceManager.GetString("strImpiantiApertiSalvare", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importa database.
        /// </summary>
        public static string strImportaDatabase {
            get {
                return ResourceManager.GetString("strImportaDatabase", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importa database dalla cartella già utilizzata dall&apos;applicazione.
        /// </summary>
        public static string strImportaDatabaseDescrizione {
            get {
                return ResourceManager.GetString("strImportaDatabaseDescrizione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importa impianti.
        /// </summary>
        public static string strImportaImpianti {
            get {
                return ResourceManager.GetString("strImportaImpianti", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMPORTA IMPIANTO.
        /// </summary>
        public static string strImportaImpiantoMaiusc {
            get {
                return ResourceManager.GetString("strImportaImpiantoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMPORTA.
        /// </summary>
        public static string strImportaMaiusc {
            get {
                return ResourceManager.GetString("strImportaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importa template.
        /// </summary>
        public static string strImportaTemplate {
            get {
                return ResourceManager.GetString("strImportaTemplate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMPORTA TEMPLATE.
        /// </summary>
        public static string strImportaTemplateMaiusc {
            get {
                return ResourceManager.GetString("strImportaTemplateMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impossibile generare il pacchetto!.
        /// </summary>
        public static string strImpossibileGenerarePacchetto {
            get {
                return ResourceManager.GetString("strImpossibileGenerarePacchetto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impossibile inviare il pacchetto alla centrale!.
        /// </summary>
        public static string strImpossibileInviarePacchettoCentrale {
            get {
                return ResourceManager.GetString("strImpossibileInviarePacchettoCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impossibile stabilire una connessione con la centrale!.
        /// </summary>
        public static string strImpossibileStabilireConnessioneCentrale {
            get {
                return ResourceManager.GetString("strImpossibileStabilireConnessioneCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impostazioni.
        /// </summary>
        public static string strImpostazioni {
            get {
                return ResourceManager.GetString("strImpostazioni", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Impulsi allarme.
        /// </summary>
        public static string strImpulsiAllarme {
            get {
                return ResourceManager.GetString("strImpulsiAllarme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IMPULSO.
        /// </summary>
        public static string strImpulsoMaiusc {
            get {
                return ResourceManager.GetString("strImpulsoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IN ALLARME.
        /// </summary>
        public static string strInAllarme {
            get {
                return ResourceManager.GetString("strInAllarme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In attesa.
        /// </summary>
        public static string strInAttesa {
            get {
                return ResourceManager.GetString("strInAttesa", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In caso di interruzione della comunicazione Centrale-Sirena, effettua tocco per: .....
        /// </summary>
        public static string strInCasoInterruzioneComunicazioneCentraleSirena {
            get {
                return ResourceManager.GetString("strInCasoInterruzioneComunicazioneCentraleSirena", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Incendio.
        /// </summary>
        public static string strIncendio {
            get {
                return ResourceManager.GetString("strIncendio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INCENDIO.
        /// </summary>
        public static string strIncendioMaiusc {
            get {
                return ResourceManager.GetString("strIncendioMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INCLINAZIONE.
        /// </summary>
        public static string strInclinazioneMaiusc {
            get {
                return ResourceManager.GetString("strInclinazioneMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Includi.
        /// </summary>
        public static string strIncludi {
            get {
                return ResourceManager.GetString("strIncludi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Incolla.
        /// </summary>
        public static string strIncolla {
            get {
                return ResourceManager.GetString("strIncolla", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INCOLLA GRUPPO.
        /// </summary>
        public static string strIncollaGruppoMaiusc {
            get {
                return ResourceManager.GetString("strIncollaGruppoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In connessione&lt;br/&gt;&lt;br/&gt;.
        /// </summary>
        public static string strInConnessione {
            get {
                return ResourceManager.GetString("strInConnessione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indice.
        /// </summary>
        public static string strIndicePeriferica {
            get {
                return ResourceManager.GetString("strIndicePeriferica", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indietro.
        /// </summary>
        public static string strIndietro {
            get {
                return ResourceManager.GetString("strIndietro", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indirizzo Bus.
        /// </summary>
        public static string strIndirizzoBus {
            get {
                return ResourceManager.GetString("strIndirizzoBus", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indirizzo IP: DNS.
        /// </summary>
        public static string strIndirizzoIpDns {
            get {
                return ResourceManager.GetString("strIndirizzoIpDns", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INDIRIZZO IP: DNS.
        /// </summary>
        public static string strIndirizzoIPDNSMaiusc {
            get {
                return ResourceManager.GetString("strIndirizzoIPDNSMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indirizzo IP: Gateway.
        /// </summary>
        public static string strIndirizzoIpGateway {
            get {
                return ResourceManager.GetString("strIndirizzoIpGateway", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INDIRIZZO IP: GATEWAY.
        /// </summary>
        public static string strIndirizzoIPGatewayMaiusc {
            get {
                return ResourceManager.GetString("strIndirizzoIPGatewayMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indirizzo IP: KNX.
        /// </summary>
        public static string strIndirizzoIpKNX {
            get {
                return ResourceManager.GetString("strIndirizzoIpKNX", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INDIRIZZO IP: KNX.
        /// </summary>
        public static string strIndirizzoIPKNXMaiusc {
            get {
                return ResourceManager.GetString("strIndirizzoIPKNXMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INDIRIZZO IP.
        /// </summary>
        public static string strIndirizzoIPMaiusc {
            get {
                return ResourceManager.GetString("strIndirizzoIPMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indirizzo KNX della centrale.
        /// </summary>
        public static string strIndirizzoKNXCentrale {
            get {
                return ResourceManager.GetString("strIndirizzoKNXCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indirizzo su BUS.
        /// </summary>
        public static string strIndirizzoSuBusMaiusc {
            get {
                return ResourceManager.GetString("strIndirizzoSuBusMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inefficienza.
        /// </summary>
        public static string strInefficienza {
            get {
                return ResourceManager.GetString("strInefficienza", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In elaborazione.
        /// </summary>
        public static string strInElaborazione {
            get {
                return ResourceManager.GetString("strInElaborazione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inerziale.
        /// </summary>
        public static string strInerziale {
            get {
                return ResourceManager.GetString("strInerziale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INERZIALE.
        /// </summary>
        public static string strInerzialeMaiusc {
            get {
                return ResourceManager.GetString("strInerzialeMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info centrale.
        /// </summary>
        public static string strInfoCentrale {
            get {
                return ResourceManager.GetString("strInfoCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INFO CENTRALE.
        /// </summary>
        public static string strInfoCentraleMaiusc {
            get {
                return ResourceManager.GetString("strInfoCentraleMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info credito sim di ciascun utente.
        /// </summary>
        public static string strInfoCreditoSimCiascunUtente {
            get {
                return ResourceManager.GetString("strInfoCreditoSimCiascunUtente", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Informazioni centrale.
        /// </summary>
        public static string strInformazioniCentrale {
            get {
                return ResourceManager.GetString("strInformazioniCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Informazioni su.
        /// </summary>
        public static string strInformazioniSu {
            get {
                return ResourceManager.GetString("strInformazioniSu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INFO SOFTWARE.
        /// </summary>
        public static string strInfoSoftwareMaiusc {
            get {
                return ResourceManager.GetString("strInfoSoftwareMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INGLESE.
        /// </summary>
        public static string strIngleseMaiusc {
            get {
                return ResourceManager.GetString("strIngleseMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INGRESSO USCITA.
        /// </summary>
        public static string strIngressoUscitaMaiusc {
            get {
                return ResourceManager.GetString("strIngressoUscitaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INGRESSO USCITA PERCORSO.
        /// </summary>
        public static string strIngressoUscitaPercorsoMaiusc {
            get {
                return ResourceManager.GetString("strIngressoUscitaPercorsoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inibisci.
        /// </summary>
        public static string strInibisci {
            get {
                return ResourceManager.GetString("strInibisci", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inibisci attivazione autoarming.
        /// </summary>
        public static string strInibisciAttivazioneAutoarming {
            get {
                return ResourceManager.GetString("strInibisciAttivazioneAutoarming", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INIBITA.
        /// </summary>
        public static string strInibitaMaiusc {
            get {
                return ResourceManager.GetString("strInibitaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INIDIRIZZO KNX CENTRALE.
        /// </summary>
        public static string strInidirizzoKNXCentraleMaiusc {
            get {
                return ResourceManager.GetString("strInidirizzoKNXCentraleMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INIM Time.
        /// </summary>
        public static string strInimTimeMaiusc {
            get {
                return ResourceManager.GetString("strInimTimeMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inizia subito.
        /// </summary>
        public static string strIniziaSubito {
            get {
                return ResourceManager.GetString("strIniziaSubito", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INIZIO.
        /// </summary>
        public static string strInizioMaiusc {
            get {
                return ResourceManager.GetString("strInizioMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In manutenzione.
        /// </summary>
        public static string strInManutenzione {
            get {
                return ResourceManager.GetString("strInManutenzione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IN PROGRAMMAZIONE.
        /// </summary>
        public static string strInProgrammazione {
            get {
                return ResourceManager.GetString("strInProgrammazione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IN PROGRAMMAZIONE.
        /// </summary>
        public static string strInProgrammazioneMaiusc {
            get {
                return ResourceManager.GetString("strInProgrammazioneMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inseguimento.
        /// </summary>
        public static string strInseguimento {
            get {
                return ResourceManager.GetString("strInseguimento", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTI.
        /// </summary>
        public static string strInserimentiMaiusc {
            get {
                return ResourceManager.GetString("strInserimentiMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento.
        /// </summary>
        public static string strInserimento {
            get {
                return ResourceManager.GetString("strInserimento", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento fallito.
        /// </summary>
        public static string strInserimentoFallito {
            get {
                return ResourceManager.GetString("strInserimentoFallito", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO FALLITO.
        /// </summary>
        public static string strInserimentoFallitoMaiusc {
            get {
                return ResourceManager.GetString("strInserimentoFallitoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento fallito: non inserito dopo zone resistive pronte.
        /// </summary>
        public static string strInserimentoFallitoNonInseritoDopoZoneResePronte {
            get {
                return ResourceManager.GetString("strInserimentoFallitoNonInseritoDopoZoneResePronte", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Per inserimento forzato ci sono una o più zone non pronte?.
        /// </summary>
        public static string strInserimentoForzatoZoneNonPronte {
            get {
                return ResourceManager.GetString("strInserimentoForzatoZoneNonPronte", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO IMMEDIATO.
        /// </summary>
        public static string strInserimentoImmediato {
            get {
                return ResourceManager.GetString("strInserimentoImmediato", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento parziale.
        /// </summary>
        public static string strInserimentoParziale {
            get {
                return ResourceManager.GetString("strInserimentoParziale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE A.
        /// </summary>
        public static string strInserimentoParzialeA {
            get {
                return ResourceManager.GetString("strInserimentoParzialeA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE A su tutte le aree associate.
        /// </summary>
        public static string strInserimentoParzialeATutteAreeAssociate {
            get {
                return ResourceManager.GetString("strInserimentoParzialeATutteAreeAssociate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE B.
        /// </summary>
        public static string strInserimentoParzialeB {
            get {
                return ResourceManager.GetString("strInserimentoParzialeB", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE B su tutte le aree associate.
        /// </summary>
        public static string strInserimentoParzialeBTutteAreeAssociate {
            get {
                return ResourceManager.GetString("strInserimentoParzialeBTutteAreeAssociate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE C.
        /// </summary>
        public static string strInserimentoParzialeC {
            get {
                return ResourceManager.GetString("strInserimentoParzialeC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE C su tutte le aree associate.
        /// </summary>
        public static string strInserimentoParzialeCTutteAreeAssociate {
            get {
                return ResourceManager.GetString("strInserimentoParzialeCTutteAreeAssociate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE D.
        /// </summary>
        public static string strInserimentoParzialeD {
            get {
                return ResourceManager.GetString("strInserimentoParzialeD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE D su tutte le aree associate.
        /// </summary>
        public static string strInserimentoParzialeDTutteAreeAssociate {
            get {
                return ResourceManager.GetString("strInserimentoParzialeDTutteAreeAssociate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO PARZIALE.
        /// </summary>
        public static string strInserimentoParzialeMaiusc {
            get {
                return ResourceManager.GetString("strInserimentoParzialeMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento singola area.
        /// </summary>
        public static string strInserimentoSingolaArea {
            get {
                return ResourceManager.GetString("strInserimentoSingolaArea", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento totale.
        /// </summary>
        public static string strInserimentoTotale {
            get {
                return ResourceManager.GetString("strInserimentoTotale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO TOTALE.
        /// </summary>
        public static string strInserimentoTotaleMaiusc {
            get {
                return ResourceManager.GetString("strInserimentoTotaleMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERIMENTO TOTALE su tutte le aree associate.
        /// </summary>
        public static string strInserimentoTotaleTutteAreeAssociate {
            get {
                return ResourceManager.GetString("strInserimentoTotaleTutteAreeAssociate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento zona multiarea.
        /// </summary>
        public static string strInserimentoZonaMultiarea {
            get {
                return ResourceManager.GetString("strInserimentoZonaMultiarea", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserimento zona multiarea&lt;br&gt;una sola area inserita.
        /// </summary>
        public static string strInserimentoZonaMultiareaUnaSolaAreaInserita {
            get {
                return ResourceManager.GetString("strInserimentoZonaMultiareaUnaSolaAreaInserita", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserita&lt;br/&gt;&lt;br/&gt;.
        /// </summary>
        public static string strInseritaMaiusc {
            get {
                return ResourceManager.GetString("strInseritaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserita parziale A.
        /// </summary>
        public static string strInseritaParzialeA {
            get {
                return ResourceManager.GetString("strInseritaParzialeA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserita parziale B.
        /// </summary>
        public static string strInseritaParzialeB {
            get {
                return ResourceManager.GetString("strInseritaParzialeB", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserita parziale C.
        /// </summary>
        public static string strInseritaParzialeC {
            get {
                return ResourceManager.GetString("strInseritaParzialeC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserita parziale D.
        /// </summary>
        public static string strInseritaParzialeD {
            get {
                return ResourceManager.GetString("strInseritaParzialeD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserita totale.
        /// </summary>
        public static string strInseritaTotale {
            get {
                return ResourceManager.GetString("strInseritaTotale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserito.
        /// </summary>
        public static string strInserito {
            get {
                return ResourceManager.GetString("strInserito", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSERITO.
        /// </summary>
        public static string strInseritoMaiusc {
            get {
                return ResourceManager.GetString("strInseritoMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserito no sirena esterna&lt;br/&gt;manomissione sistema!!!.
        /// </summary>
        public static string strInseritoNoSirenaEsternaManomissione {
            get {
                return ResourceManager.GetString("strInseritoNoSirenaEsternaManomissione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inserito no sirena interna&lt;br/&gt;manomissione sistema!!!.
        /// </summary>
        public static string strInseritoNoSirenaInternaManomissione {
            get {
                return ResourceManager.GetString("strInseritoNoSirenaInternaManomissione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IN SERVIZIO.
        /// </summary>
        public static string strInServizioMaiusc {
            get {
                return ResourceManager.GetString("strInServizioMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to In sospensione.
        /// </summary>
        public static string strInSospensione {
            get {
                return ResourceManager.GetString("strInSospensione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integrazione sirene BUS.
        /// </summary>
        public static string strIntegrazioneSireneBUS {
            get {
                return ResourceManager.GetString("strIntegrazioneSireneBUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integrazione sirene Radio.
        /// </summary>
        public static string strIntegrazioneSireneRadio {
            get {
                return ResourceManager.GetString("strIntegrazioneSireneRadio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integrazione stazioni vigilanza.
        /// </summary>
        public static string strIntegrazioneStazioniVigilanza {
            get {
                return ResourceManager.GetString("strIntegrazioneStazioniVigilanza", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Interferenza radio.
        /// </summary>
        public static string strInterferenzaRadio {
            get {
                return ResourceManager.GetString("strInterferenzaRadio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Intervallo polling.
        /// </summary>
        public static string strIntervalloPolling {
            get {
                return ResourceManager.GetString("strIntervalloPolling", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INTRUSIONE.
        /// </summary>
        public static string strIntrusione {
            get {
                return ResourceManager.GetString("strIntrusione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Intrusione confermata.
        /// </summary>
        public static string strIntrusioneConfermata {
            get {
                return ResourceManager.GetString("strIntrusioneConfermata", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INTRUSIONE CONF.
        /// </summary>
        public static string strIntrusioneConfMaiusc {
            get {
                return ResourceManager.GetString("strIntrusioneConfMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INTRUSIONE.
        /// </summary>
        public static string strIntrusioneMaiusc {
            get {
                return ResourceManager.GetString("strIntrusioneMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Intrusione.
        /// </summary>
        public static string strIntrusioneMaiusc2 {
            get {
                return ResourceManager.GetString("strIntrusioneMaiusc2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inverti.
        /// </summary>
        public static string strInverti {
            get {
                return ResourceManager.GetString("strInverti", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inverti funzioni pressione telecomando.
        /// </summary>
        public static string strInvertiFunzioniPressioneTelecomando {
            get {
                return ResourceManager.GetString("strInvertiFunzioniPressioneTelecomando", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inverti pressione lunga alla corta su telecomando.
        /// </summary>
        public static string strInvertiPressioneLungaConCorta {
            get {
                return ResourceManager.GetString("strInvertiPressioneLungaConCorta", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inverti selezione.
        /// </summary>
        public static string strInvertiSelezione {
            get {
                return ResourceManager.GetString("strInvertiSelezione", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invia file audio al dispositivo selezionato.
        /// </summary>
        public static string strInviaFileAudioInCentrale {
            get {
                return ResourceManager.GetString("strInviaFileAudioInCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INVIA.
        /// </summary>
        public static string strInviaMaiusc {
            get {
                return ResourceManager.GetString("strInviaMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inviato.
        /// </summary>
        public static string strInviato {
            get {
                return ResourceManager.GetString("strInviato", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invio file audio.
        /// </summary>
        public static string strInvioFileAudio {
            get {
                return ResourceManager.GetString("strInvioFileAudio", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invio pacchetto alla centrale.
        /// </summary>
        public static string strInvioPacchettoCentrale {
            get {
                return ResourceManager.GetString("strInvioPacchettoCentrale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ip address.
        /// </summary>
        public static string strIpAddress {
            get {
                return ResourceManager.GetString("strIpAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP ADDRESS.
        /// </summary>
        public static string strIpAddressMaiusc {
            get {
                return ResourceManager.GetString("strIpAddressMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IRRIGAZIONE.
        /// </summary>
        public static string strIrrigazioneMaiusc {
            get {
                return ResourceManager.GetString("strIrrigazioneMaiusc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Isolatori.
        /// </summary>
        public static string strIsolatori {
            get {
                return ResourceManager.GetString("strIsolatori", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ISTANTANEA INGRESSO USCITA.
        /// </summary>
        public static string strIstantaneaIngressoUscitaMaiusc {
            get {
                return ResourceManager.GetString("strIstantaneaIngressoUscitaMaiusc", resourceCulture);
            }
        }
    }
}
