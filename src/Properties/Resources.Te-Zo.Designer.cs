namespace View.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Telefono.
        /// </summary>
        public static string strTelefono {
            get {
                return ResourceManager.GetString("strTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a &lt;3 push notification Alarm Plus (12)&gt;.
        /// </summary>
        public static string strTelefonoBackup {
            get {
                return ResourceManager.GetString("strTelefonoBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TELEFONO.
        /// </summary>
        public static string strTelefonoMaiusc {
            get {
                return ResourceManager.GetString("strTelefonoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Impianti recenti.
        /// </summary>
        public static string strTemplateImpiantiRecenti {
            get {
                return ResourceManager.GetString("strTemplateImpiantiRecenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Template predefinito.
        /// </summary>
        public static string strTemplatePredefinito {
            get {
                return ResourceManager.GetString("strTemplatePredefinito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo allarme.
        /// </summary>
        public static string strTempoAllarme {
            get {
                return ResourceManager.GetString("strTempoAllarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo ingresso.
        /// </summary>
        public static string strTempoIngresso {
            get {
                return ResourceManager.GetString("strTempoIngresso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo log utente tastiera.
        /// </summary>
        public static string strTempoLogUtenteTastiera {
            get {
                return ResourceManager.GetString("strTempoLogUtenteTastiera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEMPO.
        /// </summary>
        public static string strTempoMaiusc {
            get {
                return ResourceManager.GetString("strTempoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo massimo attesa SIA-IP.
        /// </summary>
        public static string strTempoMassimoAttesaSIAIP {
            get {
                return ResourceManager.GetString("strTempoMassimoAttesaSIAIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo max 2zone cross.
        /// </summary>
        public static string strTempoMax2ZoneCross {
            get {
                return ResourceManager.GetString("strTempoMax2ZoneCross", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo monitoraggio attività.
        /// </summary>
        public static string strTempoMonitoraggioAttivita {
            get {
                return ResourceManager.GetString("strTempoMonitoraggioAttivita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEMPO MONITORAGGIO ATTIVITÀ.
        /// </summary>
        public static string strTempoMonitoraggioAttivitaMaiusc {
            get {
                return ResourceManager.GetString("strTempoMonitoraggioAttivitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo osservazione allarme confermato.
        /// </summary>
        public static string strTempoOsservazioneAllarmeConfermato {
            get {
                return ResourceManager.GetString("strTempoOsservazioneAllarmeConfermato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo persistenza sabotaggio centrale.
        /// </summary>
        public static string strTempoPersistenzaSabotaggioCentrale {
            get {
                return ResourceManager.GetString("strTempoPersistenzaSabotaggioCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo prealert prima autoinserimenti.
        /// </summary>
        public static string strTempoPrealertPrimaAutoinserimenti {
            get {
                return ResourceManager.GetString("strTempoPrealertPrimaAutoinserimenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo reale uscita.
        /// </summary>
        public static string strTempoRealeUscita {
            get {
                return ResourceManager.GetString("strTempoRealeUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEMPO REALE USCITA.
        /// </summary>
        public static string strTempoRealeUscitaMaiusc {
            get {
                return ResourceManager.GetString("strTempoRealeUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo reale zona.
        /// </summary>
        public static string strTempoRealeZona {
            get {
                return ResourceManager.GetString("strTempoRealeZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEMPO REALE ZONA.
        /// </summary>
        public static string strTempoRealeZonaMaiusc {
            get {
                return ResourceManager.GetString("strTempoRealeZonaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo ritardo autoins.
        /// </summary>
        public static string strTempoRitardoAutoins {
            get {
                return ResourceManager.GetString("strTempoRitardoAutoins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEMPO RITARDO AUTOINSERIMENTO.
        /// </summary>
        public static string strTempoRitardoAutoinserimentoMaiusc {
            get {
                return ResourceManager.GetString("strTempoRitardoAutoinserimentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo ronda.
        /// </summary>
        public static string strTempoRonda {
            get {
                return ResourceManager.GetString("strTempoRonda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEMPO RONDA.
        /// </summary>
        public static string strTempoRondaMaiusc {
            get {
                return ResourceManager.GetString("strTempoRondaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo supervisione periferiche radio.
        /// </summary>
        public static string strTempoSupervisionePerifericheRadio {
            get {
                return ResourceManager.GetString("strTempoSupervisionePerifericheRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tempo uscita.
        /// </summary>
        public static string strTempoUscita {
            get {
                return ResourceManager.GetString("strTempoUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tensione bassa.
        /// </summary>
        public static string strTensioneBassa {
            get {
                return ResourceManager.GetString("strTensioneBassa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tensione batteria (V).
        /// </summary>
        public static string strTensioneBatteria_V {
            get {
                return ResourceManager.GetString("strTensioneBatteria_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tensione IBUS (V).
        /// </summary>
        public static string strTensioneIBUS_V {
            get {
                return ResourceManager.GetString("strTensioneIBUS_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TENSIONE.
        /// </summary>
        public static string strTensioneMaiusc {
            get {
                return ResourceManager.GetString("strTensioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tensioni.
        /// </summary>
        public static string strTensioni {
            get {
                return ResourceManager.GetString("strTensioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a nel SIA-IP il terminale che riceve.
        /// </summary>
        public static string strTerminale {
            get {
                return ResourceManager.GetString("strTerminale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TERMINALE.
        /// </summary>
        public static string strTerminaleMaiusc {
            get {
                return ResourceManager.GetString("strTerminaleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Terminali.
        /// </summary>
        public static string strTerminali {
            get {
                return ResourceManager.GetString("strTerminali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TERMINALI.
        /// </summary>
        public static string strTerminaliMaiusc {
            get {
                return ResourceManager.GetString("strTerminaliMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Terminatore uscita.
        /// </summary>
        public static string strTerminatoreUscita {
            get {
                return ResourceManager.GetString("strTerminatoreUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Test.
        /// </summary>
        public static string strTest {
            get {
                return ResourceManager.GetString("strTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Test attività.
        /// </summary>
        public static string strTestAttivita {
            get {
                return ResourceManager.GetString("strTestAttivita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEST ATTIVITÀ.
        /// </summary>
        public static string strTestAttivitaMaiusc {
            get {
                return ResourceManager.GetString("strTestAttivitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Test incendio in corso.
        /// </summary>
        public static string strTestIncendioInCorso {
            get {
                return ResourceManager.GetString("strTestIncendioInCorso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TEST.
        /// </summary>
        public static string strTestMaiusc {
            get {
                return ResourceManager.GetString("strTestMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Testo SMS.
        /// </summary>
        public static string strTestoSMS {
            get {
                return ResourceManager.GetString("strTestoSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Timeout interruzione comunicazione centrale.
        /// </summary>
        public static string strTimeoutInterruzioneComunicazioneCentrale {
            get {
                return ResourceManager.GetString("strTimeoutInterruzioneComunicazioneCentrale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIMER ALTERNATIVI.
        /// </summary>
        public static string strTimerAlternativiMaiusc {
            get {
                return ResourceManager.GetString("strTimerAlternativiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Timers.
        /// </summary>
        public static string strTimers {
            get {
                return ResourceManager.GetString("strTimers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Timezone.
        /// </summary>
        public static string strTimeZone {
            get {
                return ResourceManager.GetString("strTimeZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIMEZONE.
        /// </summary>
        public static string strTimezoneMaiusc {
            get {
                return ResourceManager.GetString("strTimezoneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO ATTIVAZIONE CATEGORIA.
        /// </summary>
        public static string strTipoAttivazioneCategoriaMaiusc {
            get {
                return ResourceManager.GetString("strTipoAttivazioneCategoriaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO ATTIVAZIONE.
        /// </summary>
        public static string strTipoAttivazioneMaiusc {
            get {
                return ResourceManager.GetString("strTipoAttivazioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tipo connessione.
        /// </summary>
        public static string strTipoConnessione {
            get {
                return ResourceManager.GetString("strTipoConnessione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO CONNESSIONE.
        /// </summary>
        public static string strTipoConnessioneMaiusc {
            get {
                return ResourceManager.GetString("strTipoConnessioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tipo di periferica.
        /// </summary>
        public static string strTipoDiPeriferica {
            get {
                return ResourceManager.GetString("strTipoDiPeriferica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a DI USCITA.
        /// </summary>
        public static string strTipoDiUscita {
            get {
                return ResourceManager.GetString("strTipoDiUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO DI ZONA.
        /// </summary>
        public static string strTipoDiZonaMaiusc {
            get {
                return ResourceManager.GetString("strTipoDiZonaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO EVENTO.
        /// </summary>
        public static string strTipoEventoMaiusc {
            get {
                return ResourceManager.GetString("strTipoEventoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tipo FW.
        /// </summary>
        public static string strTipoFW {
            get {
                return ResourceManager.GetString("strTipoFW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO LAMPEGGIO.
        /// </summary>
        public static string strTipoLampeggioMaiusc {
            get {
                return ResourceManager.GetString("strTipoLampeggioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO.
        /// </summary>
        public static string strTipoMaiusc {
            get {
                return ResourceManager.GetString("strTipoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO NOTIFICA.
        /// </summary>
        public static string strTipoNotificaMaiusc {
            get {
                return ResourceManager.GetString("strTipoNotificaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tipo terminale.
        /// </summary>
        public static string strTipoTerminale {
            get {
                return ResourceManager.GetString("strTipoTerminale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO TERMINALE.
        /// </summary>
        public static string strTipoTerminaleMaiusc {
            get {
                return ResourceManager.GetString("strTipoTerminaleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO TONO.
        /// </summary>
        public static string strTipoTonoMaiusc {
            get {
                return ResourceManager.GetString("strTipoTonoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO USCITA.
        /// </summary>
        public static string strTipoUscitaMaiusc {
            get {
                return ResourceManager.GetString("strTipoUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tipo zona.
        /// </summary>
        public static string strTipoZona {
            get {
                return ResourceManager.GetString("strTipoZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TIPO ZONA.
        /// </summary>
        public static string strTipoZonaMaiusc {
            get {
                return ResourceManager.GetString("strTipoZonaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Toggle arm/disarm totale tutte aree associate.
        /// </summary>
        public static string strToggleArmDisarmTotaleTutteAreeAssociate {
            get {
                return ResourceManager.GetString("strToggleArmDisarmTotaleTutteAreeAssociate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TONES.
        /// </summary>
        public static string strTonesMaiusc {
            get {
                return ResourceManager.GetString("strTonesMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Selezione una cartella con al suo interno i file audio che vuoi caricare.
        ///PRESTA ATTENZIONE: non tutti i file delle cartelle DYTSound1 e DYTSound2 possono
        ///essere sostituiti.
        ///Le registrazioni contenute nelle cartelle DYTSound1 e DYTSound2 possono essere
        ///sostituite solo singolarmente. Prova a cambiare uno dopo l’altro i file della singola
        ///cartella. Se riesci a cambiarli tutti allora vuol dire che sono stati sostituiti; altrimenti i
        ///file non possono essere sostituiti..
        /// </summary>
        public static string strTooltipFileAudio {
            get {
                return ResourceManager.GetString("strTooltipFileAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a LEGGI IL SIA LOG.
        /// </summary>
        public static string strTooltipLeggi {
            get {
                return ResourceManager.GetString("strTooltipLeggi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a SCARICA IL LOG DELLA CENTRALE.
        /// </summary>
        public static string strTooltipLogger {
            get {
                return ResourceManager.GetString("strTooltipLogger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a SCARICA IL LOG DELLA CENTRALE IN BACKGROUND.
        /// </summary>
        public static string strTooltipLoggerGhost {
            get {
                return ResourceManager.GetString("strTooltipLoggerGhost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VEDI LOG ANOMALIE.
        /// </summary>
        public static string strTooltipMonitor {
            get {
                return ResourceManager.GetString("strTooltipMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a CARICA LA TABELLA LINGUA IN CENTRALE.
        /// </summary>
        public static string strTooltipScrivi {
            get {
                return ResourceManager.GetString("strTooltipScrivi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a STAMPA PROGRAMMAZIONE IN FORMATO PDF.
        /// </summary>
        public static string strTooltipStampa {
            get {
                return ResourceManager.GetString("strTooltipStampa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Totale.
        /// </summary>
        public static string strTotaleMaiusc {
            get {
                return ResourceManager.GetString("strTotaleMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TRIGGER ALTERNATIVI.
        /// </summary>
        public static string strTriggersAlternativiMaiusc {
            get {
                return ResourceManager.GetString("strTriggersAlternativiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a TRIGGER.
        /// </summary>
        public static string strTriggersMaiusc {
            get {
                return ResourceManager.GetString("strTriggersMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a BILANCIAMENTO TRIPLO RICHIESTO.
        /// </summary>
        public static string strTriploBilanciamentoMaiusc {
            get {
                return ResourceManager.GetString("strTriploBilanciamentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Troppi byte richiesti.
        /// </summary>
        public static string strTroppiByteRichiesti {
            get {
                return ResourceManager.GetString("strTroppiByteRichiesti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte.
        /// </summary>
        public static string strTutte {
            get {
                return ResourceManager.GetString("strTutte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte le comandi.
        /// </summary>
        public static string strTutteComandi {
            get {
                return ResourceManager.GetString("strTutteComandi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte le inerziali.
        /// </summary>
        public static string strTutteInerziali {
            get {
                return ResourceManager.GetString("strTutteInerziali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte le connessioni.
        /// </summary>
        public static string strTutteLeConnessioni {
            get {
                return ResourceManager.GetString("strTutteLeConnessioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte le tapparelle.
        /// </summary>
        public static string strTutteTapparelle {
            get {
                return ResourceManager.GetString("strTutteTapparelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte le uscite.
        /// </summary>
        public static string strTutteUscite {
            get {
                return ResourceManager.GetString("strTutteUscite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutte le zone.
        /// </summary>
        public static string strTutteZone {
            get {
                return ResourceManager.GetString("strTutteZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutti.
        /// </summary>
        public static string strTutti {
            get {
                return ResourceManager.GetString("strTutti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Tutti i tagli.
        /// </summary>
        public static string strTuttiITagli {
            get {
                return ResourceManager.GetString("strTuttiITagli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Ultima di uscita.
        /// </summary>
        public static string strUltimaDiUscita {
            get {
                return ResourceManager.GetString("strUltimaDiUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ULTIMA DI USCITA.
        /// </summary>
        public static string strUltimaDiUscitaMaiusc {
            get {
                return ResourceManager.GetString("strUltimaDiUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Usa solo rete 2g.
        /// </summary>
        public static string strUsaSoloRete2G {
            get {
                return ResourceManager.GetString("strUsaSoloRete2G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Uscita.
        /// </summary>
        public static string strUscita {
            get {
                return ResourceManager.GetString("strUscita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Uscita emergenza.
        /// </summary>
        public static string strUscitaEmergenza {
            get {
                return ResourceManager.GetString("strUscitaEmergenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Uscita generica.
        /// </summary>
        public static string strUscitaGenerica {
            get {
                return ResourceManager.GetString("strUscitaGenerica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a USCITA.
        /// </summary>
        public static string strUscitaMaiusc {
            get {
                return ResourceManager.GetString("strUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Uscite.
        /// </summary>
        public static string strUscite {
            get {
                return ResourceManager.GetString("strUscite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Uscite aux.
        /// </summary>
        public static string strUsciteAux {
            get {
                return ResourceManager.GetString("strUsciteAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a User ddns.
        /// </summary>
        public static string strUserDDNS {
            get {
                return ResourceManager.GetString("strUserDDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a USER DDNS.
        /// </summary>
        public static string strUserDDNSMaiusc {
            get {
                return ResourceManager.GetString("strUserDDNSMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Uso rele.
        /// </summary>
        public static string strUsoRele {
            get {
                return ResourceManager.GetString("strUsoRele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Utente.
        /// </summary>
        public static string strUtente {
            get {
                return ResourceManager.GetString("strUtente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTENTE ASSOCIATO.
        /// </summary>
        public static string strUtenteAssociatoMaiusc {
            get {
                return ResourceManager.GetString("strUtenteAssociatoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTENTE DESTINATARIO EMERGENZA.
        /// </summary>
        public static string strUtenteDestinatarioEmergenzaMaiusc {
            get {
                return ResourceManager.GetString("strUtenteDestinatarioEmergenzaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Utente loggato.
        /// </summary>
        public static string strUtenteLoggato {
            get {
                return ResourceManager.GetString("strUtenteLoggato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTENTE.
        /// </summary>
        public static string strUtenteMaiusc {
            get {
                return ResourceManager.GetString("strUtenteMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Utente non riconosciuto.
        /// </summary>
        public static string strUtenteNonRiconosciuto {
            get {
                return ResourceManager.GetString("strUtenteNonRiconosciuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Utenti.
        /// </summary>
        public static string strUtenti {
            get {
                return ResourceManager.GetString("strUtenti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTENTI SOFTWARE.
        /// </summary>
        public static string strUtentiSoftware {
            get {
                return ResourceManager.GetString("strUtentiSoftware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Utenza.
        /// </summary>
        public static string strUtenza {
            get {
                return ResourceManager.GetString("strUtenza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTENZA.
        /// </summary>
        public static string strUtenzaMaiusc {
            get {
                return ResourceManager.GetString("strUtenzaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTILIZZA CANALE COMUNICAZIONE PRINCIPALE.
        /// </summary>
        public static string strUtilizzaCanaleComunicazionePrincipale {
            get {
                return ResourceManager.GetString("strUtilizzaCanaleComunicazionePrincipale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTILIZZO LED.
        /// </summary>
        public static string strUtilizzoLedMaiusc {
            get {
                return ResourceManager.GetString("strUtilizzoLedMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a UTILIZZO I TASTI.
        /// </summary>
        public static string strUtilizzoTastiMaiusc {
            get {
                return ResourceManager.GetString("strUtilizzoTastiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VALORE EVENTO.
        /// </summary>
        public static string strValoreEventoMaiusc {
            get {
                return ResourceManager.GetString("strValoreEventoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Valore impedenza DEOL.
        /// </summary>
        public static string strValoreImpedenzaDEOL {
            get {
                return ResourceManager.GetString("strValoreImpedenzaDEOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Valore impedenza EOL.
        /// </summary>
        public static string strValoreImpedenzaEOL {
            get {
                return ResourceManager.GetString("strValoreImpedenzaEOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Valore impedenza TEOL.
        /// </summary>
        public static string strValoreImpedenzaTEOL {
            get {
                return ResourceManager.GetString("strValoreImpedenzaTEOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VALORE.
        /// </summary>
        public static string strValoreMaiusc {
            get {
                return ResourceManager.GetString("strValoreMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VALORI DEFAULT.
        /// </summary>
        public static string strValoriDefaultMaiusc {
            get {
                return ResourceManager.GetString("strValoriDefaultMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VARCO.
        /// </summary>
        public static string strVarcoMaiusc {
            get {
                return ResourceManager.GetString("strVarcoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Veloce.
        /// </summary>
        public static string strVeloce {
            get {
                return ResourceManager.GetString("strVeloce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Velocitá ibus.
        /// </summary>
        public static string strVelocitaIbus {
            get {
                return ResourceManager.GetString("strVelocitaIbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VELOCITÀ IBUS.
        /// </summary>
        public static string strVelocitaIbusMaiusc {
            get {
                return ResourceManager.GetString("strVelocitaIbusMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VENERDÌ.
        /// </summary>
        public static string strVenerdiMaiusc {
            get {
                return ResourceManager.GetString("strVenerdiMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERIFICA.
        /// </summary>
        public static string strVerificaMaiusc {
            get {
                return ResourceManager.GetString("strVerificaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Verifica errore.
        /// </summary>
        public static string strVerificatoErrore {
            get {
                return ResourceManager.GetString("strVerificatoErrore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione.
        /// </summary>
        public static string strVersione {
            get {
                return ResourceManager.GetString("strVersione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione api non supportata.
        /// </summary>
        public static string strVersioneApiNonSupportata {
            get {
                return ResourceManager.GetString("strVersioneApiNonSupportata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione attuale..
        /// </summary>
        public static string strVersioneAttuale {
            get {
                return ResourceManager.GetString("strVersioneAttuale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERSIONE DB.
        /// </summary>
        public static string strVersioneDbMaiusc {
            get {
                return ResourceManager.GetString("strVersioneDbMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione:.
        /// </summary>
        public static string strVersioneDuePunti {
            get {
                return ResourceManager.GetString("strVersioneDuePunti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione FW:.
        /// </summary>
        public static string strVersioneFirmwareDp {
            get {
                return ResourceManager.GetString("strVersioneFirmwareDp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERSIONE FW :.
        /// </summary>
        public static string strVersioneFirmwareDpMaiusc {
            get {
                return ResourceManager.GetString("strVersioneFirmwareDpMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERSIONE FIRMWARE.
        /// </summary>
        public static string strVersioneFirmwareMaiusc {
            get {
                return ResourceManager.GetString("strVersioneFirmwareMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERSIONE FW.
        /// </summary>
        public static string strVersioneFWMaiusc {
            get {
                return ResourceManager.GetString("strVersioneFWMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione Hw.
        /// </summary>
        public static string strVersioneHardwareDp {
            get {
                return ResourceManager.GetString("strVersioneHardwareDp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERSIONE.
        /// </summary>
        public static string strVersioneMaiusc {
            get {
                return ResourceManager.GetString("strVersioneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VERSIONE MODULO.
        /// </summary>
        public static string strVersioneModuloMaiusc {
            get {
                return ResourceManager.GetString("strVersioneModuloMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Versione pacchetto..
        /// </summary>
        public static string strVersionePacchetto {
            get {
                return ResourceManager.GetString("strVersionePacchetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VIGILANZA.
        /// </summary>
        public static string strVigilanzaMaiusc {
            get {
                return ResourceManager.GetString("strVigilanzaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Visualizzabile.
        /// </summary>
        public static string strVisualizzabile {
            get {
                return ResourceManager.GetString("strVisualizzabile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VISUALIZZABILE.
        /// </summary>
        public static string strVisualizzabileMaiusc {
            get {
                return ResourceManager.GetString("strVisualizzabileMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Visualizza intero log.
        /// </summary>
        public static string strVisualizzaInteroLog {
            get {
                return ResourceManager.GetString("strVisualizzaInteroLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VISUALIZZA INTERO LOG.
        /// </summary>
        public static string strVisualizzaInteroLogMaiusc {
            get {
                return ResourceManager.GetString("strVisualizzaInteroLogMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VoLTE.
        /// </summary>
        public static string strVoLTE {
            get {
                return ResourceManager.GetString("strVoLTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VOLUME BILANCIAMENTO.
        /// </summary>
        public static string strVolumeBilanciamentoMaiusc {
            get {
                return ResourceManager.GetString("strVolumeBilanciamentoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VOLUME INGRESSO.
        /// </summary>
        public static string strVolumeIngressoMaiusc {
            get {
                return ResourceManager.GetString("strVolumeIngressoMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a VOLUME USCITA.
        /// </summary>
        public static string strVolumeUscitaMaiusc {
            get {
                return ResourceManager.GetString("strVolumeUscitaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ATTENZIONE: Cancellerai tutte le periferiche radio e aggiungerai quelle rilevate dalla centrale..
        /// </summary>
        public static string strWarningAggDispRadio {
            get {
                return ResourceManager.GetString("strWarningAggDispRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ATTENZIONE: Le periferiche radio che non verranno rilevate dalla centrale verranno cancellate..
        /// </summary>
        public static string strWarningCambioSerialeRadio {
            get {
                return ResourceManager.GetString("strWarningCambioSerialeRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ATTENZIONE: Stai per scrivere XX periferiche su XX. Vuoi continuare.
        /// </summary>
        public static string strWarningScrittura {
            get {
                return ResourceManager.GetString("strWarningScrittura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ATTENZIONE: Stai per scrivere le impostazioni di default. Vuoi continuare ?.
        /// </summary>
        public static string strWarningScritturaDefault {
            get {
                return ResourceManager.GetString("strWarningScritturaDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Webcam.
        /// </summary>
        public static string strWebcamMaiusc {
            get {
                return ResourceManager.GetString("strWebcamMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a AAAA/MM/DD.
        /// </summary>
        public static string strYMD {
            get {
                return ResourceManager.GetString("strYMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zona.
        /// </summary>
        public static string strZona {
            get {
                return ResourceManager.GetString("strZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a zona 2 di 2.
        /// </summary>
        public static string strZona2di2 {
            get {
                return ResourceManager.GetString("strZona2di2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Allagamento escluso.
        /// </summary>
        public static string strZonaAllagamentoEsclusa {
            get {
                return ResourceManager.GetString("strZonaAllagamentoEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Allagamento guasta.
        /// </summary>
        public static string strZonaAllagamentoGuasta {
            get {
                return ResourceManager.GetString("strZonaAllagamentoGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Alta Temp. escluso.
        /// </summary>
        public static string strZonaAltaTemperaturaEsclusa {
            get {
                return ResourceManager.GetString("strZonaAltaTemperaturaEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Alta Temp. guasta.
        /// </summary>
        public static string strZonaAltaTemperaturaGuasta {
            get {
                return ResourceManager.GetString("strZonaAltaTemperaturaGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ZONA AND.
        /// </summary>
        public static string strZonaAndMaiusc {
            get {
                return ResourceManager.GetString("strZonaAndMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a zona Antimask.
        /// </summary>
        public static string strZonaAntimask {
            get {
                return ResourceManager.GetString("strZonaAntimask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ZONA ANTINCENDIO.
        /// </summary>
        public static string strZonaAntincendioMaiusc {
            get {
                return ResourceManager.GetString("strZonaAntincendioMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a zona Bassa Temp. escluso.
        /// </summary>
        public static string strZonaBassaTemperaturaEsclusa {
            get {
                return ResourceManager.GetString("strZonaBassaTemperaturaEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a zona Bassa Temp. guasta.
        /// </summary>
        public static string strZonaBassaTemperaturaGuasta {
            get {
                return ResourceManager.GetString("strZonaBassaTemperaturaGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Contatto magnetico.
        /// </summary>
        public static string strZonaContattoMagnetico {
            get {
                return ResourceManager.GetString("strZonaContattoMagnetico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona di tipo non definito escluso.
        /// </summary>
        public static string strZonaDiTipoNonDefinitoEsclusa {
            get {
                return ResourceManager.GetString("strZonaDiTipoNonDefinitoEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a zona di tipo non definito guasta.
        /// </summary>
        public static string strZonaDiTipoNonDefinitoGuasta {
            get {
                return ResourceManager.GetString("strZonaDiTipoNonDefinitoGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ZONA DOPPIA.
        /// </summary>
        public static string strZonaDoppiaMaiusc {
            get {
                return ResourceManager.GetString("strZonaDoppiaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona GASCO escluso.
        /// </summary>
        public static string strZonaGASCOEsclusa {
            get {
                return ResourceManager.GetString("strZonaGASCOEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona GASCO guasta.
        /// </summary>
        public static string strZonaGASCOGuasta {
            get {
                return ResourceManager.GetString("strZonaGASCOGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona generica.
        /// </summary>
        public static string strZonaGenerica {
            get {
                return ResourceManager.GetString("strZonaGenerica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Giorno in allarme.
        /// </summary>
        public static string strZonaGiornoInAllarme {
            get {
                return ResourceManager.GetString("strZonaGiornoInAllarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Incendio escluso.
        /// </summary>
        public static string strZonaIncendioEsclusa {
            get {
                return ResourceManager.GetString("strZonaIncendioEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Incendio guasta.
        /// </summary>
        public static string strZonaIncendioGuasta {
            get {
                return ResourceManager.GetString("strZonaIncendioGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Intrusione escluso.
        /// </summary>
        public static string strZonaIntrusioneEsclusa {
            get {
                return ResourceManager.GetString("strZonaIntrusioneEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Intrusione guasta.
        /// </summary>
        public static string strZonaIntrusioneGuasta {
            get {
                return ResourceManager.GetString("strZonaIntrusioneGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Intrusione violata stato inserito.
        /// </summary>
        public static string strZonaIntrusioneViolataStatoInserito {
            get {
                return ResourceManager.GetString("strZonaIntrusioneViolataStatoInserito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zona.
        /// </summary>
        public static string strZonaMaiusc {
            get {
                return ResourceManager.GetString("strZonaMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona MEMS.
        /// </summary>
        public static string strZonaMems {
            get {
                return ResourceManager.GetString("strZonaMems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Panico escluso.
        /// </summary>
        public static string strZonaPanicoEsclusa {
            get {
                return ResourceManager.GetString("strZonaPanicoEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Panico guasta.
        /// </summary>
        public static string strZonaPanicoGuasta {
            get {
                return ResourceManager.GetString("strZonaPanicoGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona PIR.
        /// </summary>
        public static string strZonaPir {
            get {
                return ResourceManager.GetString("strZonaPir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona PIR - Microonda.
        /// </summary>
        public static string strZonaPirMicroonda {
            get {
                return ResourceManager.GetString("strZonaPirMicroonda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Rapina escluso.
        /// </summary>
        public static string strZonaRapinaEsclusa {
            get {
                return ResourceManager.GetString("strZonaRapinaEsclusa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile zona Rapina guasta.
        /// </summary>
        public static string strZonaRapinaGuasta {
            get {
                return ResourceManager.GetString("strZonaRapinaGuasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ZONA RONDA.
        /// </summary>
        public static string strZonaRonda {
            get {
                return ResourceManager.GetString("strZonaRonda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zone.
        /// </summary>
        public static string strZone {
            get {
                return ResourceManager.GetString("strZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zone accecate.
        /// </summary>
        public static string strZoneAccecate {
            get {
                return ResourceManager.GetString("strZoneAccecate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zone guaste.
        /// </summary>
        public static string strZoneGuaste {
            get {
                return ResourceManager.GetString("strZoneGuaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zone intrusione aperte.
        /// </summary>
        public static string strZoneIntrusioneAperte {
            get {
                return ResourceManager.GetString("strZoneIntrusioneAperte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ZONE.
        /// </summary>
        public static string strZoneMaiusc {
            get {
                return ResourceManager.GetString("strZoneMaiusc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a Zone rapina attive.
        /// </summary>
        public static string strZoneRapinaAttive {
            get {
                return ResourceManager.GetString("strZoneRapinaAttive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ricerca una stringa localizzata simile a ZONE E USCITE.
        /// </summary>
        public static string strZoneUsciteMaiusc {
            get {
                return ResourceManager.GetString("strZoneUsciteMaiusc", resourceCulture);
            }
        }
    }
}
