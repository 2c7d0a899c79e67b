namespace View.Properties {
    /// <summary>
    ///   The keys added for the captions of the views and the messages of the view models.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Aggiungi.
        /// </summary>
        public static string strAggiungi {
            get {
                return ResourceManager.GetString("strAggiungi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Allarme zona.
        /// </summary>
        public static string strAllarmeZona {
            get {
                return ResourceManager.GetString("strAllarmeZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Allarmi ambientali.
        /// </summary>
        public static string strAllarmiAmbientali {
            get {
                return ResourceManager.GetString("strAllarmiAmbientali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Allarmi ambientali (R).
        /// </summary>
        public static string strAllarmiAmbientaliR {
            get {
                return ResourceManager.GetString("strAllarmiAmbientaliR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Allarmi intrusione.
        /// </summary>
        public static string strAllarmiIntrusione {
            get {
                return ResourceManager.GetString("strAllarmiIntrusione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Allarmi intrusione (R).
        /// </summary>
        public static string strAllarmiIntrusioneR {
            get {
                return ResourceManager.GetString("strAllarmiIntrusioneR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Attività area.
        /// </summary>
        public static string strAttivitaArea {
            get {
                return ResourceManager.GetString("strAttivitaArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Attività area (R).
        /// </summary>
        public static string strAttivitaAreaR {
            get {
                return ResourceManager.GetString("strAttivitaAreaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Attività zona/uscita.
        /// </summary>
        public static string strAttivitaZonaUscita {
            get {
                return ResourceManager.GetString("strAttivitaZonaUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Attività zona/uscita (R).
        /// </summary>
        public static string strAttivitaZonaUscitaR {
            get {
                return ResourceManager.GetString("strAttivitaZonaUscitaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Chiamate.
        /// </summary>
        public static string strChiamate {
            get {
                return ResourceManager.GetString("strChiamate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Codice non ammesso.
        /// </summary>
        public static string strCodiceNonAmmesso {
            get {
                return ResourceManager.GetString("strCodiceNonAmmesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Destinatario.
        /// </summary>
        public static string strDestinatario {
            get {
                return ResourceManager.GetString("strDestinatario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Elimina selezionate.
        /// </summary>
        public static string strEliminaSelezionate {
            get {
                return ResourceManager.GetString("strEliminaSelezionate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Emergenza.
        /// </summary>
        public static string strEmergenza {
            get {
                return ResourceManager.GetString("strEmergenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Gestione codici.
        /// </summary>
        public static string strGestioneCodici {
            get {
                return ResourceManager.GetString("strGestioneCodici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Giorno chime uscita.
        /// </summary>
        public static string strGiornoChimeUscita {
            get {
                return ResourceManager.GetString("strGiornoChimeUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Guasti (R).
        /// </summary>
        public static string strGuastiR {
            get {
                return ResourceManager.GetString("strGuastiR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Inserita parziale.
        /// </summary>
        public static string strInseritaParziale {
            get {
                return ResourceManager.GetString("strInseritaParziale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a N..
        /// </summary>
        public static string strNumeroBreve {
            get {
                return ResourceManager.GetString("strNumeroBreve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema alimentatore centrale.
        /// </summary>
        public static string strProblemaAlimentatoreCentrale {
            get {
                return ResourceManager.GetString("strProblemaAlimentatoreCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema batteria centrale.
        /// </summary>
        public static string strProblemaBatteriaCentrale {
            get {
                return ResourceManager.GetString("strProblemaBatteriaCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema link GSM.
        /// </summary>
        public static string strProblemaLinkGsm {
            get {
                return ResourceManager.GetString("strProblemaLinkGsm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema link IP LAN.
        /// </summary>
        public static string strProblemaLinkIpLan {
            get {
                return ResourceManager.GetString("strProblemaLinkIpLan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema link PSTN.
        /// </summary>
        public static string strProblemaLinkPstn {
            get {
                return ResourceManager.GetString("strProblemaLinkPstn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema link stazione di vigilanza.
        /// </summary>
        public static string strProblemaLinkSv {
            get {
                return ResourceManager.GetString("strProblemaLinkSv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema periferica radio.
        /// </summary>
        public static string strProblemaPerifericaRadio {
            get {
                return ResourceManager.GetString("strProblemaPerifericaRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema periferiche filari.
        /// </summary>
        public static string strProblemaPerifericheFilari {
            get {
                return ResourceManager.GetString("strProblemaPerifericheFilari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Problema uscite.
        /// </summary>
        public static string strProblemaUscite {
            get {
                return ResourceManager.GetString("strProblemaUscite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Sabotaggio zona.
        /// </summary>
        public static string strSabotaggioZona {
            get {
                return ResourceManager.GetString("strSabotaggioZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Soccorso medico.
        /// </summary>
        public static string strSoccorsoMedico {
            get {
                return ResourceManager.GetString("strSoccorsoMedico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tema scuro.
        /// </summary>
        public static string strTemaScuro {
            get {
                return ResourceManager.GetString("strTemaScuro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Le zone usate dalle attivazioni delle uscite non sono state eliminate..
        /// </summary>
        public static string strZoneUsateAttivazioniNonEliminate {
            get {
                return ResourceManager.GetString("strZoneUsateAttivazioniNonEliminate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Selezionare dispositivo e tipo zona.
        /// </summary>
        public static string strSelezionareDispositivoTipoZona {
            get {
                return ResourceManager.GetString("strSelezionareDispositivoTipoZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Selezionare l'id.
        /// </summary>
        public static string strSelezionareId {
            get {
                return ResourceManager.GetString("strSelezionareId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Id {0} già in uso.
        /// </summary>
        public static string strIdGiaInUso {
            get {
                return ResourceManager.GetString("strIdGiaInUso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Sirene radio non ammesse da questo firmware.
        /// </summary>
        public static string strSireneRadioNonAmmesseFirmware {
            get {
                return ResourceManager.GetString("strSireneRadioNonAmmesseFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Giorno non valido.
        /// </summary>
        public static string strGiornoNonValido {
            get {
                return ResourceManager.GetString("strGiornoNonValido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tipo dispositivo non riconosciuto.
        /// </summary>
        public static string strTipoDispositivoNonRiconosciuto {
            get {
                return ResourceManager.GetString("strTipoDispositivoNonRiconosciuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Selezionare il ricevitore.
        /// </summary>
        public static string strSelezionareRicevitore {
            get {
                return ResourceManager.GetString("strSelezionareRicevitore", resourceCulture);
            }
        }
    }
}
