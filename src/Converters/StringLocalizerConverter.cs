/*
 * Turns fixed key strings into display text for WPF data bindings. A binding hands Convert its
 * source value, which is turned into text with ToString and checked against one long if/else chain
 * of literal keys. The first key that matches picks a property of View.Properties.Resources, or
 * one of a few literal strings. Several different keys lead to the same resource: "REED" and
 * "MAGN" both give strReedMaiusc, and "DATA_ERR_PARAM" and "ErrExecAPI_DATA_ERR_PARAM" both give
 * strParametriErrati. The class keeps no state and refuses any conversion back from text to key.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using View.Properties;

namespace View.Converters
{
	/// <summary>
	/// Implements the WPF IValueConverter contract and has no fields. Its result depends only on
	/// the value passed in and on what the resource properties return at that moment, so one
	/// instance can serve any number of bindings. It suits only bindings that never write the
	/// target back to the source, because ConvertBack refuses every call.
	/// </summary>
	public class StringLocalizerConverter : IValueConverter
	{
		/// <summary>
		/// Only value is read; targetType, parameter and culture are ignored, so a binding's
		/// ConverterParameter or ConverterCulture changes nothing. The result is an empty string
		/// for null or empty input, a resource property or one of the literals "1" to "4" for a
		/// recognised key, and "_ERROR_" for anything else. Non-string sources are matched through
		/// ToString, so DayOfWeek.Monday becomes "Monday" and matches the case-insensitive MONDAY
		/// branch. Italian month names ignore case, but English ones are compared exactly, so
		/// "JANUARY" yields "_ERROR_". A key with a trailing space, such as "Zone ", also yields
		/// "_ERROR_".
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// This check comes before any ToString call, since calling ToString on null would
			// throw a NullReferenceException. A null source therefore shows as empty text, the
			// same as an empty string, and not as "_ERROR_".
			if (value == null)
				return "";
			else
				{
				// Branches are tried from top to bottom, and the first one that matches returns,
				// so order decides any overlap. Branches using == are exact and case-sensitive;
				// branches that upper-case both sides with the current culture ignore case. For
				// example, "Sistema" hits the exact branch here and gives strSistema, while
				// "SISTEMA" or "sistema" reach the later SISTEMA branch and give strSistemaMaiusc.
				// "Guasto" gives strGuasto and "GUASTO" gives strGuastoMaiusc, but "guasto"
				// matches neither and gives "_ERROR_". Any new key must go above the final
				// empty-string and else branches, and above any earlier branch that would already
				// match it.
				if (value.ToString() == "Aree")
					return View.Properties.Resources.strAree;
				else if (value.ToString() == "Sistema")
					return View.Properties.Resources.strSistema;
				else if (value.ToString() == "Zone")
					return View.Properties.Resources.strZone;
				else if (value.ToString() == "Uscite")
					return View.Properties.Resources.strUscite;
				else if (value.ToString() == "Profili")
					return View.Properties.Resources.strProfili;
				else if (value.ToString() == "Utenti")
					return View.Properties.Resources.strUtenti;
				else if (value.ToString() == "Parametri di Centrale")
					return View.Properties.Resources.strCentrale;
				else if (value.ToString() == "Progettazione")
					return View.Properties.Resources.strProgettazione;
				else if (value.ToString() == "Scenari di Attivazione")
					return View.Properties.Resources.strScenariDiAttivazione;
				else if (value.ToString() == "Linee di Attivazione")
					return View.Properties.Resources.strLineeDiAttivazione;
				else if (value.ToString() == "Autoinserimenti")
					return View.Properties.Resources.strAutoins;
				else if (value.ToString() == "Espansioni")
					return View.Properties.Resources.strExpansions;
				else if (value.ToString() == "Isolatori")
					return View.Properties.Resources.strIsolatori;
				else if (value.ToString() == "Tastiere")
					return View.Properties.Resources.strKeyboards;
				else if (value.ToString() == "Monitoraggio")
					return View.Properties.Resources.strMonitoraggio;
				else if (value.ToString() == "Nexus")
					return View.Properties.Resources.strNexus;
				else if (value.ToString() == "Ricevitori radio")
					return View.Properties.Resources.strRicevitoriRadio;
				else if (value.ToString() == "Radio chiavi")
					return View.Properties.Resources.strRadioChiavi;
				else if (value.ToString() == "Tastiere Radio")
					return View.Properties.Resources.strTastiereRadio;
				else if (value.ToString() == "Ripetitori")
					return View.Properties.Resources.strRipetitori;
				else if (value.ToString() == "Rivelatori")
					return View.Properties.Resources.strRivelatori;
				else if (value.ToString() == "Sensori e rivelatori")
					return View.Properties.Resources.strSensoriRivelatori;
				else if (value.ToString() == "Lettori")
					return View.Properties.Resources.strReaders;
				else if (value.ToString() == "Sensori")
					return View.Properties.Resources.strSensori;
				else if (value.ToString() == "Sirene")
					return View.Properties.Resources.strSirene;
				else if (value.ToString() == "Sirene Radio")
					return View.Properties.Resources.strSireneRadio;
				else if (value.ToString() == "Stazioni Vigilanza")
					return View.Properties.Resources.strStazioniVigilanza;
				else if (value.ToString() == "Automatismi")
					return View.Properties.Resources.strAutomatismi;
				else if (value.ToString() == "Eccezioni temporali")
					return View.Properties.Resources.strEccezioni;
				else if (value.ToString().ToUpper() == "Notifiche utenza".ToUpper())
					return View.Properties.Resources.strNotificheUtenza;
				else if (value.ToString().ToUpper() == "Notifiche vigilanza".ToUpper())
					return View.Properties.Resources.strNotificheVigilanza;
				else if (value.ToString() == "LOGGER")
					return View.Properties.Resources.strLogger;
				else if (value.ToString().ToUpper() == "Lettura: AREE".ToUpper())
					return Resources.strLetturaAREE;
				else if (value.ToString().ToUpper() == "Scrittura: AREE".ToUpper())
					return Resources.strScritturaAREE;
				else if (value.ToString().ToUpper() == "Lettura: ZONE".ToUpper())
					return Resources.strLetturaZONE;
				else if (value.ToString().ToUpper() == "Scrittura: ZONE".ToUpper())
					return Resources.strScritturaZONE;
				else if (value.ToString().ToUpper() == "Lettura: USCITE".ToUpper())
					return Resources.strLetturaUSCITE;
				else if (value.ToString().ToUpper() == "Scrittura: USCITE".ToUpper())
					return Resources.strScritturaUSCITE;
				else if (value.ToString().ToUpper() == "Lettura: GUASTI".ToUpper())
					return Resources.strLetturaGUASTI;
				else if (value.ToString().ToUpper() == "Lettura: ESPANSIONI RADIO".ToUpper())
					return Resources.strLetturaESPANSIONIRADIO;
				else if (value.ToString().ToUpper() == "Scrittura: ESPANSIONI RADIO".ToUpper())
					return Resources.strScritturaESPANSIONIRADIO;
				else if (value.ToString().ToUpper() == "Lettura: RADIO REPEATERS".ToUpper())
					return Resources.strLetturaRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Scrittura: RADIO REPEATERS".ToUpper())
					return Resources.strScritturaRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Lettura: RIPETITORI RADIO".ToUpper())
					return Resources.strLetturaRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Scrittura: RIPETITORI RADIO".ToUpper())
					return Resources.strScritturaRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Lettura: SENSORI RADIO".ToUpper())
					return Resources.strLetturaSENSORIRADIO;
				else if (value.ToString().ToUpper() == "Scrittura: SENSORI RADIO".ToUpper())
					return Resources.strScritturaSENSORIRADIO;
				else if (value.ToString().ToUpper() == "Lettura: NEXUS".ToUpper())
					return Resources.strLetturaNEXUS;
				else if (value.ToString().ToUpper() == "Scrittura: NEXUS".ToUpper())
					return Resources.strScritturaNEXUS;
				else if (value.ToString().ToUpper() == "Lettura: NOTIFICHE UTENZA".ToUpper())
					return Resources.strLetturaNOTIFICHEUTENZA;
				else if (value.ToString().ToUpper() == "Scrittura: NOTIFICHE UTENZA".ToUpper())
					return Resources.strScritturaNOTIFICHEUTENZA;
				else if (value.ToString().ToUpper() == "Lettura: NOTIFICHE VIGILANZA".ToUpper())
					return Resources.strLetturaNOTIFICHEVIGILANZA;
				else if (value.ToString().ToUpper() == "Scrittura: NOTIFICHE VIGILANZA".ToUpper())
					return Resources.strScritturaNOTIFICHEVIGILANZA;
				else if (value.ToString().ToUpper() == "Lettura: PROFILI UTENTE".ToUpper())
					return Resources.strLetturaPROFILIUTENTE;
				else if (value.ToString().ToUpper() == "Scrittura: PROFILI UTENTE".ToUpper())
					return Resources.strScritturaPROFILIUTENTE;
				else if (value.ToString().ToUpper() == "Lettura: PROFILI UTENTI".ToUpper())
					return Resources.strLetturaPROFILIUTENTE;
				else if (value.ToString().ToUpper() == "Scrittura: PROFILI UTENTI".ToUpper())
					return Resources.strScritturaPROFILIUTENTE;
				else if (value.ToString().ToUpper() == "Lettura: UTENTI".ToUpper())
					return Resources.strLetturaUTENTI;
				else if (value.ToString().ToUpper() == "Scrittura: UTENTI".ToUpper())
					return Resources.strScritturaUTENTI;
				else if (value.ToString().ToUpper() == "Lettura: RADIO CHIAVI".ToUpper())
					return Resources.strLetturaRADIOCHIAVI;
				else if (value.ToString().ToUpper() == "Scrittura: RADIO CHIAVI".ToUpper())
					return Resources.strScritturaRADIOCHIAVI;
				else if (value.ToString().ToUpper() == "Lettura: SENSORI E RIVELATORI".ToUpper())
					return Resources.strLetturaSENSORIERIVELATORI;
				else if (value.ToString().ToUpper() == "Scrittura: SENSORI E RIVELATORI".ToUpper())
					return Resources.strScritturaSENSORIERIVELATORI;
				else if (value.ToString().ToUpper() == "Lettura: RICEVITORI RADIO".ToUpper())
					return Resources.strLetturaRICEVITORIRADIO;
				else if (value.ToString().ToUpper() == "Scrittura: RICEVITORI RADIO".ToUpper())
					return Resources.strScritturaRICEVITORIRADIO;
				else if (value.ToString().ToUpper() == "Lettura: SCENARI ATTIVAZIONE".ToUpper())
					return Resources.strLetturaSCENARIATTIVAZIONE;
				else if (value.ToString().ToUpper() == "Scrittura: SCENARI ATTIVAZIONE".ToUpper())
					return Resources.strScritturaSCENARIATTIVAZIONE;
				else if (value.ToString().ToUpper() == "Lettura: STAZIONI VIGILANZA".ToUpper())
					return Resources.strLetturaSTAZIONIVIGILANZA;
				else if (value.ToString().ToUpper() == "Scrittura: STAZIONI VIGILANZA".ToUpper())
					return Resources.strScritturaSTAZIONIVIGILANZA;
				else if (value.ToString().ToUpper() == "Lettura: TIMERS".ToUpper())
					return Resources.strLetturaTIMERS;
				else if (value.ToString().ToUpper() == "Scrittura: TIMERS".ToUpper())
					return Resources.strScritturaTIMERS;
				else if (value.ToString().ToUpper() == "Lettura: CENTRALE".ToUpper())
					return Resources.strLetturaCENTRALE;
				else if (value.ToString().ToUpper() == "Scrittura: CENTRALE".ToUpper())
					return Resources.strScritturaCENTRALE;
				else if (value.ToString().ToUpper() == "Lettura: LINEE ATTIVAZIONE".ToUpper())
					return Resources.strLetturaLINEE;
				else if (value.ToString().ToUpper() == "Scrittura: LINEE ATTIVAZIONE".ToUpper())
					return Resources.strScritturaLINEE;
				else if (value.ToString().ToUpper() == "Lettura: AUTOARMINGS".ToUpper())
					return Resources.strLetturaAUTOARMINGS;
				else if (value.ToString().ToUpper() == "Scrittura: AUTOARMINGS".ToUpper())
					return Resources.strScritturaAUTOARMINGS;
				else if (value.ToString().ToUpper() == "Lettura: AUTOMATISMI".ToUpper())
					return Resources.strLetturaAUTOMATISMI;
				else if (value.ToString().ToUpper() == "Scrittura: AUTOMATISMI".ToUpper())
					return Resources.strScritturaAUTOMATISMI;
				else if (value.ToString().ToUpper() == "Lettura: Codici SIA".ToUpper())
					return Resources.strLetturaCODICISIA;
				else if (value.ToString().ToUpper() == "Scrittura: Codici SIA".ToUpper())
					return Resources.strScritturaCODICISIA;
				else if (value.ToString().ToUpper() == "Scrittura: Terminali".ToUpper())
					return Resources.strScritturaTERMINALI;
				else if (value.ToString().ToUpper() == "Lettura: Tastiere".ToUpper())
					return Resources.strLetturaTASTIERE;
				else if (value.ToString().ToUpper() == "Scrittura: Tastiere".ToUpper())
					return Resources.strScritturaTASTIERE;
				else if (value.ToString().ToUpper() == "Lettura: ECCEZIONI".ToUpper())
					return Resources.strLetturaECCEZIONI;
				else if (value.ToString().ToUpper() == "Scrittura: ECCEZIONI".ToUpper())
					return Resources.strScritturaECCEZIONI;
				else if (value.ToString().ToUpper() == "Lettura: ESPANSIONI".ToUpper())
					return Resources.strLetturaESPANSIONI;
				else if (value.ToString().ToUpper() == "Scrittura: ESPANSIONI".ToUpper())
					return Resources.strScritturaESPANSIONI;
				else if (value.ToString().ToUpper() == "Lettura: SIRENE".ToUpper())
					return Resources.strLetturaSIRENE;
				else if (value.ToString().ToUpper() == "Scrittura: SIRENE".ToUpper())
					return Resources.strScritturaSIRENE;
				else if (value.ToString().ToUpper() == "Lettura: SIRENE RADIO".ToUpper())
					return Resources.strLetturaSIRENERADIO;
				else if (value.ToString().ToUpper() == "Scrittura: SIRENE RADIO".ToUpper())
					return Resources.strScritturaSIRENERADIO;
				else if (value.ToString().ToUpper() == "Lettura: LETTORI".ToUpper())
					return Resources.strLetturaLETTORI;
				else if (value.ToString().ToUpper() == "Scrittura: LETTORI".ToUpper())
					return Resources.strScritturaLETTORI;
				else if (value.ToString().ToUpper() == "Lettura: LOGGER".ToUpper())
					return Resources.strLetturaLOGGER;
				else if (value.ToString().ToUpper() == "Lettura: STRINGHE".ToUpper())
					return Resources.strLetturaSTRINGHE;
				else if (value.ToString().ToUpper() == "Scrittura: STRINGHE".ToUpper())
					return Resources.strScritturaSTRINGHE;
				else if (value.ToString().ToUpper() == "Lettura: TIMEZONE".ToUpper())
					return Resources.strLetturaTIMEZONE;
				else if (value.ToString().ToUpper() == "Scrittura: TIMEZONE".ToUpper())
					return Resources.strScritturaTIMEZONE;

				// Caricamento
				else if (value.ToString().ToUpper() == "Caricamento: AREE".ToUpper())
					return Resources.strCaricamentoAREE;
				else if (value.ToString().ToUpper() == "Salvataggio: AREE".ToUpper())
					return Resources.strSalvataggioAREE;
				else if (value.ToString().ToUpper() == "Caricamento: ZONE".ToUpper())
					return Resources.strCaricamentoZONE;
				else if (value.ToString().ToUpper() == "Salvataggio: ZONE".ToUpper())
					return Resources.strSalvataggioZONE;
				else if (value.ToString().ToUpper() == "Caricamento: USCITE".ToUpper())
					return Resources.strCaricamentoUSCITE;
				else if (value.ToString().ToUpper() == "Salvataggio: USCITE".ToUpper())
					return Resources.strSalvataggioUSCITE;
				else if (value.ToString().ToUpper() == "Caricamento: GUASTI".ToUpper())
					return Resources.strCaricamentoGUASTI;
				else if (value.ToString().ToUpper() == "Caricamento: ESPANSIONI RADIO".ToUpper())
					return Resources.strCaricamentoESPANSIONIRADIO;
				else if (value.ToString().ToUpper() == "Salvataggio: ESPANSIONI RADIO".ToUpper())
					return Resources.strSalvataggioESPANSIONIRADIO;
				else if (value.ToString().ToUpper() == "Caricamento: RADIO REPEATERS".ToUpper())
					return Resources.strCaricamentoRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Salvataggio: RADIO REPEATERS".ToUpper())
					return Resources.strSalvataggioRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Salvataggio: RIPETITORI".ToUpper())
					return Resources.strSalvataggioRADIOREPEATERS;
				else if (value.ToString().ToUpper() == "Caricamento: SENSORI RADIO".ToUpper())
					return Resources.strCaricamentoSENSORIRADIO;
				else if (value.ToString().ToUpper() == "Salvataggio: SENSORI RADIO".ToUpper())
					return Resources.strSalvataggioSENSORIRADIO;
				else if (value.ToString().ToUpper() == "Caricamento: NEXUS".ToUpper())
					return Resources.strCaricamentoNEXUS;
				else if (value.ToString().ToUpper() == "Salvataggio: NEXUS".ToUpper())
					return Resources.strSalvataggioNEXUS;
				else if (value.ToString().ToUpper() == "Caricamento: NOTIFICHE UTENZA".ToUpper())
					return Resources.strCaricamentoNOTIFICHEUTENZA;
				else if (value.ToString().ToUpper() == "Salvataggio: NOTIFICHE UTENZA".ToUpper())
					return Resources.strSalvataggioNOTIFICHEUTENZA;
				else if (value.ToString().ToUpper() == "Caricamento: NOTIFICHE VIGILANZA".ToUpper())
					return Resources.strCaricamentoNOTIFICHEVIGILANZA;
				else if (value.ToString().ToUpper() == "Salvataggio: NOTIFICHE VIGILANZA".ToUpper())
					return Resources.strSalvataggioNOTIFICHEVIGILANZA;
				else if (value.ToString().ToUpper() == "Caricamento: PROFILI UTENTE".ToUpper())
					return Resources.strCaricamentoPROFILIUTENTE;
				else if (value.ToString().ToUpper() == "Salvataggio: PROFILI UTENTE".ToUpper())
					return Resources.strSalvataggioPROFILIUTENTE;
				else if (value.ToString().ToUpper() == "Caricamento: UTENTI".ToUpper())
					return Resources.strCaricamentoUTENTI;
				else if (value.ToString().ToUpper() == "Salvataggio: UTENTI".ToUpper())
					return Resources.strSalvataggioUTENTI;
				else if (value.ToString().ToUpper() == "Caricamento: RADIO CHIAVI".ToUpper())
					return Resources.strCaricamentoRADIOCHIAVI;
				else if (value.ToString().ToUpper() == "Salvataggio: RADIO CHIAVI".ToUpper())
					return Resources.strSalvataggioRADIOCHIAVI;
				else if (value.ToString().ToUpper() == "Caricamento: SENSORI E RIVELATORI".ToUpper())
					return Resources.strCaricamentoSENSORIERIVELATORI;
				else if (value.ToString().ToUpper() == "Salvataggio: SENSORI E RIVELATORI".ToUpper())
					return Resources.strSalvataggioSENSORIERIVELATORI;
				else if (value.ToString().ToUpper() == "Caricamento: RICEVITORI RADIO".ToUpper())
					return Resources.strCaricamentoRICEVITORIRADIO;
				else if (value.ToString().ToUpper() == "Salvataggio: RICEVITORI RADIO".ToUpper())
					return Resources.strSalvataggioRICEVITORIRADIO;
				else if (value.ToString().ToUpper() == "Caricamento: SCENARI ATTIVAZIONE".ToUpper())
					return Resources.strCaricamentoSCENARIATTIVAZIONE;
				else if (value.ToString().ToUpper() == "Salvataggio: SCENARI ATTIVAZIONE".ToUpper())
					return Resources.strSalvataggioSCENARIATTIVAZIONE;
				else if (value.ToString().ToUpper() == "Caricamento: STAZIONI VIGILANZA".ToUpper())
					return Resources.strCaricamentoSTAZIONIVIGILANZA;
				else if (value.ToString().ToUpper() == "Salvataggio: STAZIONI VIGILANZA".ToUpper())
					return Resources.strSalvataggioSTAZIONIVIGILANZA;
				else if (value.ToString().ToUpper() == "Caricamento: SIRENE RADIO".ToUpper())
					return Resources.strCaricamentoSIRENERADIO;
				else if (value.ToString().ToUpper() == "Salvataggio: SIRENE RADIO".ToUpper())
					return Resources.strSalvataggioSIRENERADIO;
				else if (value.ToString().ToUpper() == "Caricamento: TASTIERE RADIO".ToUpper())
					return Resources.strCaricamentoTASTIERERADIO;
				else if (value.ToString().ToUpper() == "Caricamento: RIPETITORI".ToUpper())
					return Resources.strCaricamentoRIPETITORI;
				else if (value.ToString().ToUpper() == "Caricamento: LINEE ATTIVAZIONE".ToUpper())
					return Resources.strCaricamentoLINEEATTIVAZIONE;
				else if (value.ToString().ToUpper() == "Salvataggio: LINEE ATTIVAZIONE".ToUpper())
					return Resources.strSalvataggioLINEEATTIVAZIONE;
				else if (value.ToString().ToUpper() == "Caricamento: AUTOARMINGS".ToUpper())
					return Resources.strCaricamentoAUTOINSERIMENTI;
				else if (value.ToString().ToUpper() == "Caricamento: AUTOINSERIMENTI".ToUpper())
					return Resources.strCaricamentoAUTOINSERIMENTI;
				else if (value.ToString().ToUpper() == "Salvataggio: AUTOARMINGS".ToUpper())
					return Resources.strSalvataggioAUTOARMINGS;
				else if (value.ToString().ToUpper() == "Caricamento: AUTOMATISMI".ToUpper())
					return Resources.strCaricamentoAUTOMATISMI;
				else if (value.ToString().ToUpper() == "Salvataggio: AUTOMATISMI".ToUpper())
					return Resources.strSalvataggioAUTOMATISMI;
				else if (value.ToString().ToUpper() == "Caricamento: PARAMETRI CENTRALE".ToUpper())
					return Resources.strCaricamentoPARAMETRICENTRALE;
				else if (value.ToString().ToUpper() == "Salvataggio: PARAMETRI CENTRALE".ToUpper())
					return Resources.strSalvataggioPARAMETRICENTRALE;
				else if (value.ToString().ToUpper() == "Caricamento: Codici SIA".ToUpper())
					return Resources.strCaricamentoCODICISIA;
				else if (value.ToString().ToUpper() == "Salvataggio: Codici SIA".ToUpper())
					return Resources.strSalvataggioCODICISIA;
				else if (value.ToString().ToUpper() == "Salvataggio: Terminali".ToUpper())
					return Resources.strSalvataggioTERMINALI;
				else if (value.ToString().ToUpper() == "Caricamento: Tastiere".ToUpper())
					return Resources.strCaricamentoTASTIERE;
				else if (value.ToString().ToUpper() == "Salvataggio: Tastiere".ToUpper())
					return Resources.strSalvataggioTASTIERE;
				else if (value.ToString().ToUpper() == "Caricamento: ECCEZIONI".ToUpper())
					return Resources.strCaricamentoECCEZIONI;
				else if (value.ToString().ToUpper() == "Salvataggio: ECCEZIONI".ToUpper())
					return Resources.strSalvataggioECCEZIONI;
				else if (value.ToString().ToUpper() == "Caricamento: ESPANSIONI".ToUpper())
					return Resources.strCaricamentoESPANSIONI;
				else if (value.ToString().ToUpper() == "Salvataggio: ESPANSIONI".ToUpper())
					return Resources.strSalvataggioESPANSIONI;
				else if (value.ToString().ToUpper() == "Caricamento: SIRENE".ToUpper())
					return Resources.strCaricamentoSIRENE;
				else if (value.ToString().ToUpper() == "Salvataggio: SIRENE".ToUpper())
					return Resources.strSalvataggioSIRENE;
				else if (value.ToString().ToUpper() == "Caricamento: LETTORI".ToUpper())
					return Resources.strCaricamentoLETTORI;
				else if (value.ToString().ToUpper() == "Salvataggio: LETTORI".ToUpper())
					return Resources.strSalvataggioLETTORI;


				else if (value.ToString() == "Si è verificato un errore durante la lettura!")
					return View.Properties.Resources.strErroreDuranteLettura;
				else if (value.ToString() == "Si è verificato un errore durante la scrittura!")
					return View.Properties.Resources.strErroreDuranteScrittura;
				else if (value.ToString() == "Si è verificato un errore durante il caricamento!")
					return View.Properties.Resources.strErroreDuranteCaricamento;
				else if (value.ToString() == "Lettura eseguita con successo!")
					return View.Properties.Resources.strLetturaEseguitaConSuccesso;
				else if (value.ToString() == "Scrittura eseguita con successo!")
					return View.Properties.Resources.strScritturaEseguitaSuccesso;
				else if (value.ToString() == "Si è verificato un errore.")
					return View.Properties.Resources.strVerificatoErrore;
				else if (value.ToString() == "Il pacchetto è stato inviato correttamente alla centrale.")
					return View.Properties.Resources.strPacchettoInviatoCorrettamenteCentrale;
				else if (value.ToString() == "Impossibile inviare il pacchetto alla centrale.")
					return View.Properties.Resources.strImpossibileInviarePacchettoCentrale;
				else if (value.ToString() == "Lettura interrotta dall'utente")
					return View.Properties.Resources.strLetturaInterrottaUtente;
				else if (value.ToString() == "Errore in fase di lettura.")
					return View.Properties.Resources.strErroreDuranteLettura;
				else if (value.ToString() == "Aggiornamento Firmware")
					return View.Properties.Resources.strAggiornaFirmware;

				else if (value.ToString().ToUpper() == "Caricamento: ALLINEAMENTO".ToUpper())
					return Resources.strCaricamentoALLINEAMENTO;
				else if (value.ToString().ToUpper() == "Caricamento COMPLETO!".ToUpper())
					return Resources.strCaricamentoCOMPLETO;
				//Errori chiamata API
				else if (value.ToString().ToUpper() == "ErrorCode_CanaleNonDisponibile".ToUpper())
					return Resources.strErrorCode_CanaleNonDisponibile;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaPMRErrato".ToUpper())
					return Resources.strErrorCode_RispostaPMRErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaPORErrato".ToUpper())
					return Resources.strErrorCode_RispostaPORErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaAGErrato".ToUpper())
					return Resources.strErrorCode_RispostaAGErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaPTErrato".ToUpper())
					return Resources.strErrorCode_RispostaPTErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaSUBSIGNErrato".ToUpper())
					return Resources.strErrorCode_RispostaSUBSIGNErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaAVErrato".ToUpper())
					return Resources.strErrorCode_RispostaAVErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaBRErrato".ToUpper())
					return Resources.strErrorCode_RispostaBRErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_RispostaCRCErrato".ToUpper())
					return Resources.strErrorCode_RispostaCRCErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_ImpossibileAprireSocketSeriale".ToUpper())
					return Resources.strErrorCode_ImpossibileAprireSocketSeriale;
				else if (value.ToString().ToUpper() == "ErrorCode_TimeoutComunicazioneScaduto".ToUpper())
					return Resources.strErrorCode_TimeoutComunicazioneScaduto;
				else if (value.ToString().ToUpper() == "ErrorCode_ImpossibileScrivereSullaSeriale".ToUpper())
					return Resources.strErrorCode_ImpossibileScrivereSullaSeriale;
				else if (value.ToString().ToUpper() == "ErrorCode_ImpossibileLeggereDallaSeriale".ToUpper())
					return Resources.strErrorCode_ImpossibileLeggereDallaSeriale;
				else if (value.ToString().ToUpper() == "ErrorCode_ErroreLivelloFisico".ToUpper())
					return Resources.strErrorCode_ErroreLivelloFisico;


				// Errori comandi PX
				else if (value.ToString().ToUpper() == "DATA_ERR_MEM_ACCESS_FAILED".ToUpper())
					return Resources.strAccessoMemoriaFallito;
				else if (value.ToString().ToUpper() == "DATA_ERR_TOO_MANY_BYTES_REQUESTED".ToUpper())
					return Resources.strTroppiByteRichiesti;
				else if (value.ToString().ToUpper() == "DATA_ERR_NO_DATA_AVAILABLE".ToUpper())
					return Resources.strDatiNonDisponibili;
				else if (value.ToString().ToUpper() == "DATA_ERR_PARAM".ToUpper())
					return Resources.strParametriErrati;
				else if (value.ToString().ToUpper() == "DATA_ERR_CHECK".ToUpper())
					return Resources.strCheckErrato;
				else if (value.ToString().ToUpper() == "DATA_ERR_IBUS".ToUpper())
					return Resources.strErroreDatiIbus;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED".ToUpper())
					return Resources.strNonPermesso;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED_TIME_CONSTRAINT".ToUpper())
					return Resources.strErroreAccessoUtente_istallatoreVietato;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED_NO_PART_MATCH".ToUpper())
					return Resources.strOperazioneUtenteVietata;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED_NO_PROG_SESSION".ToUpper())
					return Resources.strOperazioneProgrammazioneInstallatoreFuoriSessioneProgrammazione;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED_FW_UPDATE".ToUpper())
					return Resources.strOperazioneAggiornamentoFWSenzaAutorizzazioneUtente;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED_PART_ARMED".ToUpper())
					return Resources.strCentraleArmata;
				else if (value.ToString().ToUpper() == "DATA_ERR_NOT_ALLOWED_USER_LOGGED".ToUpper())
					return Resources.strUtenteLoggato;

				else if (value.ToString().ToUpper() == "ErrorCode_API_HL_ERR_NOT_SUPPORTED_VERSION".ToUpper())
					return Resources.strVersioneApiNonSupportata;
				else if (value.ToString().ToUpper() == "ErrorCode_API_HL_ERR_CMD_DEPRECATED".ToUpper())
					return Resources.strComandoDeprecato;
				else if (value.ToString().ToUpper() == "ErrorCode_API_HL_ERR_WRONG_DATA_SIZE".ToUpper())
					return Resources.strGrandezzaDatiErrata;
				else if (value.ToString().ToUpper() == "ErrorCode_API_HL_ERR_WRONG_BRAND".ToUpper())
					return Resources.strBrandErrato;
				else if (value.ToString().ToUpper() == "ErrorCode_API_HL_ERR_UNKNOWN_USER".ToUpper())
					return Resources.strUtenteNonRiconosciuto;
				else if (value.ToString().ToUpper() == "API_HL_ERR_UNKNOWN_USER_LOCKED_ACCESS".ToUpper())
					return Resources.strAccessoBloccatoTroppiTentativiFalliti;
				else if (value.ToString().ToUpper() == "ErrorCode_API_HL_UNKNOW_ERROR".ToUpper())
					return Resources.strVerificatoErrore;

				else if (value.ToString().ToUpper() == "ErrExecAPI_DATA_ERR_MEM_ACCESS_FAILED".ToUpper())
					return Resources.strAccessoMemoriaFallito;
				else if (value.ToString().ToUpper() == "ErrExecAPI_DATA_ERR_TOO_MANY_BYTES_REQUESTED".ToUpper())
					return Resources.strTroppiByteRichiesti;
				else if (value.ToString().ToUpper() == "ErrExecAPI_DATA_ERR_NO_DATA_AVAILABLE".ToUpper())
					return Resources.strDatiNonDisponibili;
				else if (value.ToString().ToUpper() == "ErrExecAPI_DATA_ERR_PARAM".ToUpper())
					return Resources.strParametriErrati;
				else if (value.ToString().ToUpper() == "ErrExecAPI_DATA_ERR_CHECK".ToUpper())
					return Resources.strCheckErrato;

				else if (value.ToString().ToUpper() == "ERROR_ImpossibileStabilireConnessioneCentrale".ToUpper())
					return Resources.strImpossibileStabilireConnessioneCentrale;
				else if (value.ToString().ToUpper() == "ERROR_TaglioCentraleNonCorrispondente".ToUpper())
					return Resources.strTaglioCentraleNonCorrispondente;
				else if (value.ToString().ToUpper() == "ERROR_QRCodeCentraleNonCorrispondente".ToUpper())
					return Resources.strQRCodeCentraleNonCorrispondente;

				else if (value.ToString().ToUpper() == "Il pacchetto è stato generato correttamente.".ToUpper())
					return Resources.strPacchettoGeneratoCorrettamente;
				else if (value.ToString().ToUpper() == "Impossibile generare il pacchetto.".ToUpper())
					return Resources.strImpossibileGenerarePacchetto;
				else if (value.ToString().ToUpper() == "Invio file audio".ToUpper())
					return Resources.strInvioFileAudio;
				else if (value.ToString().ToUpper() == "Il pacchetto è stato inviato correttamente alla centrale.".ToUpper())
					return Resources.strPacchettoInviatoCorrettamenteCentrale;
				else if (value.ToString().ToUpper() == "Connessione con la centrale riuscita.".ToUpper())
					return Resources.strConnessioneConCentraleRiuscita;
				else if (value.ToString().ToUpper() == "Errore nella generazione dei file audio.".ToUpper())
					return Resources.strErroreGenerazioneFileAudio;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_AC_OFF".ToUpper())
					return Resources.strACOff;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_ALIM_TROUBLE".ToUpper())
					return Resources.strGuastoAlimentatore;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_BAT_LOW".ToUpper())
					return Resources.strBatteriaBassa;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_BAT_TROUBLE".ToUpper())
					return Resources.strGuastoBatteria;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_BUS_TROUBLE".ToUpper())
					return Resources.strGuastoBUSInterconnessione;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_DEV_ALIM_TROUBLE".ToUpper())
					return Resources.strGuastoAlimentazionePeriferica;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_DEV_LINK_TROUBLE".ToUpper())
					return Resources.strProblemaComunicazionePeriferica;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_DEV_BAT_TROUBLE".ToUpper())
					return Resources.strGuastoBatteriaPeriferica;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_REMOTE_TROUBLE".ToUpper())
					return Resources.strGuastoRemoto;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_DEV_DISAPP".ToUpper())
					return Resources.strScomparsaPeriferica;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_DEV_LOW_BAT".ToUpper())
					return Resources.strBatteriaBassaPeriferica;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_OUTPUT_BAD".ToUpper())
					return Resources.strMalfunzionamentoUscite;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_AUX1_TROUBLE".ToUpper())
					return Resources.strProblemaAUX1;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_AUX2_TROUBLE".ToUpper())
					return Resources.strProblemaAUX2;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_AUX3_TROUBLE".ToUpper())
					return Resources.strProblemaAUX3;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_TIME_LOST".ToUpper())
					return Resources.strDataOraNonSincronizzate;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_RADIO_TROUBLE".ToUpper())
					return Resources.strOscuramentoRadio;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_PSTN_CH_TROUBLE".ToUpper())
					return Resources.strGuastoLineaPSTN;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_MOBILE_DATA_CH_TROUBLE".ToUpper())
					return Resources.strGuastoCanaleMobileDATI;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_MOBILE_VOICE_CH_TROUBLE".ToUpper())
					return Resources.strGuastoCanaleMobileVOCE;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_LAN_CH_TROUBLE".ToUpper())
					return Resources.strGuastoLAN;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_ARC_LINK_NOTIF_TROUBLE".ToUpper())
					return Resources.strGuastoComunicazioneVersoStazioneVigilanza;
				else if (value.ToString().ToUpper() == "OVVIO_FAULT_GW_CH_TROUBLE".ToUpper())
					return Resources.strGuastoGatewayExpansionCard;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_OVERLOAD".ToUpper())
					return Resources.strSovraccarico;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_OVERHEAT".ToUpper())
					return Resources.strSurriscaldamento;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_GND_FAULT".ToUpper())
					return Resources.strProblemaTerra;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_NO_ANSW".ToUpper())
					return Resources.strMancanzaComunicazione;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_INT_RES".ToUpper())
					return Resources.strInefficienza;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_SHORT".ToUpper())
					return Resources.strCortoCircuito;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_DISC".ToUpper())
					return Resources.strDistacco;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_OVERVOLT".ToUpper())
					return Resources.strSovratensione;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_UNDERVOLT".ToUpper())
					return Resources.strTensioneBassa;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_SHORTCURR".ToUpper())
					return Resources.strCortoCircuito;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_OVERCURR".ToUpper())
					return Resources.strSovracorrente;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_REM_FAULT1".ToUpper())
					return Resources.strGuastoRemoto1;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_REM_FAULT2".ToUpper())
					return Resources.strGuastoRemoto2;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_REM_FAULT3".ToUpper())
					return Resources.strGuastoRemoto3;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_REM_FAULT4".ToUpper())
					return Resources.strGuastoRemoto4;
				else if (value.ToString().ToUpper() == "OVVIO_EVT_VALUE_FAULT".ToUpper())
					return Resources.strGuastoScomparsa;
				else if (value.ToString().ToUpper() == "OGGI".ToUpper())
					return Resources.strOggiMaiusc;
				else if (value.ToString().ToUpper() == "IERI".ToUpper())
					return Resources.strIeriMaiusc;
				else if (value.ToString().ToUpper() == "SETTIMANA_CORRENTE".ToUpper())
					return Resources.strSettimanaCorrenteMaiusc;
				else if (value.ToString().ToUpper() == "MESE_CORRENTE".ToUpper())
					return Resources.strMeseCorrenteMaiusc;
				else if (value.ToString().ToUpper() == "MENO_RECENTE".ToUpper())
					return Resources.strMenoRecenteMaiusc;
				else if (value.ToString().ToUpper() == "AUTOMAZIONE".ToUpper())
					return Resources.strAutomazioneMaiusc;
				else if (value.ToString().ToUpper() == "SISTEMA".ToUpper())
					return Resources.strSistemaMaiusc;
				else if (value.ToString().ToUpper() == "PROGETTAZIONE".ToUpper())
					return Resources.strProgettazioneMaiusc;
				else if (value.ToString().ToUpper() == "PERIFERICHE SU BUS".ToUpper())
					return Resources.strPerifericheSuBusMaiusc;
				else if (value.ToString().ToUpper() == "PERIFERICHE RADIO".ToUpper())
					return Resources.strPerifericheRadioMaiusc;
				else if (value.ToString().ToUpper() == "UTENZA".ToUpper())
					return Resources.strUtenzaMaiusc;
				else if (value.ToString().ToUpper() == "TERMINALI".ToUpper())
					return Resources.strTerminaliMaiusc;
				else if (value.ToString().ToUpper() == "Nuovo Autoarming".ToUpper())
					return Resources.strNuovoAutoarming;
				else if (value.ToString().ToUpper() == "Nuovo Automatismo".ToUpper())
					return Resources.strNuovoAutomatismo;
				else if (value.ToString().ToUpper() == "Nuova Eccezione".ToUpper())
					return Resources.strNuovaEccezione;
				else if (value.ToString().ToUpper() == "Nuova Espansione".ToUpper())
					return Resources.strNuova_Espansione;
				else if (value.ToString().ToUpper() == "Nuova Tastiera".ToUpper())
					return Resources.strNuovaTastiera;
				else if (value.ToString().ToUpper() == "Nuova Linea di Attivazione".ToUpper())
					return Resources.strNuovaLineaAttivazione;
				else if (value.ToString().ToUpper() == "Nuova Area".ToUpper())
					return Resources.strNuovaArea;
				else if (value.ToString().ToUpper() == "Nuovo Nexus".ToUpper())
					return Resources.strNuovoNexus;
				else if (value.ToString().ToUpper() == "Nuova notifica".ToUpper())
					return Resources.strNuovaNotifica;
				else if (value.ToString().ToUpper() == "Nuova Uscita".ToUpper())
					return Resources.strNuovaUscita;
				else if (value.ToString().ToUpper() == "Nuovo Profilo".ToUpper())
					return Resources.strNuovoProfilo;
				else if (value.ToString().ToUpper() == "Nuovo Utente".ToUpper())
					return Resources.strNuovoUtente;
				else if (value.ToString().ToUpper() == "Nuova radio chiave".ToUpper())
					return Resources.strNuovaRadioChiave;
				else if (value.ToString().ToUpper() == "Nuovo Ripetitore".ToUpper())
					return Resources.strNuovoRipetitore;
				else if (value.ToString().ToUpper() == "Nuovo Sensore".ToUpper())
					return Resources.strNuovoSensore;
				else if (value.ToString().ToUpper() == "Nuova Sirena".ToUpper())
					return Resources.strNuovaSirena;
				else if (value.ToString().ToUpper() == "Nuova Sirena radio".ToUpper())
					return Resources.strNuovaSirenaRadio;
				else if (value.ToString().ToUpper() == "Nuovo Ricevitore radio".ToUpper())
					return Resources.strNuovoRicevitoreRadio;
				else if (value.ToString().ToUpper() == "Nuovo Scenario di Attivazione".ToUpper())
					return Resources.strNuovoScenarioAttivazione;
				else if (value.ToString().ToUpper() == "Nuova Stazione".ToUpper())
					return Resources.strNuovaStazione;
				else if (value.ToString().ToUpper() == "Nuovo Lettore".ToUpper())
					return Resources.strNuovoLettore;
				else if (value.ToString().ToUpper() == "Nuova Zona".ToUpper())
					return Resources.strNuovaZona;
				else if (value.ToString().ToUpper() == "CONTINUO".ToUpper())
					return Resources.strContinuoMaiusc;
				else if (value.ToString().ToUpper() == "IMPULSO".ToUpper())
					return Resources.strImpulsoMaiusc;
				else if (value.ToString().ToUpper() == "ALLARME_INTRUSIONE".ToUpper())
					return Resources.strAllarmeIntrusioneMaiusc;
				else if (value.ToString().ToUpper() == "ALLARME_AMBIENTALE_EMERGENZA".ToUpper())
					return Resources.strAllarmeAmbientaleEmergenzaMaiusc;
				else if (value.ToString().ToUpper() == "STATO_AREA".ToUpper())
					return Resources.strStatoAreaMaiusc;
				else if (value.ToString().ToUpper() == "SEGNALAZIONI".ToUpper())
					return Resources.strSegnalazioniMaiusc;
				else if (value.ToString().ToUpper() == "STATO_ZONA_USCITA".ToUpper())
					return Resources.strStatoZonaUscitaMaiusc;
				else if (value.ToString() == "GUASTO")
					return Resources.strGuastoMaiusc;
				else if (value.ToString() == "Intrusione" || value.ToString() == "intrusione")
					return Resources.strAllarmeIntrusioneMaiusc;
				else if (value.ToString() == "Tecnologici" || value.ToString() == "ambientali")
					return Resources.strAllarmeAmbientaleEmergenzaMaiusc;
				else if (value.ToString() == "UtenzeServizi" || value.ToString() == "statoAree")
					return Resources.strStatoAreaMaiusc;
				else if (value.ToString() == "SistemaAllarme")
					return Resources.strSegnalazioniMaiusc;
				else if (value.ToString() == "TelecontrolloSoccorso" || value.ToString() == "zoneUscite")
					return Resources.strStatoZonaUscitaMaiusc;
				else if (value.ToString() == "Disservizi" || value.ToString() == "guasti")
					return Resources.strGuastoMaiusc;
				else if (value.ToString().ToUpper() == "NESSUNA".ToUpper())
					return Resources.strNessunaMaiusc;
				else if (value.ToString().ToUpper() == "RITARDA".ToUpper())
					return Resources.strRitardaMaiusc;
				else if (value.ToString().ToUpper() == "RITARDA_SOLO_STAY".ToUpper())
					return Resources.strRitardaSoloStayMaiusc;
				else if (value.ToString().ToUpper() == "NON_ATTIVARE_STAY".ToUpper())
					return Resources.strNonAttivareStayMaiusc;
				// CategoriaEccezione as App packs it: a delay alone; the exception bit with a delay
				// (delay in stay only); the exception bit alone (no activation in stay).
				else if (value.ToString() == "Ritardo")
					return Resources.strRitardaMaiusc;
				else if (value.ToString() == "Eccezione")
					return Resources.strRitardaSoloStayMaiusc;
				else if (value.ToString() == "Allerta")
					return Resources.strNonAttivareStayMaiusc;
				else if (value.ToString().ToUpper() == "GENNAIO".ToUpper())
					return Resources.strGennaioMaiusc;
				else if (value.ToString().ToUpper() == "FEBBRAIO".ToUpper())
					return Resources.strFebbraioMaiusc;
				else if (value.ToString().ToUpper() == "MARZO".ToUpper())
					return Resources.strMarzoMaiusc;
				else if (value.ToString().ToUpper() == "APRILE".ToUpper())
					return Resources.strAprileMaiusc;
				else if (value.ToString().ToUpper() == "MAGGIO".ToUpper())
					return Resources.strMaggioMaiusc;
				else if (value.ToString().ToUpper() == "GIUGNO".ToUpper())
					return Resources.strGiugnoMaiusc;
				else if (value.ToString().ToUpper() == "LUGLIO".ToUpper())
					return Resources.strLuglioMaiusc;
				else if (value.ToString().ToUpper() == "AGOSTO".ToUpper())
					return Resources.strAgostoMaiusc;
				else if (value.ToString().ToUpper() == "SETTEMBRE".ToUpper())
					return Resources.strSettembreMaiusc;
				else if (value.ToString().ToUpper() == "OTTOBRE".ToUpper())
					return Resources.strOttobreMaiusc;
				else if (value.ToString().ToUpper() == "NOVEMBRE".ToUpper())
					return Resources.strNovembreMaiusc;
				else if (value.ToString().ToUpper() == "DICEMBRE".ToUpper())
					return Resources.strDicembreMaiusc;
				else if (value.ToString() == "January")
					return Resources.strGennaioMaiusc;
				else if (value.ToString() == "February")
					return Resources.strFebbraioMaiusc;
				else if (value.ToString() == "March")
					return Resources.strMarzoMaiusc;
				else if (value.ToString() == "April")
					return Resources.strAprileMaiusc;
				else if (value.ToString() == "May")
					return Resources.strMaggioMaiusc;
				else if (value.ToString() == "June")
					return Resources.strGiugnoMaiusc;
				else if (value.ToString() == "July")
					return Resources.strLuglioMaiusc;
				else if (value.ToString() == "August")
					return Resources.strAgostoMaiusc;
				else if (value.ToString() == "September")
					return Resources.strSettembreMaiusc;
				else if (value.ToString() == "October")
					return Resources.strOttobreMaiusc;
				else if (value.ToString() == "November")
					return Resources.strNovembreMaiusc;
				else if (value.ToString() == "December")
					return Resources.strDicembreMaiusc;
				else if (value.ToString().ToUpper() == "Arruolata".ToUpper())
					return Resources.strArruolata;
				else if (value.ToString().ToUpper() == "Non arruolata".ToUpper())
					return Resources.strNonArruolata;
				else if (value.ToString().ToUpper() == "PARZIALE_A".ToUpper())
					return Resources.strParzialeAMaiusc;
				else if (value.ToString().ToUpper() == "PARZIALE_B".ToUpper())
					return Resources.strParzialeBMaiusc;
				else if (value.ToString().ToUpper() == "PARZIALE_C".ToUpper())
					return Resources.strParzialeCMaiusc;
				else if (value.ToString().ToUpper() == "PARZIALE_D".ToUpper())
					return Resources.strParzialeDMaiusc;
				else if (value.ToString().ToUpper() == "DISINSERITO".ToUpper())
					return Resources.strDisinseritoMaiusc;
				else if (value.ToString().ToUpper() == "INSERITO".ToUpper())
					return Resources.strInseritoMaiusc;
				else if (value.ToString().ToUpper() == "TOTALE".ToUpper())
					return Resources.strTotaleMaiusc;
				else if (value.ToString().ToUpper() == "MONDAY".ToUpper())
					return Resources.strLunediMaiusc;
				else if (value.ToString().ToUpper() == "TUESDAY".ToUpper())
					return Resources.strMartediMaiusc;
				else if (value.ToString().ToUpper() == "WEDNESDAY".ToUpper())
					return Resources.strMercolediMaiusc;
				else if (value.ToString().ToUpper() == "THURSDAY".ToUpper())
					return Resources.strGiovediMaiusc;
				else if (value.ToString().ToUpper() == "FRIDAY".ToUpper())
					return Resources.strVenerdiMaiusc;
				else if (value.ToString().ToUpper() == "SATURDAY".ToUpper())
					return Resources.strSabatoMaiusc;
				else if (value.ToString().ToUpper() == "SUNDAY".ToUpper())
					return Resources.strDomenicaMaiusc;
				else if (value.ToString().ToUpper() == "Allarme".ToUpper())
					return Resources.strAllarme;
				else if (value.ToString().ToUpper() == "Sabotaggio".ToUpper())
					return Resources.strSabotaggio;
				else if (value.ToString() == "Guasto")
					return Resources.strGuasto;
				else if (value.ToString().ToUpper() == "Bypass".ToUpper())
					return Resources.strBypass;
				else if (value.ToString().ToUpper() == "Test".ToUpper())
					return Resources.strTest;
				else if (value.ToString().ToUpper() == "Scomparsa".ToUpper())
					return Resources.strScomparsa;
				else if (value.ToString().ToUpper() == "Batteria bassa".ToUpper())
					return Resources.strBatteriaBassa;
				else if (value.ToString().ToUpper() == "Segnale basso".ToUpper())
					return Resources.strSegnaleBasso;
				else if (value.ToString().ToUpper() == "Problema di alimentazione della centrale".ToUpper())
					return Resources.strProblemaAlimentazioneCentrale;
				else if (value.ToString().ToUpper() == "Problema di comunicazione".ToUpper())
					return Resources.strProblemaComunicazione;
				else if (value.ToString().ToUpper() == "Problema su bus".ToUpper())
					return Resources.strProblemaBusMaiusc;
				else if (value.ToString().ToUpper() == "Problema agli aux".ToUpper())
					return Resources.strProblemaAUX;
				else if (value.ToString().ToUpper() == "Problema di alimentazione dispositivi".ToUpper())
					return Resources.strProblemaAlimentazioneViaRadio;
				else if (value.ToString().ToUpper() == "Oscuramento radio".ToUpper())
					return Resources.strOscuramentoRadio;
				else if (value.ToString().ToUpper() == "Problema al Bus".ToUpper())
					return Resources.strProblemaBus;
				else if (value.ToString().ToUpper() == "G".ToUpper())
					return Resources.strGMaiusc;
				else if (value.ToString().ToUpper() == "_3G".ToUpper())
					return Resources.str3GMaiusc;
				else if (value.ToString().ToUpper() == "E".ToUpper())
					return Resources.strEMaiusc;
				else if (value.ToString().ToUpper() == "H".ToUpper())
					return Resources.strHMaiusc;
				else if (value.ToString().ToUpper() == "_4G".ToUpper())
					return Resources.str4GMaiusc;
				else if (value.ToString().ToUpper() == "Annullamento in corso".ToUpper())
					return Resources.strAnnullamentoCorso;
				else if (value.ToString().ToUpper() == "T1".ToUpper())
					return Resources.strT1;
				else if (value.ToString().ToUpper() == "T2".ToUpper())
					return Resources.strT2;
				else if (value.ToString().ToUpper() == "T3".ToUpper())
					return Resources.strT3;
				else if (value.ToString().ToUpper() == "T4".ToUpper())
					return Resources.strT4;
				else if (value.ToString().ToUpper() == "T5".ToUpper())
					return Resources.strT5;
				else if (value.ToString().ToUpper() == "T6".ToUpper())
					return Resources.strT6;
				else if (value.ToString().ToUpper() == "T7".ToUpper())
					return Resources.strT7;
				else if (value.ToString().ToUpper() == "T8".ToUpper())
					return Resources.strT8;
				else if (value.ToString().ToUpper() == "T9".ToUpper())
					return Resources.strT9;
				else if (value.ToString().ToUpper() == "T10".ToUpper())
					return Resources.strT10;
				else if (value.ToString().ToUpper() == "T11".ToUpper())
					return Resources.strT11;
				else if (value.ToString().ToUpper() == "OC1".ToUpper())
					return Resources.strOC1;
				else if (value.ToString().ToUpper() == "OC2".ToUpper())
					return Resources.strOC2;
				else if (value.ToString().ToUpper() == "RELE".ToUpper())
					return Resources.strRele;
				else if (value.ToString().ToUpper() == "AUX1".ToUpper())
					return Resources.strAUX1;
				else if (value.ToString().ToUpper() == "AUX2".ToUpper())
					return Resources.strAUX2;
				else if (value.ToString().ToUpper() == "AUX3".ToUpper())
					return Resources.strAUX3;
				else if (value.ToString().ToUpper() == "REED".ToUpper())
					return Resources.strReedMaiusc;
				else if (value.ToString().ToUpper() == "MAGN".ToUpper())
					return Resources.strReedMaiusc;
				else if (value.ToString().ToUpper() == "MEMS".ToUpper())
					return Resources.strMemsMaiusc;
				else if (value.ToString().ToUpper() == "VIBR".ToUpper())
					return Resources.strMemsMaiusc;
				else if (value.ToString().ToUpper() == "ANTIMASK".ToUpper())
					return Resources.strAntimaskMaiusc;
				else if (value.ToString().ToUpper() == "PIRMICR".ToUpper())
					return Resources.strPirMicrowaveMaiusc;
				else if (value.ToString().ToUpper() == "PIR".ToUpper())
					return Resources.strPirMaiusc;
				else if (value.ToString().ToUpper() == "RACCOLTA INFORMAZIONI".ToUpper())
					return Resources.strRaccoltaInformazioniInCorso;
				else if (value.ToString().ToUpper() == "1")
					return "1";
				else if (value.ToString().ToUpper() == "2")
					return "2";
				else if (value.ToString().ToUpper() == "3")
					return "3";
				else if (value.ToString().ToUpper() == "4")
					return "4";

				else if (value.ToString() == "NESSUNO")
					return Resources.strNessunoMaiusc;
				else if (value.ToString() == "SMS")
					return Resources.strSMSMaiusc;
				else if (value.ToString() == "RINGBACK")
					return Resources.strSquilloMaiusc;
				else if (value.ToString() == "Note sulla versione")
					return Resources.strNoteVersione;
				else if (value.ToString() == "Licenza e note legali")
					return Resources.strNoteLegali;

				else if (value.ToString() == "ADD_SIRENE_BUS")
					return Resources.strIntegrazioneSireneBUS;
				else if (value.ToString() == "ADD_PARAMETRI_CENTRALE_SIRENE_BUS")
					return Resources.strConfigurazioneModalitaAttivazioneSirene;
				else if (value.ToString() == "ADD_SCELTA_PIN")
					return Resources.strAbilitazioneFunzionalitaPINUtenteScelta;
				else if (value.ToString() == "ADD_STAZIONE_VIGILANZA_CANALI_SIAIP")
					return Resources.strIntegrazioneStazioniVigilanza;
				else if (value.ToString() == "ADD_STAMPE")
					return Resources.strAggiuntaStampe;

				else if (value.ToString() == "Salvataggio: ATTIVAZIONI SIRENE CATEGORIA")
					return Resources.strSalvataggioATTIVAZIONISIRENECATEGORIA;

				else if (value.ToString() == "ITALIANO")
					return Resources.strItalianoMaiusc;
				else if (value.ToString() == "INGLESE")
					return Resources.strIngleseMaiusc;
				else if (value.ToString() == "TEDESCO")
					return Resources.strTedescoMaiusc;
				else if (value.ToString() == "FRANCESE")
					return Resources.strFranceseMaiusc;

				else if (value.ToString() == "BASSO")
					return Resources.strBassoMaiusc;
				else if (value.ToString() == "MEDIO")
					return Resources.strMedioMaiusc;
				else if (value.ToString() == "ALTO")
					return Resources.strAltoMaiusc;
				else if (value.ToString() == "PRONTA")
					return Resources.strProntaMaiusc;

				else if (value.ToString() == "INSERITA")
					return Resources.strInseritaMaiusc;
				else if (value.ToString() == "INIBITA")
					return Resources.strInibitaMaiusc;
				else if (value.ToString() == "ESCLUSA")
					return Resources.strEsclusaMaiusc;

				else if (value.ToString() == "Dispositivi di questo tipo esauriti")
					return Resources.strDispositiviQuestoTipoEsauriti;
				else if (value.ToString() == "Dispositivo riconosciuto")
					return Resources.strDispositivoRiconosciuto;
				else if (value.ToString() == "Dispositivo già acquisito")
					return Resources.strDispositivoGiaAcquisito;
				else if (value.ToString() == "strRegolaAntisabotaggioAttivo")
					return Resources.strRegolaAntisabotaggioAttivo;
				else if (value.ToString() == "strRegolaAsterisco1")
					return Resources.strRegolaAsterisco1;
				else if (value.ToString() == "strRegolaAsterisco2")
					return Resources.strRegolaAsterisco2;
				else if (value.ToString() == "strRegolaCicliAttivazioneCompreso3e10")
					return Resources.strRegolaCicliAttivazioneCompreso3e10;
				else if (value.ToString() == "strRegolaCicliAttivazioneTra3e10")
					return Resources.strRegolaCicliAttivazioneTra3e10;
				else if (value.ToString() == "strRegolaDisAreeAllarmeImmissionePinDis")
					return Resources.strRegolaDisAreeAllarmeImmissionePinDis;
				else if (value.ToString() == "strRegolaDisinserisciAreeImmissionePinDisabilitata")
					return Resources.strRegolaDisinserisciAreeImmissionePinDisabilitata;
				else if (value.ToString() == "strRegolaDisinseritoScomparsaComeSabotaggioDis")
					return Resources.strRegolaDisinseritoScomparsaComeSabotaggioDis;
				else if (value.ToString() == "strRegolaDurata")
					return Resources.strRegolaDurata;
				else if (value.ToString() == "strRegolaDurataImpulso40cs")
					return Resources.strRegolaDurataImpulso40cs;
				else if (value.ToString() == "strRegolaDurataImpulsoAttivazioneSirenaEsternaInf3m")
					return Resources.strRegolaDurataImpulsoAttivazioneSirenaEsternaInf3m;
				else if (value.ToString() == "strRegolaDurataImpulsoGenericaComandoMiniContatto40cs")
					return Resources.strRegolaDurataImpulsoGenericaComandoMiniContatto40cs;
				else if (value.ToString() == "strRegolaDurataImpulsoInf40cs")
					return Resources.strRegolaDurataImpulsoInf40cs;
				else if (value.ToString() == "strRegolaDurataImpulsoSirenaEsterna")
					return Resources.strRegolaDurataImpulsoSirenaEsterna;
				else if (value.ToString() == "strRegolaDurataImpulsoSirenaEsterna3m")
					return Resources.strRegolaDurataImpulsoSirenaEsterna3m;
				else if (value.ToString() == "strRegolaDurataIntrusioneInferiore3m")
					return Resources.strRegolaDurataIntrusioneInferiore3m;
				else if (value.ToString() == "strRegolaDurataSireneInf3m")
					return Resources.strRegolaDurataSireneInf3m;
				else if (value.ToString() == "strRegolaEscludiZonaAncheSabDis")
					return Resources.strRegolaEscludiZonaAncheSabDis;
				else if (value.ToString() == "strRegolaEscludiZonaSabotaggioDisabilitata")
					return Resources.strRegolaEscludiZonaSabotaggioDisabilitata;
				else if (value.ToString() == "strRegolaFornisciSempreIndicazioniInseritoriDis")
					return Resources.strRegolaFornisciSempreIndicazioniInseritoriDis;
				else if (value.ToString() == "strRegolaFornisciSempreIndicazioniStatoSuTastieraDisabilitata")
					return Resources.strRegolaFornisciSempreIndicazioniStatoSuTastieraDisabilitata;
				else if (value.ToString() == "strRegolaFornisciSempreIndicazioniSuInseritoriDisabilitata")
					return Resources.strRegolaFornisciSempreIndicazioniSuInseritoriDisabilitata;
				else if (value.ToString() == "strRegolaFornisciSempreIndicazioniTastieraDis")
					return Resources.strRegolaFornisciSempreIndicazioniTastieraDis;
				else if (value.ToString() == "strRegolaInDisScomparsaSabotaggioDisabilitata")
					return Resources.strRegolaInDisScomparsaSabotaggioDisabilitata;
				else if (value.ToString() == "strRegolaInseritoNoSirenaEsternaManomissioneDis")
					return Resources.strRegolaInseritoNoSirenaEsternaManomissioneDis;
				else if (value.ToString() == "strRegolaInseritoNoSirInternaManomissione")
					return Resources.strRegolaInseritoNoSirInternaManomissione;
				else if (value.ToString() == "strRegolaInseritoSirenaEsternaManomissioneDisabilitata")
					return Resources.strRegolaInseritoSirenaEsternaManomissioneDisabilitata;
				else if (value.ToString() == "strRegolaInseritoSirenaInternaManomissioneDisabilitata")
					return Resources.strRegolaInseritoSirenaInternaManomissioneDisabilitata;
				else if (value.ToString() == "strRegolaNonConsentitoUtilizzoTerminaliComando")
					return Resources.strRegolaNonConsentitoUtilizzoTerminaliComando;
				else if (value.ToString() == "strRegolaNonConsentitoUtilizzoZone24Ore")
					return Resources.strRegolaNonConsentitoUtilizzoZone24Ore;
				else if (value.ToString() == "strRegolaNumeroMassimoAttivazioniDisabilitata")
					return Resources.strRegolaNumeroMassimoAttivazioniDisabilitata;
				else if (value.ToString() == "strRegolaNumeroMassimoSabotaggiDis")
					return Resources.strRegolaNumeroMassimoSabotaggiDis;
				else if (value.ToString() == "strRegolaPerifericaAntisabotaggioAttivo")
					return Resources.strRegolaPerifericaAntisabotaggioAttivo;
				else if (value.ToString() == "strRegolaPerifericheNoSabDis")
					return Resources.strRegolaPerifericheNoSabDis;
				else if (value.ToString() == "strRegolaPin5Cifre")
					return Resources.strRegolaPin5Cifre;
				else if (value.ToString() == "strRegolaPinUtenteComposto5Cifre")
					return Resources.strRegolaPinUtenteComposto5Cifre;
				else if (value.ToString() == "strRegolaRiprisinoSistemaImmissionePinDis")
					return Resources.strRegolaRiprisinoSistemaImmissionePinDis;
				else if (value.ToString() == "strRegolaRipristinoSistemaImmissioneCodiceDis")
					return Resources.strRegolaRipristinoSistemaImmissioneCodiceDis;
				else if (value.ToString() == "strRegolaRipristinoSistemaImmissioneCodiceDisabilitata")
					return Resources.strRegolaRipristinoSistemaImmissioneCodiceDisabilitata;
				else if (value.ToString() == "strRegolaRitardoNotifGuastiAlimInf10s")
					return Resources.strRegolaRitardoNotifGuastiAlimInf10s;
				else if (value.ToString() == "strRegolaRitardoNotificaGuastiAlimentazione")
					return Resources.strRegolaRitardoNotificaGuastiAlimentazione;
				else if (value.ToString() == "strRegolaRitardoNotificaGuastiAlimentazione10s")
					return Resources.strRegolaRitardoNotificaGuastiAlimentazione10s;
				else if (value.ToString() == "strRegolaRitardoNotificaGuastiCommInf1m")
					return Resources.strRegolaRitardoNotificaGuastiCommInf1m;
				else if (value.ToString() == "strRegolaRitardoNotificaGuastiComunicazione")
					return Resources.strRegolaRitardoNotificaGuastiComunicazione;
				else if (value.ToString() == "strRegolaRitardoNotificaGuastiComunicazione1m")
					return Resources.strRegolaRitardoNotificaGuastiComunicazione1m;
				else if (value.ToString() == "strRegolaStopChiamateImmissioneCodiceDis")
					return Resources.strRegolaStopChiamateImmissioneCodiceDis;
				else if (value.ToString() == "strRegolaStopChiamateImmissioneCodiceDis2")
					return Resources.strRegolaStopChiamateImmissioneCodiceDis2;
				else if (value.ToString() == "strRegolaStopChiamateImmissioneCodiceDisabilitata")
					return Resources.strRegolaStopChiamateImmissioneCodiceDisabilitata;
				else if (value.ToString() == "strRegolaStopSireneImmissioneCodiceDis")
					return Resources.strRegolaStopSireneImmissioneCodiceDis;
				else if (value.ToString() == "strRegolaStopSireneImmissioneCodiceDis2")
					return Resources.strRegolaStopSireneImmissioneCodiceDis2;
				else if (value.ToString() == "strRegolaStopSireneImmissioniCodiceDisabilitata")
					return Resources.strRegolaStopSireneImmissioniCodiceDisabilitata;
				else if (value.ToString() == "strRegolaTempoIngresso")
					return Resources.strRegolaTempoIngresso;
				else if (value.ToString() == "strRegolaTempoIngressoRitardata45s")
					return Resources.strRegolaTempoIngressoRitardata45s;
				else if (value.ToString() == "strRegolaTempoRitardoAutoinserimento")
					return Resources.strRegolaTempoRitardoAutoinserimento;
				else if (value.ToString() == "strRegolaTempoRitardoAutoinserimentoInf1m")
					return Resources.strRegolaTempoRitardoAutoinserimentoInf1m;
				else if (value.ToString() == "strRegolaTempoRitardoAutoInsIn1m")
					return Resources.strRegolaTempoRitardoAutoInsIn1m;
				else if (value.ToString() == "strRegolaTuttiTerminaliFilariTappInerzNoGrado3")
					return Resources.strRegolaTuttiTerminaliFilariTappInerzNoGrado3;
				else if (value.ToString() == "strRegolaUtenteLiv3Alternativo")
					return Resources.strRegolaUtenteLiv3Alternativo;
				else if (value.ToString() == "strRegolaUtenteLivello3Alternativo")
					return Resources.strRegolaUtenteLivello3Alternativo;
				else if (value.ToString() == "strRegolaValoreCicliAttivazione")
					return Resources.strRegolaValoreCicliAttivazione;
				else if (value.ToString() == "strRegolaZone24Ore")
					return Resources.strRegolaZone24Ore;
				else if (value.ToString() == "strRegolaZoneComando")
					return Resources.strRegolaZoneComando;
				else if (value.ToString() == "strRegolaZoneDispositiviRadioSoddisfGrado3")
					return Resources.strRegolaZoneDispositiviRadioSoddisfGrado3;
				else if (value.ToString() == "strRegolaZoneDoppioTriploBil")
					return Resources.strRegolaZoneDoppioTriploBil;
				else if (value.ToString() == "strRegolaZoneTriploBil")
					return Resources.strRegolaZoneTriploBil;
				else if (value.ToString() == "strRegolaTapparellaInerzialeNo")
					return Resources.strRegolaTapparellaInerzialeNo;
				else if (value.ToString() == "strRegolaNumeroMaxAttivazioni")
					return Resources.strRegolaNumeroMaxAttivazioni;
				else if (value.ToString() == "strRegolaCicliAttivazioneRapina")
					return Resources.strRegolaCicliAttivazioneRapina;
				else if (value.ToString() == "strRegolaConsideraAntimascheramentoGuastoAbilitata")
					return Resources.strRegolaConsideraAntimascheramentoGuastoAbilitata;

				else if (value.ToString().ToUpper() == "")
					return "";
				else
					return "_ERROR_";
			}
		}

		/// <summary>
		/// This method always throws, so a TwoWay or OneWayToSource binding using this converter
		/// fails whenever its target value is pushed back. Display text is never mapped back to a
		/// key here.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
