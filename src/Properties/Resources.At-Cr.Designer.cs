namespace View.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Attributi.
        /// </summary>
        public static string strAttributi {
            get {
                return ResourceManager.GetString("strAttributi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ATTRIBUTI.
        /// </summary>
        public static string strAttributiMaiusc {
            get {
                return ResourceManager.GetString("strAttributiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autenticazione avvenuta.
        /// </summary>
        public static string strAutenticazioneAvvenuta {
            get {
                return ResourceManager.GetString("strAutenticazioneAvvenuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autenticazione fallita: utente non riconosciuto o password errata.
        /// </summary>
        public static string strAutenticazioneErrata {
            get {
                return ResourceManager.GetString("strAutenticazioneErrata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autenticazione non consentita.
        /// </summary>
        public static string strAutenticazioneNonPermessa {
            get {
                return ResourceManager.GetString("strAutenticazioneNonPermessa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operazione non consentita (mancano i diritti).
        /// </summary>
        public static string strAutenticazioneNonPermessaNonAbilitatoOperazione {
            get {
                return ResourceManager.GetString("strAutenticazioneNonPermessaNonAbilitatoOperazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operazione non consentita (mancano i diritti sulle aree abilitate).
        /// </summary>
        public static string strAutenticazioneNonPermessaNonAbilitatoSulleAree {
            get {
                return ResourceManager.GetString("strAutenticazioneNonPermessaNonAbilitatoSulleAree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoarmamento ricevuto dalla centrale. Aggiornare lo stato delle aree.
        /// </summary>
        public static string strAutoarmamentoModificato {
            get {
                return ResourceManager.GetString("strAutoarmamentoModificato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoinibizione.
        /// </summary>
        public static string strAutoInibizione {
            get {
                return ResourceManager.GetString("strAutoInibizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTOINIBIZIONE.
        /// </summary>
        public static string strAutoinibizioneMaiusc {
            get {
                return ResourceManager.GetString("strAutoinibizioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoins.
        /// </summary>
        public static string strAutoins {
            get {
                return ResourceManager.GetString("strAutoins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoinserimenti.
        /// </summary>
        public static string strAutoinserimenti {
            get {
                return ResourceManager.GetString("strAutoinserimenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoinserimento escluso.
        /// </summary>
        public static string strAutoinserimentoEscluso {
            get {
                return ResourceManager.GetString("strAutoinserimentoEscluso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoinserimento ritardato.
        /// </summary>
        public static string strAutoinserimentoRitardato {
            get {
                return ResourceManager.GetString("strAutoinserimentoRitardato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoinserimento ritardato annullato.
        /// </summary>
        public static string strAutoinserimentoRitardatoAnnullato {
            get {
                return ResourceManager.GetString("strAutoinserimentoRitardatoAnnullato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatismi.
        /// </summary>
        public static string strAutomatismi {
            get {
                return ResourceManager.GetString("strAutomatismi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automazione.
        /// </summary>
        public static string strAutomazione {
            get {
                return ResourceManager.GetString("strAutomazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTOMAZIONE.
        /// </summary>
        public static string strAutomazioneMaiusc {
            get {
                return ResourceManager.GetString("strAutomazioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autonoma.
        /// </summary>
        public static string strAutonomaMaiusc {
            get {
                return ResourceManager.GetString("strAutonomaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autorizza a scaricare gli aggiornamenti.
        /// </summary>
        public static string strAutorizzaInstallatoreUpdate {
            get {
                return ResourceManager.GetString("strAutorizzaInstallatoreUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autotest.
        /// </summary>
        public static string strAutoTest {
            get {
                return ResourceManager.GetString("strAutoTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTOTEST.
        /// </summary>
        public static string strAutoTestMaiusc {
            get {
                return ResourceManager.GetString("strAutoTestMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUX 1.
        /// </summary>
        public static string strAUX1 {
            get {
                return ResourceManager.GetString("strAUX1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUX 2.
        /// </summary>
        public static string strAUX2 {
            get {
                return ResourceManager.GetString("strAUX2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUX 3.
        /// </summary>
        public static string strAUX3 {
            get {
                return ResourceManager.GetString("strAUX3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avanti.
        /// </summary>
        public static string strAvanti {
            get {
                return ResourceManager.GetString("strAvanti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AVVIA AGGIORNAMENTO.
        /// </summary>
        public static string strAvviaAggiornamentoMaiusc {
            get {
                return ResourceManager.GetString("strAvviaAggiornamentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AVVOLGIBILE.
        /// </summary>
        public static string strAvvolgibileMaiusc {
            get {
                return ResourceManager.GetString("strAvvolgibileMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AZIONAMENTO.
        /// </summary>
        public static string strAzionamentoMaiusc {
            get {
                return ResourceManager.GetString("strAzionamentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azione con chiave vicina 1.
        /// </summary>
        public static string strAzioneConChiaveVicina1Maiusc {
            get {
                return ResourceManager.GetString("strAzioneConChiaveVicina1Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AZIONE CON CHIAVE VICINA 2.
        /// </summary>
        public static string strAzioneConChiaveVicina2Maiusc {
            get {
                return ResourceManager.GetString("strAzioneConChiaveVicina2Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AZIONE CON CHIAVE VICINA 3.
        /// </summary>
        public static string strAzioneConChiaveVicina3Maiusc {
            get {
                return ResourceManager.GetString("strAzioneConChiaveVicina3Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AZIONE CON CHIAVE VICINA 4.
        /// </summary>
        public static string strAzioneConChiaveVicina4Maiusc {
            get {
                return ResourceManager.GetString("strAzioneConChiaveVicina4Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AZIONE.
        /// </summary>
        public static string strAzioneMaiusc {
            get {
                return ResourceManager.GetString("strAzioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azioni per gli Autoinserimenti.
        /// </summary>
        public static string strAzioniAutoinserimenti {
            get {
                return ResourceManager.GetString("strAzioniAutoinserimenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azioni.
        /// </summary>
        public static string strAzioniMaiusc {
            get {
                return ResourceManager.GetString("strAzioniMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indietro.
        /// </summary>
        public static string strBack {
            get {
                return ResourceManager.GetString("strBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup.
        /// </summary>
        public static string strBackup {
            get {
                return ResourceManager.GetString("strBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BACKUP.
        /// </summary>
        public static string strBackupMaiusc {
            get {
                return ResourceManager.GetString("strBackupMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BASSA.
        /// </summary>
        public static string strBassaMaiusc {
            get {
                return ResourceManager.GetString("strBassaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bassa temperatura.
        /// </summary>
        public static string strBassaTemperatura {
            get {
                return ResourceManager.GetString("strBassaTemperatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BASSA TEMPERATURA.
        /// </summary>
        public static string strBassaTemperaturaMaiusc {
            get {
                return ResourceManager.GetString("strBassaTemperaturaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BASSO.
        /// </summary>
        public static string strBassoMaiusc {
            get {
                return ResourceManager.GetString("strBassoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria bassa.
        /// </summary>
        public static string strBatteriaBassa {
            get {
                return ResourceManager.GetString("strBatteriaBassa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria bassa alimentazione secondaria.
        /// </summary>
        public static string strBatteriaBassaAlimentazioneSecondaria {
            get {
                return ResourceManager.GetString("strBatteriaBassaAlimentazioneSecondaria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria bassa dispositivi.
        /// </summary>
        public static string strBatteriaBassaDispositivi {
            get {
                return ResourceManager.GetString("strBatteriaBassaDispositivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BATTERIA BASSA.
        /// </summary>
        public static string strBatteriaBassaMaiusc {
            get {
                return ResourceManager.GetString("strBatteriaBassaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria bassa periferica.
        /// </summary>
        public static string strBatteriaBassaPeriferica {
            get {
                return ResourceManager.GetString("strBatteriaBassaPeriferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria bassa radio.
        /// </summary>
        public static string strBatteriaBassaRadio {
            get {
                return ResourceManager.GetString("strBatteriaBassaRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BATTERIA BASSA SENSORE RADIO.
        /// </summary>
        public static string strBatteriaBassaSensoreRadioMaiusc {
            get {
                return ResourceManager.GetString("strBatteriaBassaSensoreRadioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria bassa trasmettitore radio.
        /// </summary>
        public static string strBatteriaBassaTrasmettitoreRadio {
            get {
                return ResourceManager.GetString("strBatteriaBassaTrasmettitoreRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria centrale.
        /// </summary>
        public static string strBatteriaCentrale {
            get {
                return ResourceManager.GetString("strBatteriaCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BATTERIA.
        /// </summary>
        public static string strBatteriaMaiusc {
            get {
                return ResourceManager.GetString("strBatteriaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batteria periferiche radio.
        /// </summary>
        public static string strBatteriaPerifericheRadio {
            get {
                return ResourceManager.GetString("strBatteriaPerifericheRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bilanciamento.
        /// </summary>
        public static string strBilanciamento {
            get {
                return ResourceManager.GetString("strBilanciamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BILANCIAMENTO.
        /// </summary>
        public static string strBilanciamentoMaiusc {
            get {
                return ResourceManager.GetString("strBilanciamentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BLINK.
        /// </summary>
        public static string strBlinkMaiusc {
            get {
                return ResourceManager.GetString("strBlinkMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BOOT.
        /// </summary>
        public static string strBootMaiusc {
            get {
                return ResourceManager.GetString("strBootMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brand errato.
        /// </summary>
        public static string strBrandErrato {
            get {
                return ResourceManager.GetString("strBrandErrato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS.
        /// </summary>
        public static string strBus {
            get {
                return ResourceManager.GetString("strBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass.
        /// </summary>
        public static string strBypass {
            get {
                return ResourceManager.GetString("strBypass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campanello1.
        /// </summary>
        public static string strCampanello1 {
            get {
                return ResourceManager.GetString("strCampanello1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campanello2.
        /// </summary>
        public static string strCampanello2 {
            get {
                return ResourceManager.GetString("strCampanello2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campanello3.
        /// </summary>
        public static string strCampanello3 {
            get {
                return ResourceManager.GetString("strCampanello3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancella coda telefonica in uscita.
        /// </summary>
        public static string strCancellaCodaTelefonicaDis {
            get {
                return ResourceManager.GetString("strCancellaCodaTelefonicaDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancella coda telefonica in uscita.
        /// </summary>
        public static string strCancellaCodaTelefonicaDisMaiusc {
            get {
                return ResourceManager.GetString("strCancellaCodaTelefonicaDisMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancella memorie inserimento.
        /// </summary>
        public static string strCancellaMemorieInserimento {
            get {
                return ResourceManager.GetString("strCancellaMemorieInserimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CANCELLA MEMORIE INSERIMENTO.
        /// </summary>
        public static string strCancellaMemorieInserimentoMaiusc {
            get {
                return ResourceManager.GetString("strCancellaMemorieInserimentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CANCELLA MEMORIE.
        /// </summary>
        public static string strCancellaMemorieMaiusc {
            get {
                return ResourceManager.GetString("strCancellaMemorieMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancella memorie chiamate o stop sirene.
        /// </summary>
        public static string strCancellazioneMemorieChiamateOStopSirene {
            get {
                return ResourceManager.GetString("strCancellazioneMemorieChiamateOStopSirene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Allineamento.
        /// </summary>
        public static string strCaricamentoALLINEAMENTO {
            get {
                return ResourceManager.GetString("strCaricamentoALLINEAMENTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Aree.
        /// </summary>
        public static string strCaricamentoAREE {
            get {
                return ResourceManager.GetString("strCaricamentoAREE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Autoinserimenti.
        /// </summary>
        public static string strCaricamentoAUTOINSERIMENTI {
            get {
                return ResourceManager.GetString("strCaricamentoAUTOINSERIMENTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Automatismi.
        /// </summary>
        public static string strCaricamentoAUTOMATISMI {
            get {
                return ResourceManager.GetString("strCaricamentoAUTOMATISMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Codici SIA.
        /// </summary>
        public static string strCaricamentoCODICISIA {
            get {
                return ResourceManager.GetString("strCaricamentoCODICISIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento completo.
        /// </summary>
        public static string strCaricamentoCOMPLETO {
            get {
                return ResourceManager.GetString("strCaricamentoCOMPLETO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Eccezioni.
        /// </summary>
        public static string strCaricamentoECCEZIONI {
            get {
                return ResourceManager.GetString("strCaricamentoECCEZIONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Espansioni.
        /// </summary>
        public static string strCaricamentoESPANSIONI {
            get {
                return ResourceManager.GetString("strCaricamentoESPANSIONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Espansioni radio.
        /// </summary>
        public static string strCaricamentoESPANSIONIRADIO {
            get {
                return ResourceManager.GetString("strCaricamentoESPANSIONIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Guasti.
        /// </summary>
        public static string strCaricamentoGUASTI {
            get {
                return ResourceManager.GetString("strCaricamentoGUASTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Lettori di prossimità.
        /// </summary>
        public static string strCaricamentoLETTORI {
            get {
                return ResourceManager.GetString("strCaricamentoLETTORI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Linee attivazione.
        /// </summary>
        public static string strCaricamentoLINEEATTIVAZIONE {
            get {
                return ResourceManager.GetString("strCaricamentoLINEEATTIVAZIONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Nexus.
        /// </summary>
        public static string strCaricamentoNEXUS {
            get {
                return ResourceManager.GetString("strCaricamentoNEXUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Note Utenze.
        /// </summary>
        public static string strCaricamentoNOTICHEUTENZA {
            get {
                return ResourceManager.GetString("strCaricamentoNOTICHEUTENZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Note remote.
        /// </summary>
        public static string strCaricamentoNOTICHEVIGILANZA {
            get {
                return ResourceManager.GetString("strCaricamentoNOTICHEVIGILANZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Note utenze.
        /// </summary>
        public static string strCaricamentoNOTIFICHEUTENZA {
            get {
                return ResourceManager.GetString("strCaricamentoNOTIFICHEUTENZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Note remote.
        /// </summary>
        public static string strCaricamentoNOTIFICHEVIGILANZA {
            get {
                return ResourceManager.GetString("strCaricamentoNOTIFICHEVIGILANZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Parametri Centrale.
        /// </summary>
        public static string strCaricamentoPARAMETRICENTRALE {
            get {
                return ResourceManager.GetString("strCaricamentoPARAMETRICENTRALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Profili.
        /// </summary>
        public static string strCaricamentoPROFILI {
            get {
                return ResourceManager.GetString("strCaricamentoPROFILI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Profili Utenti.
        /// </summary>
        public static string strCaricamentoPROFILIUTENTE {
            get {
                return ResourceManager.GetString("strCaricamentoPROFILIUTENTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Radiochiavi.
        /// </summary>
        public static string strCaricamentoRADIOCHIAVI {
            get {
                return ResourceManager.GetString("strCaricamentoRADIOCHIAVI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Ripetitori Radio.
        /// </summary>
        public static string strCaricamentoRADIOREPEATERS {
            get {
                return ResourceManager.GetString("strCaricamentoRADIOREPEATERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Ricevitori radio.
        /// </summary>
        public static string strCaricamentoRICEVITORIRADIO {
            get {
                return ResourceManager.GetString("strCaricamentoRICEVITORIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Ripetitori.
        /// </summary>
        public static string strCaricamentoRIPETITORI {
            get {
                return ResourceManager.GetString("strCaricamentoRIPETITORI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Scenari di attivazione.
        /// </summary>
        public static string strCaricamentoSCENARIATTIVAZIONE {
            get {
                return ResourceManager.GetString("strCaricamentoSCENARIATTIVAZIONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Sensori/Rivelatori.
        /// </summary>
        public static string strCaricamentoSENSORIERIVELATORI {
            get {
                return ResourceManager.GetString("strCaricamentoSENSORIERIVELATORI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Sensori/Rivelatori radio.
        /// </summary>
        public static string strCaricamentoSENSORIRADIO {
            get {
                return ResourceManager.GetString("strCaricamentoSENSORIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Sirene.
        /// </summary>
        public static string strCaricamentoSIRENE {
            get {
                return ResourceManager.GetString("strCaricamentoSIRENE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Sirene Radio.
        /// </summary>
        public static string strCaricamentoSIRENERADIO {
            get {
                return ResourceManager.GetString("strCaricamentoSIRENERADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Stazioni di ricezione.
        /// </summary>
        public static string strCaricamentoSTAZIONIVIGILANZA {
            get {
                return ResourceManager.GetString("strCaricamentoSTAZIONIVIGILANZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Tastiere.
        /// </summary>
        public static string strCaricamentoTASTIERE {
            get {
                return ResourceManager.GetString("strCaricamentoTASTIERE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Tastiere radio.
        /// </summary>
        public static string strCaricamentoTASTIERERADIO {
            get {
                return ResourceManager.GetString("strCaricamentoTASTIERERADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Uscite.
        /// </summary>
        public static string strCaricamentoUSCITE {
            get {
                return ResourceManager.GetString("strCaricamentoUSCITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Utenti.
        /// </summary>
        public static string strCaricamentoUTENTI {
            get {
                return ResourceManager.GetString("strCaricamentoUTENTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento Zone.
        /// </summary>
        public static string strCaricamentoZONE {
            get {
                return ResourceManager.GetString("strCaricamentoZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CATEGORIA.
        /// </summary>
        public static string strCategoriaMaiusc {
            get {
                return ResourceManager.GetString("strCategoriaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Causa.
        /// </summary>
        public static string strCausaMaiusc {
            get {
                return ResourceManager.GetString("strCausaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAUSE ATTIVAZIONE AUTONOMA.
        /// </summary>
        public static string strCauseAttivazioneAutonomaMaiusc {
            get {
                return ResourceManager.GetString("strCauseAttivazioneAutonomaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAUSE DI ATTIVAZIONE.
        /// </summary>
        public static string strCauseAttivazioneMaiusc {
            get {
                return ResourceManager.GetString("strCauseAttivazioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CEI/EN 50131 GRADO 2.
        /// </summary>
        public static string strCEIEN50131GRADO2 {
            get {
                return ResourceManager.GetString("strCEIEN50131GRADO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CEI/EN 50131 GRADO 3.
        /// </summary>
        public static string strCEIEN50131GRADO3 {
            get {
                return ResourceManager.GetString("strCEIEN50131GRADO3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CELLULARE2.
        /// </summary>
        public static string strCellulare2Maiusc {
            get {
                return ResourceManager.GetString("strCellulare2Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CELLULARE.
        /// </summary>
        public static string strCellulareMaiusc {
            get {
                return ResourceManager.GetString("strCellulareMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centrale.
        /// </summary>
        public static string strCentrale {
            get {
                return ResourceManager.GetString("strCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centrale armata.
        /// </summary>
        public static string strCentraleArmata {
            get {
                return ResourceManager.GetString("strCentraleArmata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CENTRALE.
        /// </summary>
        public static string strCentraleMaiusc {
            get {
                return ResourceManager.GetString("strCentraleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centrale non raggiungibile.
        /// </summary>
        public static string strCentraleNonRaggiungibile {
            get {
                return ResourceManager.GetString("strCentraleNonRaggiungibile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cerca.
        /// </summary>
        public static string strCerca {
            get {
                return ResourceManager.GetString("strCerca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cerca Impianto.
        /// </summary>
        public static string strCercaImpianto {
            get {
                return ResourceManager.GetString("strCercaImpianto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cerca Template.
        /// </summary>
        public static string strCercaTemplate {
            get {
                return ResourceManager.GetString("strCercaTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cerca Template da Impianto.
        /// </summary>
        public static string strCercaTemplateImpianto {
            get {
                return ResourceManager.GetString("strCercaTemplateImpianto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verifica.
        /// </summary>
        public static string strCheck {
            get {
                return ResourceManager.GetString("strCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controlla aggiornamento.
        /// </summary>
        public static string strCheckAggiornamento {
            get {
                return ResourceManager.GetString("strCheckAggiornamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verifica connessione.
        /// </summary>
        public static string strCheckConnessione {
            get {
                return ResourceManager.GetString("strCheckConnessione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VERIFICA CONNESSIONE INTERNET.
        /// </summary>
        public static string strCheckConnessioneMaiusc {
            get {
                return ResourceManager.GetString("strCheckConnessioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VERIFICA ERRATA (RIPROVA).
        /// </summary>
        public static string strCheckErrato {
            get {
                return ResourceManager.GetString("strCheckErrato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VERIFICA.
        /// </summary>
        public static string strCheckMaiusc {
            get {
                return ResourceManager.GetString("strCheckMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chiamata di riconoscimento per voce in linea.
        /// </summary>
        public static string strChiamataRiconoscimentoVoceLinea {
            get {
                return ResourceManager.GetString("strChiamataRiconoscimentoVoceLinea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAMATE.
        /// </summary>
        public static string strChiamateMaiusc {
            get {
                return ResourceManager.GetString("strChiamateMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAMATE VOCALI UTENTE.
        /// </summary>
        public static string strChiamateVocaliUtente {
            get {
                return ResourceManager.GetString("strChiamateVocaliUtente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAVE(*) CON ALMENO UN CARATTERE.
        /// </summary>
        public static string strChiaveAlmeno1Carattere {
            get {
                return ResourceManager.GetString("strChiaveAlmeno1Carattere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAVE(*) CON ALMENO 3 CARATTERI.
        /// </summary>
        public static string strChiaveAlmeno3Caratteri {
            get {
                return ResourceManager.GetString("strChiaveAlmeno3Caratteri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAVE DP.
        /// </summary>
        public static string strChiaveDp {
            get {
                return ResourceManager.GetString("strChiaveDp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAVE.
        /// </summary>
        public static string strChiaveMaiusc {
            get {
                return ResourceManager.GetString("strChiaveMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIAVE SERIALE.
        /// </summary>
        public static string strChiaveSerialeMaiusc {
            get {
                return ResourceManager.GetString("strChiaveSerialeMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chiudere prima la Soluzione da eliminare.
        /// </summary>
        public static string strChiudereSoluzionePrimaEliminare {
            get {
                return ResourceManager.GetString("strChiudereSoluzionePrimaEliminare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chiudi.
        /// </summary>
        public static string strChiudi {
            get {
                return ResourceManager.GetString("strChiudi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHIUDI.
        /// </summary>
        public static string strChiudiMaiusc {
            get {
                return ResourceManager.GetString("strChiudiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cicli allarme.
        /// </summary>
        public static string strCicliAllarme {
            get {
                return ResourceManager.GetString("strCicliAllarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cicli attivazione.
        /// </summary>
        public static string strCicliAttivazione {
            get {
                return ResourceManager.GetString("strCicliAttivazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cifre di testa selezione.
        /// </summary>
        public static string strCifreTestaSelezione {
            get {
                return ResourceManager.GetString("strCifreTestaSelezione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLASSE DOMOTICA.
        /// </summary>
        public static string strClasseDomoticaMaiusc {
            get {
                return ResourceManager.GetString("strClasseDomoticaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLASSE.
        /// </summary>
        public static string strClasseMaiusc {
            get {
                return ResourceManager.GetString("strClasseMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLIMA.
        /// </summary>
        public static string strClimaMaiusc {
            get {
                return ResourceManager.GetString("strClimaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud.
        /// </summary>
        public static string strCloud {
            get {
                return ResourceManager.GetString("strCloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLOUD.
        /// </summary>
        public static string strCloudMaiusc {
            get {
                return ResourceManager.GetString("strCloudMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note Cancellate.
        /// </summary>
        public static string strCodaNotificheCancellata {
            get {
                return ResourceManager.GetString("strCodaNotificheCancellata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CODICE CHIAVE ERRATO.
        /// </summary>
        public static string strCodiceChiaveErrataMaiusc {
            get {
                return ResourceManager.GetString("strCodiceChiaveErrataMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codice chiave non ammesso.
        /// </summary>
        public static string strCodiceChiaveNonAmmesso {
            get {
                return ResourceManager.GetString("strCodiceChiaveNonAmmesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codice KNX.
        /// </summary>
        public static string strCodiceKNX {
            get {
                return ResourceManager.GetString("strCodiceKNX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CODICE KNX.
        /// </summary>
        public static string strCodiceKNXMaiusc {
            get {
                return ResourceManager.GetString("strCodiceKNXMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codice Modbus.
        /// </summary>
        public static string strCodiceModbus {
            get {
                return ResourceManager.GetString("strCodiceModbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CODICE MODBUS.
        /// </summary>
        public static string strCodiceModbusMaiusc {
            get {
                return ResourceManager.GetString("strCodiceModbusMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CODICE SIA IP ATTIVAZIONE.
        /// </summary>
        public static string strCodiceSIAIPAttivazioneMaiusc {
            get {
                return ResourceManager.GetString("strCodiceSIAIPAttivazioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CODICE SIA IP RIPRISTINO.
        /// </summary>
        public static string strCodiceSIAIPRipristinoMaiusc {
            get {
                return ResourceManager.GetString("strCodiceSIAIPRipristinoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CODICI SIA.
        /// </summary>
        public static string strCodiciSIAMaiusc {
            get {
                return ResourceManager.GetString("strCodiciSIAMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COLORE LINEA.
        /// </summary>
        public static string strColoreLineaMaiusc {
            get {
                return ResourceManager.GetString("strColoreLineaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CO.
        /// </summary>
        public static string strCOMaiusc {
            get {
                return ResourceManager.GetString("strCOMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comando.
        /// </summary>
        public static string strComando {
            get {
                return ResourceManager.GetString("strComando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO DI AUTOINS. ANNULLA IL PROSSIMO.
        /// </summary>
        public static string strComandoAutoinsAnnullaProssimoMaiusc {
            get {
                return ResourceManager.GetString("strComandoAutoinsAnnullaProssimoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO DI AUTOINS. AVVIA RITARDO.
        /// </summary>
        public static string strComandoAutoinsRitardoMaiusc {
            get {
                return ResourceManager.GetString("strComandoAutoinsRitardoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ATTENZIONE: Comando deprecato, lasciare il compilatore decidere la configurazione.
        /// </summary>
        public static string strComandoDeprecato {
            get {
                return ResourceManager.GetString("strComandoDeprecato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO IMPULSO.
        /// </summary>
        public static string strComandoImpulsoMaiusc {
            get {
                return ResourceManager.GetString("strComandoImpulsoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO.
        /// </summary>
        public static string strComandoMaiusc {
            get {
                return ResourceManager.GetString("strComandoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO ON-OFF.
        /// </summary>
        public static string strComandoOnOffMaiusc {
            get {
                return ResourceManager.GetString("strComandoOnOffMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO IN RITARDO IMPULSO.
        /// </summary>
        public static string strComandoRitardoImpulsoMaiusc {
            get {
                return ResourceManager.GetString("strComandoRitardoImpulsoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMANDO IN RITARDO ON-OFF.
        /// </summary>
        public static string strComandoRitardoOnOffMaiusc {
            get {
                return ResourceManager.GetString("strComandoRitardoOnOffMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMMUTAZIONE.
        /// </summary>
        public static string strCommutazione {
            get {
                return ResourceManager.GetString("strCommutazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COM NC.
        /// </summary>
        public static string strComNcMaiusc {
            get {
                return ResourceManager.GetString("strComNcMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COM NO.
        /// </summary>
        public static string strComNoMaiusc {
            get {
                return ResourceManager.GetString("strComNoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composizione bilanciamento personalizzato.
        /// </summary>
        public static string strComposizioneBilanciamentoPersonalizzato {
            get {
                return ResourceManager.GetString("strComposizioneBilanciamentoPersonalizzato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMPOSIZIONE BILANCIAMENTO PERSONALIZZATO.
        /// </summary>
        public static string strComposizioneBilanciamentoPersonalizzatoMaiusc {
            get {
                return ResourceManager.GetString("strComposizioneBilanciamentoPersonalizzatoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comunicatore Mobile, canale principale per:.
        /// </summary>
        public static string strComunicatoreMobileCanalePrincipalePer {
            get {
                return ResourceManager.GetString("strComunicatoreMobileCanalePrincipalePer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comunicazione.
        /// </summary>
        public static string strComunicazione {
            get {
                return ResourceManager.GetString("strComunicazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COMUNICAZIONE.
        /// </summary>
        public static string strComunicazioneMaiusc {
            get {
                return ResourceManager.GetString("strComunicazioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comunicazioni interrotte.
        /// </summary>
        public static string strComunicazioniInterrotte {
            get {
                return ResourceManager.GetString("strComunicazioniInterrotte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codice inserito corretto.
        /// </summary>
        public static string strConfermaCodiceOk {
            get {
                return ResourceManager.GetString("strConfermaCodiceOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifica Risposta.
        /// </summary>
        public static string strConfermaNotificaRisposta {
            get {
                return ResourceManager.GetString("strConfermaNotificaRisposta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifica per Conferma.
        /// </summary>
        public static string strConfermaNotificaSoloSeStesso {
            get {
                return ResourceManager.GetString("strConfermaNotificaSoloSeStesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurazione Centrale.
        /// </summary>
        public static string strConfigCentrale {
            get {
                return ResourceManager.GetString("strConfigCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurazione Connessione.
        /// </summary>
        public static string strConfigurazioneConnessione {
            get {
                return ResourceManager.GetString("strConfigurazioneConnessione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurazione Modalità attivazione Sirene.
        /// </summary>
        public static string strConfigurazioneModalitaAttivazioneSirene {
            get {
                return ResourceManager.GetString("strConfigurazioneModalitaAttivazioneSirene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONFIGURAZIONE.
        /// </summary>
        public static string strConfigurazioneSoluzione {
            get {
                return ResourceManager.GetString("strConfigurazioneSoluzione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connessione.
        /// </summary>
        public static string strConnessione {
            get {
                return ResourceManager.GetString("strConnessione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connessione con la centrale riuscita.
        /// </summary>
        public static string strConnessioneConCentraleRiuscita {
            get {
                return ResourceManager.GetString("strConnessioneConCentraleRiuscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONNESSIONE.
        /// </summary>
        public static string strConnessioneMaiusc {
            get {
                return ResourceManager.GetString("strConnessioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Considera antimask un guasto.
        /// </summary>
        public static string strConsideraAntimaskGuasto {
            get {
                return ResourceManager.GetString("strConsideraAntimaskGuasto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Considera antimask un guasto.
        /// </summary>
        public static string strConsideraAntimaskGuasto2 {
            get {
                return ResourceManager.GetString("strConsideraAntimaskGuasto2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Considera scomparsa sabotaggio.
        /// </summary>
        public static string strConsideraScomparsaSabotaggio {
            get {
                return ResourceManager.GetString("strConsideraScomparsaSabotaggio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTATORE IBUS.
        /// </summary>
        public static string strContatoreIbusMaiusc {
            get {
                return ResourceManager.GetString("strContatoreIbusMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTATTO.
        /// </summary>
        public static string strContattoMaiusc {
            get {
                return ResourceManager.GetString("strContattoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTATTO A RIPOSO.
        /// </summary>
        public static string strContattoRiposoMaiusc {
            get {
                return ResourceManager.GetString("strContattoRiposoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTINUO.
        /// </summary>
        public static string strContinuoMaiusc {
            get {
                return ResourceManager.GetString("strContinuoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controlla.
        /// </summary>
        public static string strControlla {
            get {
                return ResourceManager.GetString("strControlla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controlla disponibilità aggiornamenti.
        /// </summary>
        public static string strControllaDisponibilitàAggiornamenti {
            get {
                return ResourceManager.GetString("strControllaDisponibilitàAggiornamenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controlla connessione centrale.
        /// </summary>
        public static string strControllaProgrammazione {
            get {
                return ResourceManager.GetString("strControllaProgrammazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copia.
        /// </summary>
        public static string strCopia {
            get {
                return ResourceManager.GetString("strCopia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C.C.
        /// </summary>
        public static string strCortoCirc {
            get {
                return ResourceManager.GetString("strCortoCirc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corto Circuito.
        /// </summary>
        public static string strCortoCircuito {
            get {
                return ResourceManager.GetString("strCortoCircuito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COSTRIZIONE TEMPORALE.
        /// </summary>
        public static string strCostrizioneTemporaleMaiusc {
            get {
                return ResourceManager.GetString("strCostrizioneTemporaleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea.
        /// </summary>
        public static string strCrea {
            get {
                return ResourceManager.GetString("strCrea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea Impianto.
        /// </summary>
        public static string strCreaImpianto {
            get {
                return ResourceManager.GetString("strCreaImpianto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea un nuovo impianto vuoto.
        ///Scegli un nome e il tipo di centrale.
        /// </summary>
        public static string strCreaImpiantoDescrizione {
            get {
                return ResourceManager.GetString("strCreaImpiantoDescrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea Impianto Template.
        /// </summary>
        public static string strCreaImpiantoTemplate {
            get {
                return ResourceManager.GetString("strCreaImpiantoTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea un nuovo impianto partendo da un template.
        ///Seleziona un template dalla lista e scegli un nome per l&apos;impianto.
        /// </summary>
        public static string strCreaImpiantoTemplateDescrizione {
            get {
                return ResourceManager.GetString("strCreaImpiantoTemplateDescrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CREA.
        /// </summary>
        public static string strCreaMaiusc {
            get {
                return ResourceManager.GetString("strCreaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea nuova utenza.
        /// </summary>
        public static string strCreaNuovaUtenza {
            get {
                return ResourceManager.GetString("strCreaNuovaUtenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea nuovo impianto da un template.
        /// </summary>
        public static string strCreaNuovoImpiantoTemplate {
            get {
                return ResourceManager.GetString("strCreaNuovoImpiantoTemplate", resourceCulture);
            }
        }
    }
}
