namespace View.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Scambio dati col cloud DOM, per verificare 
        ///se e&apos; presente un aggiornamento software oppure no.
        /// </summary>
        public static string strScambioDatiCloud {
            get {
                return ResourceManager.GetString("strScambioDatiCloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scegli codice.
        /// </summary>
        public static string strScegliCodice {
            get {
                return ResourceManager.GetString("strScegliCodice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenari di attivazione.
        /// </summary>
        public static string strScenariAttivazione {
            get {
                return ResourceManager.GetString("strScenariAttivazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCENARI DI ATTIVAZIONE.
        /// </summary>
        public static string strScenariDiAttivazione {
            get {
                return ResourceManager.GetString("strScenariDiAttivazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCENARIO.
        /// </summary>
        public static string strScenarioMaiusc {
            get {
                return ResourceManager.GetString("strScenarioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scomparsa.
        /// </summary>
        public static string strScomparsa {
            get {
                return ResourceManager.GetString("strScomparsa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scomparsa dispositivi.
        /// </summary>
        public static string strScomparsaDispositivi {
            get {
                return ResourceManager.GetString("strScomparsaDispositivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCOMPARSA.
        /// </summary>
        public static string strScomparsaMaiusc {
            get {
                return ResourceManager.GetString("strScomparsaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scomparsa periferica.
        /// </summary>
        public static string strScomparsaPeriferica {
            get {
                return ResourceManager.GetString("strScomparsaPeriferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scomparsa radio.
        /// </summary>
        public static string strScomparsaRadio {
            get {
                return ResourceManager.GetString("strScomparsaRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura aree.
        /// </summary>
        public static string strScritturaAREE {
            get {
                return ResourceManager.GetString("strScritturaAREE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura Auto-Arming.
        /// </summary>
        public static string strScritturaAUTOARMINGS {
            get {
                return ResourceManager.GetString("strScritturaAUTOARMINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura automatismi.
        /// </summary>
        public static string strScritturaAUTOMATISMI {
            get {
                return ResourceManager.GetString("strScritturaAUTOMATISMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura CENTRALE.
        /// </summary>
        public static string strScritturaCENTRALE {
            get {
                return ResourceManager.GetString("strScritturaCENTRALE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura codici sia.
        /// </summary>
        public static string strScritturaCODICISIA {
            get {
                return ResourceManager.GetString("strScritturaCODICISIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura eccezioni.
        /// </summary>
        public static string strScritturaECCEZIONI {
            get {
                return ResourceManager.GetString("strScritturaECCEZIONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura avvenuta con successo.
        /// </summary>
        public static string strScritturaEseguitaSuccesso {
            get {
                return ResourceManager.GetString("strScritturaEseguitaSuccesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura espansioni.
        /// </summary>
        public static string strScritturaESPANSIONI {
            get {
                return ResourceManager.GetString("strScritturaESPANSIONI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura espansioni radio.
        /// </summary>
        public static string strScritturaESPANSIONIRADIO {
            get {
                return ResourceManager.GetString("strScritturaESPANSIONIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura lettori.
        /// </summary>
        public static string strScritturaLETTORI {
            get {
                return ResourceManager.GetString("strScritturaLETTORI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura linee.
        /// </summary>
        public static string strScritturaLINEE {
            get {
                return ResourceManager.GetString("strScritturaLINEE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura Nexus.
        /// </summary>
        public static string strScritturaNEXUS {
            get {
                return ResourceManager.GetString("strScritturaNEXUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura notifiche utenza.
        /// </summary>
        public static string strScritturaNOTIFICHEUTENZA {
            get {
                return ResourceManager.GetString("strScritturaNOTIFICHEUTENZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura notifiche vigilanza.
        /// </summary>
        public static string strScritturaNOTIFICHEVIGILANZA {
            get {
                return ResourceManager.GetString("strScritturaNOTIFICHEVIGILANZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura periferiche radio.
        /// </summary>
        public static string strScritturaPERIFERICHERADIO {
            get {
                return ResourceManager.GetString("strScritturaPERIFERICHERADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura Pin.
        /// </summary>
        public static string strScritturaPin {
            get {
                return ResourceManager.GetString("strScritturaPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura profili utente.
        /// </summary>
        public static string strScritturaPROFILIUTENTE {
            get {
                return ResourceManager.GetString("strScritturaPROFILIUTENTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura radiochiave.
        /// </summary>
        public static string strScritturaRADIOCHIAVE {
            get {
                return ResourceManager.GetString("strScritturaRADIOCHIAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura radiochiavi.
        /// </summary>
        public static string strScritturaRADIOCHIAVI {
            get {
                return ResourceManager.GetString("strScritturaRADIOCHIAVI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura radio repeaters.
        /// </summary>
        public static string strScritturaRADIOREPEATERS {
            get {
                return ResourceManager.GetString("strScritturaRADIOREPEATERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura ricevitori radio.
        /// </summary>
        public static string strScritturaRICEVITORIRADIO {
            get {
                return ResourceManager.GetString("strScritturaRICEVITORIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura ripetitori radio.
        /// </summary>
        public static string strScritturaRIPETITORIRADIO {
            get {
                return ResourceManager.GetString("strScritturaRIPETITORIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura scenari attivazione.
        /// </summary>
        public static string strScritturaSCENARIATTIVAZIONE {
            get {
                return ResourceManager.GetString("strScritturaSCENARIATTIVAZIONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura sensori e rivelatori.
        /// </summary>
        public static string strScritturaSENSORIERIVELATORI {
            get {
                return ResourceManager.GetString("strScritturaSENSORIERIVELATORI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura sensori radio.
        /// </summary>
        public static string strScritturaSENSORIRADIO {
            get {
                return ResourceManager.GetString("strScritturaSENSORIRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura sirene.
        /// </summary>
        public static string strScritturaSIRENE {
            get {
                return ResourceManager.GetString("strScritturaSIRENE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura sirene radio.
        /// </summary>
        public static string strScritturaSIRENERADIO {
            get {
                return ResourceManager.GetString("strScritturaSIRENERADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura stazioni di vigilanza.
        /// </summary>
        public static string strScritturaSTAZIONIVIGILANZA {
            get {
                return ResourceManager.GetString("strScritturaSTAZIONIVIGILANZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura stringhe.
        /// </summary>
        public static string strScritturaSTRINGHE {
            get {
                return ResourceManager.GetString("strScritturaSTRINGHE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura tastiere.
        /// </summary>
        public static string strScritturaTASTIERE {
            get {
                return ResourceManager.GetString("strScritturaTASTIERE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura terminali.
        /// </summary>
        public static string strScritturaTERMINALI {
            get {
                return ResourceManager.GetString("strScritturaTERMINALI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura timers.
        /// </summary>
        public static string strScritturaTIMERS {
            get {
                return ResourceManager.GetString("strScritturaTIMERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura timezone.
        /// </summary>
        public static string strScritturaTIMEZONE {
            get {
                return ResourceManager.GetString("strScritturaTIMEZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura uscite.
        /// </summary>
        public static string strScritturaUSCITE {
            get {
                return ResourceManager.GetString("strScritturaUSCITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura utenti e terminali.
        /// </summary>
        public static string strScritturaUTENTI {
            get {
                return ResourceManager.GetString("strScritturaUTENTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrittura zone.
        /// </summary>
        public static string strScritturaZONE {
            get {
                return ResourceManager.GetString("strScritturaZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrivi.
        /// </summary>
        public static string strScrivi {
            get {
                return ResourceManager.GetString("strScrivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCRIVI.
        /// </summary>
        public static string strScriviMaiusc {
            get {
                return ResourceManager.GetString("strScriviMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scrivi tutta centrale.
        /// </summary>
        public static string strScriviTuttaCentrale {
            get {
                return ResourceManager.GetString("strScriviTuttaCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sec.
        /// </summary>
        public static string strSec {
            get {
                return ResourceManager.GetString("strSec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEGNALATORE.
        /// </summary>
        public static string strSegnalatoreMaiusc {
            get {
                return ResourceManager.GetString("strSegnalatoreMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segnalazione.
        /// </summary>
        public static string strSegnalazione {
            get {
                return ResourceManager.GetString("strSegnalazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEGNALAZIONI.
        /// </summary>
        public static string strSegnalazioniMaiusc {
            get {
                return ResourceManager.GetString("strSegnalazioniMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segnalazioni.
        /// </summary>
        public static string strSegnalazioniMaiusc2 {
            get {
                return ResourceManager.GetString("strSegnalazioniMaiusc2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segnale basso.
        /// </summary>
        public static string strSegnaleBasso {
            get {
                return ResourceManager.GetString("strSegnaleBasso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEGNALE BASSO.
        /// </summary>
        public static string strSegnaleBassoMaiusc {
            get {
                return ResourceManager.GetString("strSegnaleBassoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEGNALE.
        /// </summary>
        public static string strSegnaleMaiusc {
            get {
                return ResourceManager.GetString("strSegnaleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segnale radio basso.
        /// </summary>
        public static string strSegnaleRadioBasso {
            get {
                return ResourceManager.GetString("strSegnaleRadioBasso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segnale radio errore.
        /// </summary>
        public static string strSegnaleRadioErrore {
            get {
                return ResourceManager.GetString("strSegnaleRadioErrore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segnale radio sotto soglia.
        /// </summary>
        public static string strSegnaleRadioSottosoglia {
            get {
                return ResourceManager.GetString("strSegnaleRadioSottosoglia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleziona.
        /// </summary>
        public static string strSeleziona {
            get {
                return ResourceManager.GetString("strSeleziona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selezionare pacchetto di aggiornamento.
        /// </summary>
        public static string strSelezionaPacchettoAggiornamento {
            get {
                return ResourceManager.GetString("strSelezionaPacchettoAggiornamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleziona percorso per esportare impianti.
        /// </summary>
        public static string strSelezionaPercorsoEsportareImpianti {
            get {
                return ResourceManager.GetString("strSelezionaPercorsoEsportareImpianti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleziona percorso per esportare il template.
        /// </summary>
        public static string strSelezionaPercorsoEsportareTemplate {
            get {
                return ResourceManager.GetString("strSelezionaPercorsoEsportareTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleziona percorso per importare impianti.
        /// </summary>
        public static string strSelezionaPercorsoImportareImpianti {
            get {
                return ResourceManager.GetString("strSelezionaPercorsoImportareImpianti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleziona percorso per importare il template.
        /// </summary>
        public static string strSelezionaPercorsoImportareTemplate {
            get {
                return ResourceManager.GetString("strSelezionaPercorsoImportareTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selezionare un terminale.
        /// </summary>
        public static string strSelezionareTerminale {
            get {
                return ResourceManager.GetString("strSelezionareTerminale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selezionare un utente.
        /// </summary>
        public static string strSelezionareUtente {
            get {
                return ResourceManager.GetString("strSelezionareUtente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleziona tutto.
        /// </summary>
        public static string strSelezionaTutto {
            get {
                return ResourceManager.GetString("strSelezionaTutto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selezione timezone.
        /// </summary>
        public static string strSelezioneTimezone {
            get {
                return ResourceManager.GetString("strSelezioneTimezone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensibilità.
        /// </summary>
        public static string strSensibilita {
            get {
                return ResourceManager.GetString("strSensibilita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSIBILITÀ ANTISTRISCIAMENTO.
        /// </summary>
        public static string strSensibilitaAntimaskMaiusc {
            get {
                return ResourceManager.GetString("strSensibilitaAntimaskMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSIBILITÀ INFRAROSSO.
        /// </summary>
        public static string strSensibilitaInfrarossoMaiusc {
            get {
                return ResourceManager.GetString("strSensibilitaInfrarossoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSIBILITÀ MICROONDA.
        /// </summary>
        public static string strSensibilitaMicroondaMaiusc {
            get {
                return ResourceManager.GetString("strSensibilitaMicroondaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensore.
        /// </summary>
        public static string strSensore {
            get {
                return ResourceManager.GetString("strSensore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensore fumo sporco o non calibrato.
        /// </summary>
        public static string strSensoreFumoSporcoONonCalibrato {
            get {
                return ResourceManager.GetString("strSensoreFumoSporcoONonCalibrato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensori.
        /// </summary>
        public static string strSensori {
            get {
                return ResourceManager.GetString("strSensori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensori domotici.
        /// </summary>
        public static string strSensoriDomotici {
            get {
                return ResourceManager.GetString("strSensoriDomotici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensori e rivelatori.
        /// </summary>
        public static string strSensoriRivelatori {
            get {
                return ResourceManager.GetString("strSensoriRivelatori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSORI E RIVELATORI.
        /// </summary>
        public static string strSensoriRivelatoriMaiusc {
            get {
                return ResourceManager.GetString("strSensoriRivelatoriMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seriale04.
        /// </summary>
        public static string strSeriale {
            get {
                return ResourceManager.GetString("strSeriale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (14 cifre, formato 04 ..,set. La valldita dipende da standard di comunicazione/credenziali).
        /// </summary>
        public static string strSeriale14Caratteri {
            get {
                return ResourceManager.GetString("strSeriale14Caratteri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SERIALE.
        /// </summary>
        public static string strSerialeMaiusc {
            get {
                return ResourceManager.GetString("strSerialeMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seriale non valido.
        /// </summary>
        public static string strSerialeNonValido {
            get {
                return ResourceManager.GetString("strSerialeNonValido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seriale non vuoto.
        /// </summary>
        public static string strSerialeNonVuoto {
            get {
                return ResourceManager.GetString("strSerialeNonVuoto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seriale USB.
        /// </summary>
        public static string strSerialeUSB {
            get {
                return ResourceManager.GetString("strSerialeUSB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SERIALE.
        /// </summary>
        public static string strSerialMaiusc {
            get {
                return ResourceManager.GetString("strSerialMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SERVER NTP.
        /// </summary>
        public static string strServerNTPMaiusc {
            get {
                return ResourceManager.GetString("strServerNTPMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servizio cloud.
        /// </summary>
        public static string strServizioCloud {
            get {
                return ResourceManager.GetString("strServizioCloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servizio DDNS.
        /// </summary>
        public static string strServizioDDNS {
            get {
                return ResourceManager.GetString("strServizioDDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servizio DHCP.
        /// </summary>
        public static string strServizioDHCP {
            get {
                return ResourceManager.GetString("strServizioDHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set orario manuale.
        /// </summary>
        public static string strSetOrarioManuale {
            get {
                return ResourceManager.GetString("strSetOrarioManuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settembre.
        /// </summary>
        public static string strSettembre {
            get {
                return ResourceManager.GetString("strSettembre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SETTEMBRE.
        /// </summary>
        public static string strSettembreMaiusc {
            get {
                return ResourceManager.GetString("strSettembreMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SETTIMANA IN CORSO.
        /// </summary>
        public static string strSettimanaCorrenteMaiusc {
            get {
                return ResourceManager.GetString("strSettimanaCorrenteMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SETTINGS.
        /// </summary>
        public static string strSettingsMaiusc {
            get {
                return ResourceManager.GetString("strSettingsMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHOCK.
        /// </summary>
        public static string strShockMaiusc {
            get {
                return ResourceManager.GetString("strShockMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si attiva.
        /// </summary>
        public static string strSiAttiva {
            get {
                return ResourceManager.GetString("strSiAttiva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si attiva per sabotaggio.
        /// </summary>
        public static string strSiAttivaSabotaggio {
            get {
                return ResourceManager.GetString("strSiAttivaSabotaggio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler chiudere senza salvare?.
        /// </summary>
        public static string strSicuroChiudereSenzaSalvare {
            get {
                return ResourceManager.GetString("strSicuroChiudereSenzaSalvare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler chiudere senza salvare la soluzione corrente?.
        /// </summary>
        public static string strSicuroChiudereSenzaSalvare2 {
            get {
                return ResourceManager.GetString("strSicuroChiudereSenzaSalvare2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare le attivazioni selezionate?.
        /// </summary>
        public static string strSicuroEliminareAttivazioneSelezionata {
            get {
                return ResourceManager.GetString("strSicuroEliminareAttivazioneSelezionata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare gli elementi selezionati?.
        /// </summary>
        public static string strSicuroEliminareElementiSelezionati {
            get {
                return ResourceManager.GetString("strSicuroEliminareElementiSelezionati", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare l&apos;elemento selezionato?.
        /// </summary>
        public static string strSicuroEliminareElementoSelezionato {
            get {
                return ResourceManager.GetString("strSicuroEliminareElementoSelezionato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare l&apos;impianto selezionato?.
        /// </summary>
        public static string strSicuroEliminareImpiantoSelezionato {
            get {
                return ResourceManager.GetString("strSicuroEliminareImpiantoSelezionato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare l&apos;intervallo selezionato?.
        /// </summary>
        public static string strSicuroEliminareIntervalloSelezionato {
            get {
                return ResourceManager.GetString("strSicuroEliminareIntervalloSelezionato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare l&apos;elemento selezionato?.
        /// </summary>
        public static string strSicuroEliminareMacroSelezionata {
            get {
                return ResourceManager.GetString("strSicuroEliminareMacroSelezionata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler eliminare l&apos;utente selezionato?.
        /// </summary>
        public static string strSicuroEliminareUtenteSelezionato {
            get {
                return ResourceManager.GetString("strSicuroEliminareUtenteSelezionato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler incollare l&apos;elemento copiato?.
        /// </summary>
        public static string strSicuroIncollareElementoCopiato {
            get {
                return ResourceManager.GetString("strSicuroIncollareElementoCopiato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler procedere con la richiesta di lettura dei dati in centrale?.
        /// </summary>
        public static string strSicuroLeggere {
            get {
                return ResourceManager.GetString("strSicuroLeggere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler procedere alla ricezione dei dati in centrale?.
        /// </summary>
        public static string strSicuroLeggereCentrale {
            get {
                return ResourceManager.GetString("strSicuroLeggereCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler procedere con la scrittura in centrale?.
        /// </summary>
        public static string strSicuroScrivere {
            get {
                return ResourceManager.GetString("strSicuroScrivere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sei sicuro di voler procedere con l&apos;invio della configurazione in centrale?.
        /// </summary>
        public static string strSicuroScrivereCentrale {
            get {
                return ResourceManager.GetString("strSicuroScrivereCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Silenziosa.
        /// </summary>
        public static string strSilenziosa {
            get {
                return ResourceManager.GetString("strSilenziosa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SILENZIOSA.
        /// </summary>
        public static string strSilenziosaMaiusc {
            get {
                return ResourceManager.GetString("strSilenziosaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si.
        /// </summary>
        public static string strSiMaiusc {
            get {
                return ResourceManager.GetString("strSiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIM ICCID.
        /// </summary>
        public static string strSimIccidMaiusc {
            get {
                return ResourceManager.GetString("strSimIccidMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIM IMSI.
        /// </summary>
        public static string strSimImsiMaiusc {
            get {
                return ResourceManager.GetString("strSimImsiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sincronizza.
        /// </summary>
        public static string strSincronizzaMaiusc {
            get {
                return ResourceManager.GetString("strSincronizzaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SINGOLO BILANCIAMENTO.
        /// </summary>
        public static string strSingoloBilanciamentoMaiusc {
            get {
                return ResourceManager.GetString("strSingoloBilanciamentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sirena esterna.
        /// </summary>
        public static string strSirenaEsterna {
            get {
                return ResourceManager.GetString("strSirenaEsterna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIRENA ESTERNA.
        /// </summary>
        public static string strSirenaEsternaMaiusc {
            get {
                return ResourceManager.GetString("strSirenaEsternaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sirena interna.
        /// </summary>
        public static string strSirenaInterna {
            get {
                return ResourceManager.GetString("strSirenaInterna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIRENA INTERNA.
        /// </summary>
        public static string strSirenaInternaMaiusc {
            get {
                return ResourceManager.GetString("strSirenaInternaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIRENA.
        /// </summary>
        public static string strSirenaMaiusc {
            get {
                return ResourceManager.GetString("strSirenaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sirene.
        /// </summary>
        public static string strSirene {
            get {
                return ResourceManager.GetString("strSirene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIRENE.
        /// </summary>
        public static string strSireneMaiusc {
            get {
                return ResourceManager.GetString("strSireneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sirene radio.
        /// </summary>
        public static string strSireneRadio {
            get {
                return ResourceManager.GetString("strSireneRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIRENE RADIO.
        /// </summary>
        public static string strSireneRadioMaiusc {
            get {
                return ResourceManager.GetString("strSireneRadioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sirene silenziate.
        /// </summary>
        public static string strSireneSilenziate {
            get {
                return ResourceManager.GetString("strSireneSilenziate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sistema.
        /// </summary>
        public static string strSistema {
            get {
                return ResourceManager.GetString("strSistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SISTEMA.
        /// </summary>
        public static string strSistemaMaiusc {
            get {
                return ResourceManager.GetString("strSistemaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        public static string strSMSMaiusc {
            get {
                return ResourceManager.GetString("strSMSMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS rete 2G.
        /// </summary>
        public static string strSMSRete2G {
            get {
                return ResourceManager.GetString("strSMSRete2G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOCCORSO MEDICO.
        /// </summary>
        public static string strSoccorsoMedicoMaiusc {
            get {
                return ResourceManager.GetString("strSoccorsoMedicoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soglie di default.
        /// </summary>
        public static string strSoglieDefault {
            get {
                return ResourceManager.GetString("strSoglieDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOGLIE KOhm.
        /// </summary>
        public static string strSoglieKohmMaiusc {
            get {
                return ResourceManager.GetString("strSoglieKohmMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solo disinserimento.
        /// </summary>
        public static string strSoloDisinserimento {
            get {
                return ResourceManager.GetString("strSoloDisinserimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solo ingresso.
        /// </summary>
        public static string strSoloIngresso {
            get {
                return ResourceManager.GetString("strSoloIngresso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOLO INGRESSO.
        /// </summary>
        public static string strSoloIngressoMaiusc {
            get {
                return ResourceManager.GetString("strSoloIngressoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solo inserimento.
        /// </summary>
        public static string strSoloInserimento {
            get {
                return ResourceManager.GetString("strSoloInserimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solo uscita.
        /// </summary>
        public static string strSoloUscita {
            get {
                return ResourceManager.GetString("strSoloUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOLO USCITA.
        /// </summary>
        public static string strSoloUscitaMaiusc {
            get {
                return ResourceManager.GetString("strSoloUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soluzione giÓ aperta.
        /// </summary>
        public static string strSoluzioneGiaAperta {
            get {
                return ResourceManager.GetString("strSoluzioneGiaAperta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOSTITUZIONE IMPIANTO.
        /// </summary>
        public static string strSostituzzioneImpiantoMaiusc {
            get {
                return ResourceManager.GetString("strSostituzzioneImpiantoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sottotipo.
        /// </summary>
        public static string strSottotipo {
            get {
                return ResourceManager.GetString("strSottotipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOTTOTIPO.
        /// </summary>
        public static string strSottotipoMaiusc {
            get {
                return ResourceManager.GetString("strSottotipoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sovraccarico.
        /// </summary>
        public static string strSovraccarico {
            get {
                return ResourceManager.GetString("strSovraccarico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sovraccarico uscite ausiliarie.
        /// </summary>
        public static string strSovraccaricoUsciteAux {
            get {
                return ResourceManager.GetString("strSovraccaricoUsciteAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sovracorrente.
        /// </summary>
        public static string strSovracorrente {
            get {
                return ResourceManager.GetString("strSovracorrente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sovratensione.
        /// </summary>
        public static string strSovratensione {
            get {
                return ResourceManager.GetString("strSovratensione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPAGNOLO.
        /// </summary>
        public static string strSpagnoloMaiusc {
            get {
                return ResourceManager.GetString("strSpagnoloMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spegni.
        /// </summary>
        public static string strSpegni {
            get {
                return ResourceManager.GetString("strSpegni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQUILLO RITARDATO.
        /// </summary>
        public static string strSquilloMaiusc {
            get {
                return ResourceManager.GetString("strSquilloMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stampa.
        /// </summary>
        public static string strStampa {
            get {
                return ResourceManager.GetString("strStampa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to START.
        /// </summary>
        public static string strStartMaiusc {
            get {
                return ResourceManager.GetString("strStartMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stato.
        /// </summary>
        public static string strStato {
            get {
                return ResourceManager.GetString("strStato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO AREA.
        /// </summary>
        public static string strStatoAreaMaiusc {
            get {
                return ResourceManager.GetString("strStatoAreaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO DISINSERITO.
        /// </summary>
        public static string strStatoDisinseritoMaiusc {
            get {
                return ResourceManager.GetString("strStatoDisinseritoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO IN INSERIMENTO.
        /// </summary>
        public static string strStatoInserimentoMaiusc {
            get {
                return ResourceManager.GetString("strStatoInserimentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO INSERITO.
        /// </summary>
        public static string strStatoInseritoMaiusc {
            get {
                return ResourceManager.GetString("strStatoInseritoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO INSERITO PARZIALE.
        /// </summary>
        public static string strStatoInseritoParzialeMaiusc {
            get {
                return ResourceManager.GetString("strStatoInseritoParzialeMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO INSERITO TOTALE.
        /// </summary>
        public static string strStatoInseritoTotaleMaiusc {
            get {
                return ResourceManager.GetString("strStatoInseritoTotaleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO INTRUSIONE.
        /// </summary>
        public static string strStatoIntrusioneMaiusc {
            get {
                return ResourceManager.GetString("strStatoIntrusioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO.
        /// </summary>
        public static string strStatoMaiusc {
            get {
                return ResourceManager.GetString("strStatoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO NON PRONTA ALL&apos;INSERIMENTO.
        /// </summary>
        public static string strStatoNonProntaInserimentoMaiusc {
            get {
                return ResourceManager.GetString("strStatoNonProntaInserimentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO PRONTA INSERIMENTO.
        /// </summary>
        public static string strStatoProntaInserimentoMaiusc {
            get {
                return ResourceManager.GetString("strStatoProntaInserimentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO SISTEMA.
        /// </summary>
        public static string strStatoSistemaMaiusc {
            get {
                return ResourceManager.GetString("strStatoSistemaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATO ZONA DI USCITA.
        /// </summary>
        public static string strStatoZonaUscitaMaiusc {
            get {
                return ResourceManager.GetString("strStatoZonaUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stazione.
        /// </summary>
        public static string strStazione {
            get {
                return ResourceManager.GetString("strStazione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STAZIONE.
        /// </summary>
        public static string strStazioneMaiusc {
            get {
                return ResourceManager.GetString("strStazioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stazioni di vigilanza.
        /// </summary>
        public static string strStazioniVigilanza {
            get {
                return ResourceManager.GetString("strStazioniVigilanza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop chiamate immissione codice.
        /// </summary>
        public static string strStopChiamateImmissioneCodice {
            get {
                return ResourceManager.GetString("strStopChiamateImmissioneCodice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STOP.
        /// </summary>
        public static string strStopMaiusc {
            get {
                return ResourceManager.GetString("strStopMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop silenziatura sirene immissione codice.
        /// </summary>
        public static string strStopSireneImmissioneCodice {
            get {
                return ResourceManager.GetString("strStopSireneImmissioneCodice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storico.
        /// </summary>
        public static string strStorico {
            get {
                return ResourceManager.GetString("strStorico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STORICO.
        /// </summary>
        public static string strStoricoMaiusc {
            get {
                return ResourceManager.GetString("strStoricoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STRAORDINARIO.
        /// </summary>
        public static string strStraordinarioMaiusc {
            get {
                return ResourceManager.GetString("strStraordinarioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SU ALLARME.
        /// </summary>
        public static string strSuAllarmeMaiusc {
            get {
                return ResourceManager.GetString("strSuAllarmeMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet mask.
        /// </summary>
        public static string strSubnetMask {
            get {
                return ResourceManager.GetString("strSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBNET MASK.
        /// </summary>
        public static string strSubnetMaskMaiusc {
            get {
                return ResourceManager.GetString("strSubnetMaskMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono.
        /// </summary>
        public static string strSuono {
            get {
                return ResourceManager.GetString("strSuono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono 1.
        /// </summary>
        public static string strSuono1 {
            get {
                return ResourceManager.GetString("strSuono1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono 2.
        /// </summary>
        public static string strSuono2 {
            get {
                return ResourceManager.GetString("strSuono2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono 3.
        /// </summary>
        public static string strSuono3 {
            get {
                return ResourceManager.GetString("strSuono3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono 4.
        /// </summary>
        public static string strSuono4 {
            get {
                return ResourceManager.GetString("strSuono4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suono 5.
        /// </summary>
        public static string strSuono5 {
            get {
                return ResourceManager.GetString("strSuono5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surriscaldamento.
        /// </summary>
        public static string strSurriscaldamento {
            get {
                return ResourceManager.GetString("strSurriscaldamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SU SISTEMA.
        /// </summary>
        public static string strSuSistemaMaiusc {
            get {
                return ResourceManager.GetString("strSuSistemaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SW updates.
        /// </summary>
        public static string strSWUpdates {
            get {
                return ResourceManager.GetString("strSWUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T1.
        /// </summary>
        public static string strT1 {
            get {
                return ResourceManager.GetString("strT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T10.
        /// </summary>
        public static string strT10 {
            get {
                return ResourceManager.GetString("strT10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T11.
        /// </summary>
        public static string strT11 {
            get {
                return ResourceManager.GetString("strT11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T2.
        /// </summary>
        public static string strT2 {
            get {
                return ResourceManager.GetString("strT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T3.
        /// </summary>
        public static string strT3 {
            get {
                return ResourceManager.GetString("strT3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T4.
        /// </summary>
        public static string strT4 {
            get {
                return ResourceManager.GetString("strT4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T5.
        /// </summary>
        public static string strT5 {
            get {
                return ResourceManager.GetString("strT5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T6.
        /// </summary>
        public static string strT6 {
            get {
                return ResourceManager.GetString("strT6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T7.
        /// </summary>
        public static string strT7 {
            get {
                return ResourceManager.GetString("strT7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T8.
        /// </summary>
        public static string strT8 {
            get {
                return ResourceManager.GetString("strT8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T9.
        /// </summary>
        public static string strT9 {
            get {
                return ResourceManager.GetString("strT9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taglio centrale non corrispondente.
        /// </summary>
        public static string strTaglioCentraleNonCorrispondente {
            get {
                return ResourceManager.GetString("strTaglioCentraleNonCorrispondente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taglio DP.
        /// </summary>
        public static string strTaglioDp {
            get {
                return ResourceManager.GetString("strTaglioDp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TAGLIO.
        /// </summary>
        public static string strTaglioMaiusc {
            get {
                return ResourceManager.GetString("strTaglioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper aperto.
        /// </summary>
        public static string strTamperAperto {
            get {
                return ResourceManager.GetString("strTamperAperto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper corto.
        /// </summary>
        public static string strTamperCorto {
            get {
                return ResourceManager.GetString("strTamperCorto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tapparella.
        /// </summary>
        public static string strTapparella {
            get {
                return ResourceManager.GetString("strTapparella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TAPPARELLA.
        /// </summary>
        public static string strTapparellaMaiusc {
            get {
                return ResourceManager.GetString("strTapparellaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tastiera.
        /// </summary>
        public static string strTastiera {
            get {
                return ResourceManager.GetString("strTastiera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tastiere.
        /// </summary>
        public static string strTastiere {
            get {
                return ResourceManager.GetString("strTastiere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TASTIERE.
        /// </summary>
        public static string strTastiereMaiusc {
            get {
                return ResourceManager.GetString("strTastiereMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TASTIERE NUM.
        /// </summary>
        public static string strTastiereNumMaiusc {
            get {
                return ResourceManager.GetString("strTastiereNumMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TASTO 1.
        /// </summary>
        public static string strTasto1Maiusc {
            get {
                return ResourceManager.GetString("strTasto1Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TASTO 2.
        /// </summary>
        public static string strTasto2Maiusc {
            get {
                return ResourceManager.GetString("strTasto2Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TASTO 3.
        /// </summary>
        public static string strTasto3Maiusc {
            get {
                return ResourceManager.GetString("strTasto3Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TASTO 4.
        /// </summary>
        public static string strTasto4Maiusc {
            get {
                return ResourceManager.GetString("strTasto4Maiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TECNICA.
        /// </summary>
        public static string strTecnicaMaiusc {
            get {
                return ResourceManager.GetString("strTecnicaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tecnologia.
        /// </summary>
        public static string strTecnologia {
            get {
                return ResourceManager.GetString("strTecnologia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TECNOLOGICO.
        /// </summary>
        public static string strTecnologicoMaiusc {
            get {
                return ResourceManager.GetString("strTecnologicoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEDESCO.
        /// </summary>
        public static string strTedescoMaiusc {
            get {
                return ResourceManager.GetString("strTedescoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telecomando DP.
        /// </summary>
        public static string strTelecomandoDp {
            get {
                return ResourceManager.GetString("strTelecomandoDp", resourceCulture);
            }
        }
    }
}
