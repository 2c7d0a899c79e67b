/*
 * Builds printable reports from local RDLC definitions in Views\Reports\rpt and shows them in a
 * report viewer. The logger constructor renders a log report at once. The list constructor only
 * stores a positional list of data collections. Stampa must then be called: it loads
 * MainReport.rdlc, fills it with localized captions, the vis* flags and a few header values, hooks
 * SetSubDataSource and starts rendering. While MainReport is processed, each subreport raises
 * SubreportProcessing, and SetSubDataSource gives it the collection held at a fixed index of the
 * list. Stampa__ renders one of those subreport definitions on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.ObjectModel;
using Microsoft.Reporting.WinForms;
using View.Properties;
using System.Windows.Forms;
using Model;

namespace View.Views.Reports.rpt
{
    /// <summary>
    /// Logica di interazione per WindowStampe.xaml
    /// </summary>
    public partial class WindowStampe : Window
    {
        /// <summary>
        /// The string resources. Inside a Window a bare Resources names FrameworkElement.Resources;
        /// this nested name makes Resources.strX read Properties.Resources.strX.
        /// </summary>
        private new class Resources : Properties.Resources { }

        /// <summary>
        /// Section visibility flags, all false until the caller sets them. Stampa sends every one
        /// of these 28 flags to MainReport as a hidden parameter of the same name. The value is
        /// bool.ToString output, so the report receives the text "True" or "False", not a Boolean.
        /// The flags are read only while Stampa sets its parameters. Changing a flag afterwards has
        /// no effect on what is already rendered until the parameters are set again.
        /// </summary>
        public bool visParametriCentrale {get;set;}
        public bool visAree              {get;set;}
        public bool visEccezioni         {get;set;}
        public bool visLineeAttivazione  {get;set;}
        public bool visEspansioni        {get;set;}
        public bool visRicevitori        {get;set;}
        public bool visRipetitori        {get;set;}
        public bool visTastiere          {get;set;}
        public bool visMacro             {get;set;}
        public bool visLettori           {get;set;}
        public bool visMacroLettori      {get;set;}
        public bool visSirene            {get;set;}
        public bool visCauseAttivazioneSirene {get;set;}
        public bool visRadioChiavi       {get;set;}
        public bool visUtenti            {get;set;}
        public bool visStazioniVigilanza {get;set;}
        public bool visAutomatismi       {get;set;}
        public bool visAutoinserimenti   {get;set;}
        public bool visScenariAttivazione{get;set;}
        public bool visNexus             {get;set;}
        public bool visSensoriRivelatori {get;set;}
        public bool visSireneRadio       {get;set;}
        public bool visCauseAttivazioneSireneRadio {get;set;}
        public bool visProfili           {get;set;}
        public bool visUscite            {get;set;}
        public bool visZone              {get;set;}
        public bool visNotificheVigilanza {get; set;}
        public bool visNotificheUtenza   {get; set;}

        /// <summary>
        /// Positional list of the collections behind MainReport; only the index gives an entry its
        /// meaning. It is null until the list constructor assigns it, so Stampa, Stampa__ and
        /// SetSubDataSource throw NullReferenceException on a window built from the logger
        /// constructor. SetSubDataSource reads indices 0 to 44, and Stampa also reads 45, so a list
        /// used with Stampa needs at least 46 entries. Otherwise indexing throws
        /// ArgumentOutOfRangeException. Index 33 must be a List&lt;ZonaFilareProperties&gt;; 41 and
        /// 45 must be non-empty ObservableCollections of Model.Centrale and Model.Configuration.
        /// </summary>
        private List<object> myItems = null;
        /// <summary>
        /// Renders the log report immediately; no later call is needed. The report gets one data
        /// source, named Logger, and nine hidden column-header parameters. The catch below handles
        /// any exception raised here, including one from a null logger or from a parameter name the
        /// report does not define. It shows the text in a message box and the constructor still
        /// returns normally, so the caller receives an open window whose viewer may hold no report.
        /// </summary>
        public WindowStampe(ObservableCollection<LoggerRT> logger)
        {       
            // Has to run before the try block: the viewer field used in every following step is
            // available only once the window's XAML content has been loaded.
            InitializeComponent();

            try
            {
                // Removes any data source the viewer still holds, so that only Logger is bound
                // when rendering starts.
                _reportviewer.LocalReport.DataSources.Clear();
                // The report path is relative, and the .rdlc file has to be found there at run
                // time. It is set before any SetParameters call because each parameter name is
                // checked against the loaded definition.
                _reportviewer.LocalReport.ReportPath = "Views\\Reports\\rpt\\SubReportLogger.rdlc";

                // ToList copies the collection's current items into a new List, and GetRange(0,
                // logger.Count) copies that full range once more. The report therefore reads a
                // snapshot: items added to the ObservableCollection later do not appear. With 120
                // entries, GetRange(0, 120) returns all 120. An empty collection gives an empty
                // list, and the report renders with no rows. Only the lists are new; the entries
                // are the same objects as in the collection.
                ReportDataSource DataSetLogger = new ReportDataSource() { Name = "Logger", Value = logger.ToList().GetRange(0, logger.Count) };

                // The third argument, false, hides each parameter from the viewer's parameter
                // area. The value is a localized string from Resources. LocalReport.SetParameters
                // throws for a name that SubReportLogger.rdlc does not define, and that exception
                // ends up in the message box below.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerId", Resources.strIdMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerTimeDate", Resources.strDataOraMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerDescrizioneTipoEvento", Resources.strDescrizioneTipoEventoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerValoreEvento", Resources.strValoreMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerDescrEntitaEvento", Resources.strEntitaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerDescrTipoSorgente", Resources.strDescrizioneTipoSorgenteMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerDescrEntitaSorgente", Resources.strEntitaSorgenteMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAgenteSorgente", Resources.strUtenteMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAmbito", Resources.strDoveMaiusc, false));

                // Nothing is processed until RefreshReport, so adding the data source after the
                // parameters is enough as long as it happens before that call.
                _reportviewer.LocalReport.DataSources.Add(DataSetLogger);
                // Lets the report display images that reference external sources such as file
                // paths or URLs; LocalReport does not load them while this stays false.
                _reportviewer.LocalReport.EnableExternalImages = true;

                // Print layout shows the report split into pages as it would print, instead of the
                // viewer's normal interactive view.
                _reportviewer.SetDisplayMode(DisplayMode.PrintLayout);
                // Refresh only repaints the viewer control. RefreshReport is the call that
                // processes the definition with the current parameters and data sources and
                // renders the result.
                _reportviewer.Refresh();
                _reportviewer.RefreshReport();
            }
            catch (System.Exception ex)
            {
                // Shows the full exception text, stack trace included, and continues. No exception
                // leaves the constructor from this block.
                System.Windows.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Only stores the collections; nothing is rendered until Stampa is called. The list
        /// reference is kept as passed, so changes the caller makes to it before rendering are seen
        /// by the report. Unlike the logger constructor, this constructor catches nothing.
        /// </summary>
        public WindowStampe(List<object> items)
        {
            myItems = items;
            // Not wrapped in a try block, so a failure while loading the window content propagates
            // out of the constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Loads MainReport.rdlc and fills its parameters with localized captions, literal labels,
        /// the 28 vis* flags, section titles, four header values read from myItems and the current
        /// time. It then registers SetSubDataSource for SubreportProcessing and starts rendering.
        /// MainReport gets no data source of its own; row data reaches it only through subreports.
        /// Preconditions: the list constructor was used and the vis* flags are already set. Any
        /// exception propagates to the caller.
        /// </summary>
        public void Stampa()
        {
            try 
	        {	 
                #region StampaSingolaArea
                // Removes data sources from any earlier rendering. None are added here afterwards,
                // so the collection stays empty and subreports receive data only through
                // SetSubDataSource.
                _reportviewer.LocalReport.DataSources.Clear();
                // Set before the first SetParameters call because every name below is checked
                // against this definition. A name that MainReport.rdlc does not define makes
                // SetParameters throw, which ends Stampa through the rethrow at the end.
                _reportviewer.LocalReport.ReportPath = "Views\\Reports\\rpt\\MainReport.rdlc";

                // One hidden parameter per call, holding its display text. LocalReport keeps
                // parameter values between calls. Setting the same name again later replaces the
                // earlier value, and names not mentioned in a call keep theirs. That is why the
                // repeated assignments further down matter.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderId", Resources.strIdMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDescription", Resources.strDescrizioneMaiusc, false));

                #region Aree
                // ToUpper uses the current culture's casing rules, so these captions are
                // uppercased according to the UI culture of the machine. The report receives the
                // final text.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCancMemInserimento", Resources.strCancellaMemorieInserimento.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCancCodaTelDisinserimento", Resources.strCancellaCodaTelefonicaDis.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAbilitaNotificaPreall", Resources.strDisabilitaPreallarmeTastiera.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAbilitaZoneCross", Resources.strAbilitaFunzioneZoneCross.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoRonda", Resources.strTempoRondaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoRitardoAutoins", Resources.strTempoRitardoAutoinserimentoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoMonitorAttivita", Resources.strTempoMonitoraggioAttivitaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoMaxZoneCross", Resources.strTempoMax2ZoneCross.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderGruppoMinimoZoneCross", Resources.strGruppoMinimoZoneCross.ToUpper(), false));
                // Unit labels. mainUMMin is assigned four more times later in Stampa, each time
                // with strMin, so it keeps this value.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMSec", Resources.strSec, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMMin", Resources.strMin, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMOre", Resources.strOre, false));
                // The Da and A pairs receive the same day and month texts. The start and end
                // columns are different parameters that print identical labels.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderGiornoDa", Resources.strGiornoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderMeseDa", Resources.strMeseMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderGiornoA", Resources.strGiornoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderMeseA", Resources.strMeseMaiusc, false));

                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainColor", Resources.strColoreLineaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModello", Resources.strModelloMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainSeriale", Resources.strSerialeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainNoSabotaggio", Resources.strNoSabotaggio.ToUpper(), false));
                // The model captions here and in the similar parameters further on are passed
                // exactly as stored in the resources, without ToUpper.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainEspansioneMelveto", Resources.str03808_03819Espansione5terminali, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainRicevitoreMelveto", Resources.str03832ricetrasmettitoreRF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisSegnalazioneLuminosa", Resources.strDisattivaSegnalazioneLuminosa.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainRipetitoreMelveto", Resources.str03840Ripetitore, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisSuoniTastiera", Resources.strDisabilitaSuoniTastiera.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainTastieraBaseMelveto", Resources.str03817TastieraLCD, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTextAreeGrid", Resources.strAreeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRiconoscimentoPin", Resources.strRiconoscimentoPinMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRiconoscimentoChiave", Resources.strRiconoscimentoChiaveMaiusc, false));
                // A parameter name need not match its resource name: mainHeaderAzioneChiave takes
                // strMacroChiaveMaiusc, and mainHeaderCellulare below takes strTelefono. To change
                // a printed label, follow the resource named in the call, not the parameter name.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioneChiave", Resources.strMacroChiaveMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModelloReader", Resources.str03824InseritoreDaIncasso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModelloSirena", Resources.str03826Sirena, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNoSabotaggioAntiapertura", Resources.strNoSabotaggioAntiapertura.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNoSabotaggioAntischiuma", Resources.strNoSabotaggioAntischiuma.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNoSabotaggioTermico", Resources.strNoSabotaggioTermico.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCauseAttivazione", Resources.strCauseAttivazioneMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModelloRadioChiave", Resources.str03839Radiochiave, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderUtilizzoTasti", Resources.strUtilizzoTastiMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderFunzioniUnicaPressione", Resources.strEntrambeFunzioniConUnicaPressione.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderInvertiPressione", Resources.strInvertiPressioneLungaConCorta.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderProfilo", Resources.strProfiloMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLingua", Resources.strLingua.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAbilitaCodiceRapina", Resources.strAbilitaCodiceRapina.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRonda", Resources.strRondaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisabilitaAccessoPin", Resources.strDisabilitaAccessoPin.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisabilitaChiavePrincipale", Resources.strDisabilitaChiavePrincipale.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisabilitaRadiocomando", Resources.strDisabilitaRadiocomando.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioneJollyChiave", Resources.strMacroJollyRiconoscimentoChiave.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioneJollyPin", Resources.strMacroJollyRiconoscimentoPin.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisabilitaAzioniSms", Resources.strDisabilitaAzioniSmsSquillo.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRestrizionePeriodica", Resources.strRestrizionePeriodica.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderInizio", Resources.strInizioMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderFine", Resources.strFineMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCellulare", Resources.strTelefono.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTelBackup", Resources.strTelefonoBackup.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderChiave", Resources.strChiaveMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioneJolly", Resources.strMacroJollyMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipo", Resources.strTipoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLavoraBackup", Resources.strLavoraComeBackup.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderBackup", Resources.strBackup.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderIndirizzoIp", Resources.strIndirizzoIPMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderPorta", Resources.strPortaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNumeroCliente", Resources.strNumeroClienteMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderPrefissoCliente", Resources.strPrefissoClienteMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAggiungiASiaIP", Resources.strAggiungiTramaSIAIP.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNumeroRicevitore", Resources.strNumeroRicevitoreMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAggiungiTimestampASiaIP", Resources.strAggiungiTimestampTramaSIAIP.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCriptazione", Resources.strCriptazioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipoCriptazione", Resources.strTipoMaiusc, false));
                // Second assignment of mainHeaderChiave, with the same strChiaveMaiusc text as
                // before. The value therefore does not change, and both places in the report show
                // one shared parameter.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderChiave", Resources.strChiaveMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNumeroMaxRitrasmissioneSiaIP", Resources.strNumeroMassimoRitrasmissioniSIAIP.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoMaxAttesaSiaIP", Resources.strTempoMassimoAttesaSIAIP.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderIntervalloPolling", Resources.strIntervalloPolling.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisabilitaSupervisione", Resources.strDisabilitaSupervisione.ToUpper(), false));
                // The Automatismo, Autoinserimento and ScenarioAttivazione id headers use strId.
                // The other id headers in this method use strIdMaiusc, so these sections take
                // their id label from a different resource.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainAutomatismoId", Resources.strId, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainAutomatismoDescription", Resources.strDescrizioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderGiornoStart", Resources.strGiornoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderOraStart", Resources.strOreMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderUsciteLineeScen", Resources.strElementoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderEntita", Resources.strEntitaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivazioneAzione", Resources.strAzioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamUscite", Resources.strUscitaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamLinee", Resources.strLineaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamScenari", Resources.strScenarioMaiusc, false));
                // SET, ON, OFF and TOGGLE are literal strings, not resources, so they print the
                // same in every UI language.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamSet", "SET", false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamOn", "ON", false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamOff", "OFF", false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamToggle", "TOGGLE", false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderValore", Resources.strValoreMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAutoinserimentoId", Resources.strId, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAutoinserimentoDescription", Resources.strDescrizioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderModalitaIns", Resources.strModalitaInserimentoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderScenarioAttivazioneId", Resources.strId, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderScenarioAttivazioneDescription", Resources.strDescrizioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderUsciteLinee", Resources.strElementoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoRitardo", Resources.strRitardoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDefaultCustom", Resources.strDefaultMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCategoriaModo", Resources.strModo.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoImpulso", Resources.strDurataImpulso.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderIgnoraRipristino", Resources.strIgnoraRipristino.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLampeggio", Resources.strLampeggio.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamImpulso", Resources.strImpulsoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamContinuo", Resources.strContinuoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSottotipoMC200", Resources.str03834MiniContattoMagneticoRF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSottotipoMC300", Resources.str03833ContattoMagneticoRF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSottotipoQDT600W", Resources.str03837RivelatoreTendaRF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSottotipoQIR200W", Resources.str03836RivelatoreIRRF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSottotipoQDT200W", Resources.str03835RivelatoreVolumetricoRF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRilevaSabotaggioDaReed", Resources.strRilevaSabotaggioDaReed.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRipristinoImmediato", Resources.strRipristinoImmediato.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivaLatoLungo", Resources.strAttivaContattoMagneticoLatoLungo.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivaLatoCorto", Resources.strAttivaContattoMagneticoLatoCorto.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisabilitaAdAreaInserita", Resources.strDisabilitaAdAreaInserita.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDeviceId", Resources.strIdMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDeviceDescription", Resources.strDescrizioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderMacroDescription", Resources.strMacroMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAction", Resources.strAzioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivazione", Resources.strAttivazioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderInserimentoImmediato", Resources.strInserimentoImmediato.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderIntrusione", Resources.strIntrusioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAutomazione", Resources.strAutomazioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderElemento", Resources.strElementoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioneAutomazione", Resources.strAzioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModelloSirenaRadio", Resources.str03830SirenaPiezo, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCategoriaDescr", Resources.strCategoriaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCausaDescr", Resources.strCausaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderEccezioneDescr", Resources.strEccezioneMaiusc, false));
                // From here on the flags travel as strings. bool.ToString gives "True" for true
                // and "False" for false whatever the culture, so the values stay stable across UI
                // languages.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visAree", this.visAree.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visEccezioni", this.visEccezioni.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visLineeAttivazione", this.visLineeAttivazione.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visEspansioni", this.visEspansioni.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visRicevitori", this.visRicevitori.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visRipetitori", this.visRipetitori.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visTastiere", this.visTastiere.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visMacro", this.visMacro.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visLettori", this.visLettori.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visMacroLettori", this.visMacroLettori.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visSirene", this.visSirene.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visCauseAttivazioneSirene", this.visCauseAttivazioneSirene.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visRadioChiavi", this.visRadioChiavi.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visUtenti", this.visUtenti.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visStazioniVigilanza", this.visStazioniVigilanza.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visAutomatismi", this.visAutomatismi.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visAutoinserimenti", this.visAutoinserimenti.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visScenariAttivazione", this.visScenariAttivazione.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visNexus", this.visNexus.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visSensoriRivelatori", this.visSensoriRivelatori.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visSireneRadio", this.visSireneRadio.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visCauseAttivazioneSireneRadio", this.visCauseAttivazioneSireneRadio.ToString(), false));
                #endregion

                #region Uscite
                // First of two assignments to mainHeaderClasseAzionamento. The later call sets
                // strClasseDomoticaMaiusc, which replaces this strClasseMaiusc value, so only the
                // later text reaches the report.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderClasseAzionamento", Resources.strClasseMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioniAllarme", Resources.strSuAllarmeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzioniSistema", Resources.strSuSistemaMaiusc, false));
                #endregion

                // These mainParam* captions name individual options. Like every parameter in this
                // method, each holds one value for the whole rendering, whatever rows the
                // subreports receive.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamDisinserimento", Resources.strDisinserimento.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamInsTotale", Resources.strInserimentoTotale.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamInsParzialeA", Resources.strInserimentoParzialeA.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamInsParzialeB", Resources.strInserimentoParzialeB.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamInsParzialeC", Resources.strInserimentoParzialeC.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamInsParzialeD", Resources.strInserimentoParzialeD.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAccessoChiave", Resources.strAccessoConChiave.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAzioniAutoinserimenti", Resources.strAzioniAutoinserimenti.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamRipristinoSistema", Resources.strRipristinoSistema.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamEscludiZone", Resources.strEscludiZone.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamLivello3", Resources.strLivello3.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamVisualizzaRegistro", Resources.strVisualizzaInteroLog.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamCreaNuovaUtenza", Resources.strCreaNuovaUtenza.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamModificaDatiFunzionamento", Resources.strModificaDatiFunzionamento.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamModificaAutorizzazioni", Resources.strModificaAutorizzazioni.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamConfermaNotificaChiamataRisposta", Resources.strConfermaNotificaRisposta.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamConfermaNotificaChiamataSeStesso", Resources.strConfermaNotificaSoloSeStesso.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamRiceviSempreNotificheVocali", Resources.strRiceviSempreNotificheConfermateAltri.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamModificaDatiUtente", Resources.strModificaPropriDatiUtente.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttributi", Resources.strAttributiMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRitardoAzioneEmergenza", Resources.strRitardoAzioneEmergenzaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderUtenteSMSEmergenza", Resources.strUtenteDestinatarioEmergenzaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAPNAutomatica", Resources.strApnAutomaticaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderReteDati", Resources.strReteDatiMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAPNNome", Resources.strApnNomeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAPNUtente", Resources.strApnUtenteMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAPNPassword", Resources.strApnPasswordMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderVolumeIngresso", Resources.strVolumeIngressoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderVolumeUscita", Resources.strVolumeUscitaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderVolumeBilanciamento", Resources.strVolumeBilanciamentoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSMSsu2G", Resources.strSMSRete2G.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipoTerminale", Resources.strTipoTerminaleMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderPeriferica", Resources.strPerifericaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderIdTerminale", Resources.strIdTerminaleMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAzionamento", Resources.strAzionamentoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderContattoRiposo", Resources.strContattoRiposoMaiusc, false));
                // Later assignment of mainHeaderClasseAzionamento. It overrides the
                // strClasseMaiusc value set in the first Uscite region, so MainReport receives the
                // strClasseDomoticaMaiusc text.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderClasseAzionamento", Resources.strClasseDomoticaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamLog", Resources.strLog.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamNotifica", Resources.strNotifica.ToUpper(), false));
                // visProfili, visUscite and visZone are sent outside the Aree region but follow
                // the same True/False text convention as the other flags.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visProfili", this.visProfili.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visUscite", this.visUscite.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visZone", this.visZone.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModelloNexus", Resources.str03810Comunic4gScheda, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainModelloNexusBat", Resources.str03820Comunic4gBatterie, false));

                #region Uscite
                // A second region named Uscite. Region directives only group source lines and have
                // no effect on the report. Unlike the mainParam* captions before it, the
                // mainParamAtt* captions in this region are passed without ToUpper.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLinee", Resources.strLineeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDefaultAttivazione", Resources.strDefaultAttivazioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamBlink", Resources.strBlinkMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttAutoInibizione", Resources.strAutoInibizione, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttAutoTest", Resources.strAutoTest, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttCampanello1", Resources.strCampanello1, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttCampanello2", Resources.strCampanello2, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttCampanello3", Resources.strCampanello3, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttLogOFF", Resources.strLogOFF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttParzialeA", Resources.strParzialeA, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttParzialeB", Resources.strParzialeB, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttParzialeC", Resources.strParzialeC, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttParzialeD", Resources.strParzialeD, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttReportOFF", Resources.strReportOFF, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttSilenziosa", Resources.strSilenziosa, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttSoloIngresso", Resources.strSoloIngresso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttSoloUscita", Resources.strSoloUscita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttTerminatoreUscita", Resources.strTerminatoreUscita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttTest", Resources.strTest, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttTestAttivita", Resources.strTestAttivita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttVisualizzabile", Resources.strVisualizzabile, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttZonaRonda", Resources.strZonaRonda, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttSoloInserimento", Resources.strSoloInserimento, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttSoloDisinserimento", Resources.strSoloDisinserimento, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttForzaInserimento", Resources.strForzaInserimento, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttNonEscludibile", Resources.strNonEscludibile, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamAttNotificaTempoReale", Resources.strNotificaTempoReale, false));

                #endregion

                #region Zone
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipoZona", Resources.strTipoDiZonaMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderBilanciamento", Resources.strBilanciamentoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSoglie", Resources.strSoglieKohmMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderParametriSensore", Resources.strParametriSensoreMaiusc, false));
                // The captions from mainHeaderImpulsiAllarme to mainHeaderTempoUscita are passed
                // without ToUpper. mainHeaderDurataImpulso reuses strDurataImpulso, which
                // mainHeaderTempoImpulso received uppercased earlier, so the two parameters carry
                // the same words in different case.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderImpulsiAllarme", Resources.strImpulsiAllarme, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDurataImpulso", Resources.strDurataImpulso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderFinestraTemporale", Resources.strFinestraTemporale, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderParametriAllarme", Resources.strParametriAllarmeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCicloAttivazione", Resources.strCicliAttivazione, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoAllarme", Resources.strTempoAllarme, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoIngresso", Resources.strTempoIngresso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoUscita", Resources.strTempoUscita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderShock", Resources.strShockMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderInclinazione", Resources.strInclinazioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSensibilitaInfrarosso", Resources.strSensibilitaInfrarossoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSensibilitaMicrow", Resources.strSensibilitaMicroondaMaiusc, false));
                #endregion

                #region Eccezioni
                // The Eccezioni captions use header* names without the main prefix, but they still
                // belong to MainReport, since ReportPath has not changed since it was set above.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAllarmiIntrusione", Resources.strAllarmiIntrusioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAllarmiAmbientali", Resources.strAllarmiAmbientaliEmergenzeMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAttivitaIntrusione", Resources.strAttivitaIntrusioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerGuasti", Resources.strGuastiMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAttivitaPuntuali", Resources.strAttivitaPuntualiMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerIntrusione", Resources.strIntrusione, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerIntrusioneConfermata", Resources.strIntrusioneConfermata, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerSabotaggio", Resources.strSabotaggio, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerSabotaggioSistema", Resources.strSabotaggioSistema, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerRapina", Resources.strRapina, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerRapinaConfermato", Resources.strRapinaConfermato, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerPanico", Resources.strPanico, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerIncendio", Resources.strIncendio, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAllagamento", Resources.strAllagamento, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerGas", Resources.strGas, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerCO", Resources.strCOMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAltaTemperatura", Resources.strAltaTemperatura, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerBassaTemperatura", Resources.strBassaTemperatura, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerEmergenzaSoccorso", Resources.strEmergenzaSoccorso, false));
                // headerInserimentoTotale and headerDisinserimento use the same resources as
                // mainParamInsTotale and mainParamDisinserimento, but without ToUpper.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerInserimentoTotale", Resources.strInserimentoTotale, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerInserimentoParziale", Resources.strInserimentoParziale, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerDisinserimento", Resources.strDisinserimento, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerInserimentoFallito", Resources.strInserimentoFallito, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAutoinserimentoRitardato", Resources.strAutoinserimentoRitardato, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerUscitaEmergenza", Resources.strUscitaEmergenza, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerMancanzaAttivita", Resources.strMancanzaAttivita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerEsclusioni", Resources.strEsclusioni, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerCancellazioneMemorie", Resources.strCancellazioneMemorieChiamateOStopSirene, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerManutenzione", Resources.strManutenzione, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerGestioneCodici", Resources.strGestioneCodiciChiaviOrario, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerCodiceNonAmmesso", Resources.strCodiceChiaveNonAmmesso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAllarmeZona", Resources.strAllarmeSabotaggioZona, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerTempoRealeZona", Resources.strTempoRealeZona, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerTempoRealeUscita", Resources.strTempoRealeUscita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAttivitaLinea", Resources.strAttivitaLinea, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAlimentazioneRete", Resources.strAlimentazioneRete, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAlimentatoreCentrale", Resources.strAlimentatoreCentrale, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerBatteriaCentrale", Resources.strBatteriaCentrale, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerScomparsaDispositivi", Resources.strScomparsaDispositivi, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerUsciteAux", Resources.strUsciteAux, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerBus", Resources.strBus, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerZona", Resources.strZona, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerLinkPstn", Resources.strLinkPstn, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerLinkGsm", Resources.strLinkGsm, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerLinkEthernet", Resources.strLinkEthernet, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerLinkStazioneVigilanza", Resources.strLinkStazioneVigilanza, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerOscuramentoCanaleRadio", Resources.strOscuramentoRadio, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerProblemiDispositivi", Resources.strProblemiDispositivi, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerPerditaDataOra", Resources.strPerditaDataOra, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAltriGuasti", Resources.strAltriGuasti, false));
                // Within the Eccezioni region this is the only caption passed through ToUpper.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerStazione", Resources.strStazione.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerBatteriaBassaDispositivi", Resources.strBatteriaBassaDispositivi, false));
                #endregion

                #region Notifiche
                //GESTIONE NOTIFICHE
                //---------- Visibilità ---------- 
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visNotificheVigilanza",   this.visNotificheVigilanza.ToString(),      false));
                // visNotificheUtenza goes out next to visNotificheVigilanza in the same True/False
                // form. The language, date and format headers that follow are plain resource
                // captions.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visNotificheUtenza",      this.visNotificheUtenza.ToString(),         false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLinguaPrincipale", Resources.strLinguaPrincipaleMaiusc,      false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLingua2",          Resources.strLingua2Maiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLingua3",          Resources.strLingua3Maiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLingua4",          Resources.strLingua4Maiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDataOra",          Resources.strDataOraMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderFormato",          Resources.strFormatoMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTimezone",         Resources.strTimezoneMaiusc,              false));

                //---------- Gestione ----------
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderPermettiSyncSIAIP",Resources.strPermettiSincronizzazioneSiaip,              false));


                #endregion

                #region Centrale
                //PARAMETRI CENTRALE
                //---------- Visibilità ---------- 
                _reportviewer.LocalReport.SetParameters(new ReportParameter("visParametriCentrale", this.visParametriCentrale.ToString(), false));
                //---------- Gestione ---------- 
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderOpzioni", Resources.strOpzioniMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRiattivaUsciteAttivazioniImpulsive", Resources.strRiattivaUsciteAttivazioniImpulsive,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderVelocitaBus", Resources.strVelocitaIbusMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderOpzioniRadio", Resources.strOpzioniRadioMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoSupervisioneDispRadio", Resources.strTempoSupervisionePerifericheRadio,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderImpedenzeRiferimento", Resources.strImpedenzeRiferimentoSistemaMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderValoreEOL", Resources.strValoreImpedenzaEOL,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderValoreDEOL", Resources.strValoreImpedenzaDEOL,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderValoreTEOL", Resources.strValoreImpedenzaTEOL,               false));
                // mainHeaderKohm holds the strKOhm caption as one value. The report can show it
                // wherever the parameter is referenced.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderKohm", Resources.strKOhm,               false));                
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMMin", Resources.strMin,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNumeroMaxRichiamateVocali", Resources.strNumeroMaxRichiamateVocali,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderChiamataRiconoscimentoVoce", Resources.strChiamataRiconoscimentoVoceLinea,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRitardoNotifiche", Resources.strRitardoNotificheMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRitardoNotificaGuastiAlim", Resources.strRitardoNotificaGuastiAlimentazione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRitardoNotificaGuastiComm", Resources.strRitardoNotificaGuastiComunicazione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRitardoNotificaAltriGuasti", Resources.strRitardoNotificaAltriGuasti,               false)); 
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderPrefissoTelefonico", Resources.strPrefissoTelefonicoMaiusc,               false));

                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderEliminaCifreTestaSelezione", Resources.strEliminaCifreTestaSelezione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAggiungiCifreTestaSelezione", Resources.strAggiungiCifreTestaSelezione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNumeroCifreEliminare", Resources.strNumeroCifreTestaSelezione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCifreAggiungereTestaSelezione", Resources.strAggiungereCifreMobile,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMMin", Resources.strMin,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoOsservazioneGenAllarme", Resources.strTempoOsservazioneAllarmeConfermato,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoPrealertAutoins", Resources.strTempoPrealertPrimaAutoinserimenti,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoPersistenzaSabotaggio", Resources.strTempoPersistenzaSabotaggioCentrale,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNumMxAttivazioniSabotaggio", Resources.strNumeroMassimoAttivazioniSabotaggiCentrale,               false));               
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoLogUtente", Resources.strTempoLogUtenteTastiera,               false));


                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderOpzioniGeneriche", Resources.strOpzioniGenericheMaiusc,               false));                
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderInserimentoZonaMultiarea", Resources.strInserimentoZonaMultiareaUnaSolaAreaInserita,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderConsideraAntimascheramentoGuasto", Resources.strConsideraAntimaskGuasto,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderConsideraScomparsaSabotaggio", Resources.strConsideraScomparsaSabotaggio,               false));
                // mainHeaderNoSireneInternaManomissione and mainHeaderNoSirenaInternaManomissione,
                // set further down, are two distinct parameter names. Both receive
                // strInseritoNoSirenaInternaManomissione.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNoSireneInternaManomissione", Resources.strInseritoNoSirenaInternaManomissione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderStopSireneImmissioneCodice", Resources.strStopSireneImmissioneCodice,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderStopChiamateImmissioneCodice", Resources.strStopChiamateImmissioneCodice,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDisinserisciAreeeImmissionePin", Resources.strDisinserisciAreeImmissioneCodice,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderRipristinoSistemaImmissionePin", Resources.strRipristinoSistemaImmissioneCodice,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivaModalitaAlternativa", Resources.strAttivaModalitaAlternativaLettore,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderEscludiZoneSabotaggio", Resources.strEscludiZonaSabotaggio,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderUtenza", Resources.strUtenzaMaiusc,               false));
                // Parameter names are matched exactly against MainReport.rdlc, so
                // mainHeadeNumeroCifreCodice must stay exactly as the report names it. Renaming it
                // on only one side makes SetParameters throw.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeadeNumeroCifreCodice", Resources.strNumeroCifreCodice,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderConfermaCodiceOk", Resources.strConfermaCodiceOk,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderScegliCodice", Resources.strScegliCodice,               false));

                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNomiInserimentiParziale", Resources.strNomiInserimentiParzialiMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNomeParzialeA", Resources.strNomeInserimentoParzialeA,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNomeParzialeB", Resources.strNomeInserimentoParzialeB,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNomeParzialeC", Resources.strNomeInserimentoParzialeC,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNomeParzialeD", Resources.strNomeInserimentoParzialeD,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMMin", Resources.strMin,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNormativaApplicata", Resources.strNormativaApplicataMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderEccezioniNormativaSelezionata", Resources.strAderenzaNormativaMaiusc,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderFornisciSempreIndicazioniTastiera",    Resources.strFornisciSempreIndicazioniStatoTastiera,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderFornisciSempreIndicazioniInseritori", Resources.strFornisciSempreIndicazioniStatoLettori,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNoSirenaInternaManomissione", Resources.strInseritoNoSirenaInternaManomissione,               false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNoSirenaEsternaManomissione", Resources.strInseritoNoSirenaEsternaManomissione,               false));
                #endregion

                #region Titoli Report
                // Section titles. Every titolo* value up to titoloParamCentraleSirene is passed
                // through ToUpper; titoloParamHome further down is not.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloAree", Resources.strAreeMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloAutoinserimenti", Resources.strAutoinserimenti.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloAutomatismi", Resources.strAutomatismi.ToUpper(), false));
                // A compound title joins two uppercased resources with " - ". If the two resources
                // read X and Y, the parameter becomes "X - Y" after uppercasing, giving text of
                // the form "CAUSE... - SIRENE..." built from strCauseAttivazioneMaiusc and
                // strSireneMaiusc.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloCauseAttivazioneSirene", Resources.strCauseAttivazioneMaiusc.ToUpper() + " - " + Resources.strSireneMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloCauseAttivazioneSireneRadio", Resources.strCauseAttivazioneMaiusc.ToUpper() + " - " + Resources.strSireneRadioMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloCauseAttivazioneUscite", Resources.strCauseAttivazioneMaiusc.ToUpper() + " - " + Resources.strUscite.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloEccezioni", Resources.strEccezioniMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloEspansioni", Resources.strEspansioniMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloLettori", Resources.strLettoriMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloLineeAttivazione", Resources.strLineeAttivazione.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloMacroTastiere", Resources.strMacroMaiusc.ToUpper() + " - " + Resources.strTastiereMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloMacroLettori", Resources.strMacroMaiusc.ToUpper() + " - " + Resources.strLettoriMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloMacroNexusCallerID", Resources.strProgrammazioneMacroCALLERID.ToUpper() + " - " + Resources.strNexusMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloMacroNexusSMS", Resources.strProgrammazioneMacroSMS.ToUpper() + " - " + Resources.strNexusMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloMacroRadioChiavi", Resources.strMacroMaiusc.ToUpper() + " - " + Resources.strRadioChiaviMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloNexus", Resources.strNexusMaiusc.ToUpper(), false));
                // The call and SMS user-notification titles receive the same strNotificheUtenza
                // text. The two sections differ only in the parameter they read.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloNotificheUtenzaChiamate", Resources.strNotificheUtenza.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloNotificheUtenzaSMS", Resources.strNotificheUtenza.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloNotificheVigilanzaDigital", Resources.strNotificheVigilanza.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamCentraleComunicazione", Resources.strParametriCentrale.ToUpper() + " - " + Resources.strComunicazioneMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamCentraleGenerale", Resources.strParametriCentrale.ToUpper() + " - " + Resources.strGeneraleMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamCentraleIntrusione", Resources.strParametriCentrale.ToUpper() + " - " + Resources.strIntrusioneMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamCentraleNormativa", Resources.strParametriCentrale.ToUpper() + " - " + Resources.strNormativaMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloProfili", Resources.strProfili.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloRadioChiavi", Resources.strRadioChiaviMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloRicevitori", Resources.strRicevitoriRadioMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloRipetitori", Resources.strRipetitoriMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloScenariAttivazione", Resources.strScenariDiAttivazione.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloSensoriRivelatori", Resources.strSensoriRivelatoriMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloSirene", Resources.strSireneMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloSireneRadio", Resources.strSireneRadioMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloStazioniVigilanza", Resources.strStazioniVigilanza.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloTastiere", Resources.strTastiereMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloUscite", Resources.strUscite.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloUtenti", Resources.strUtenti.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloZoneFilari", Resources.strZoneMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloZoneMemsRadio", Resources.strMemsMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloZonePeriMicrowRadio", Resources.strPirMicrowaveMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloZonePirRadio", Resources.strPirMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloZoneReedRadio", Resources.strReedMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamCentraleSirene", Resources.strParametriCentrale.ToUpper() + " - " + Resources.strSireneMaiusc.ToUpper(), false));
                // Siren captions placed inside the titles region. mainHeaderLampeggioSirene reuses
                // strLampeggio without ToUpper, whereas mainHeaderLampeggio got that text
                // uppercased.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSuono", Resources.strSuono, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderLampeggioSirene", Resources.strLampeggio, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipoTono", Resources.strTipoTonoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipoLampeggio", Resources.strTipoLampeggioMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderDurata", Resources.strDurataDP, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainUMMin", Resources.strMin, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivaLedRosso", Resources.strAttivaLedRosso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivaLedVerde", Resources.strAttivaLedVerde, false));
                // mainHeaderIntrusione was already set to strIntrusioneMaiusc in the Aree region.
                // This repeat assigns the same text, so the value stays as it was.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderIntrusione", Resources.strIntrusioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTipoAttivazioneCategoria", Resources.strTipoAttivazioneCategoriaMaiusc, false));
                // titoloParamHome is the one title passed without ToUpper.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamHome", Resources.strHomeMaiusc, false));


                // strEccezioniTemporaliMaiusc is used three times: in the two exception titles and
                // alone as mainHeaderEccezioniDescr.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamAutoinserimentiEccezioni", Resources.strAutoinserimenti.ToUpper() + " - " + Resources.strEccezioniTemporaliMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titoloParamAutomatismiEccezioni", Resources.strAutomatismi.ToUpper() + " - " + Resources.strEccezioniTemporaliMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderEccezioniDescr", Resources.strEccezioniTemporaliMaiusc.ToUpper(), false));

                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAttivazioneAutonoma", Resources.strCauseAttivazioneAutonomaMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderTempoRilevazioneNoComm", Resources.strTimeoutInterruzioneComunicazioneCentrale.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainTastieraCompletaMelveto", Resources.str03818TastieraLCDConInseritore, false));

                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderUtente", Resources.strUtenteMaiusc.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderCs", Resources.strCs.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamIgnoraRipristino", Resources.strIgnoraRipristino.ToUpper(), false));

                // The mainHeader* captions here pair by name with the mainParam* values set just
                // below: name, serial, model, version and date.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainTitoloHome", Resources.strReport.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderNomeCentrale", Resources.strNomeCentrale.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSeriale", Resources.strSeriale.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderModello", Resources.strModello.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderVersione", Resources.strVersione.ToUpper(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderData", Resources.strDataMaiusc.ToUpper(), false));
                // Reads the first element of the entry at index 41. If that entry is not an
                // ObservableCollection<Model.Centrale>, the as cast yields null and the indexing
                // throws NullReferenceException. An empty collection throws
                // ArgumentOutOfRangeException. SetSubDataSource gives the same index 41 to the
                // four SubReportParamCentrale* subreports.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamNomeCentrale", (myItems[41] as ObservableCollection<Model.Centrale>)[0].nomeCentrale, false));
                // Index 45 is read only here and in the next two lines, and nowhere in
                // SetSubDataSource. It must hold a non-empty
                // ObservableCollection<Model.Configuration>, or this line throws as described for
                // index 41.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamSeriale", (myItems[45] as ObservableCollection<Model.Configuration>)[0].serialeCentrale, false));
                // panelTypeDescr goes through ToString, so the report receives its string form
                // whatever its type. A null value there throws NullReferenceException.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamModello", (myItems[45] as ObservableCollection<Model.Configuration>)[0].panelTypeDescr.ToString(), false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamVersione", (myItems[45] as ObservableCollection<Model.Configuration>)[0].versionFW, false));
                // The print time is taken when Stampa runs and formatted with the current
                // culture's general date-and-time pattern. Its layout therefore depends on the
                // machine's regional settings, and the report receives it as text, not as a date.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainParamData", DateTime.Now.ToString(), false));
               
                #endregion

                #region Sensori Rivelatori
                // mainHeaderG and mainHeaderGradi are literal unit symbols, the letter g and the
                // degree sign, the same in every UI language.
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderG", "g", false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderGradi", "°", false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderSensibilita", Resources.strSensibilita, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("mainHeaderAbilitaLettore", Resources.strAbilitaLettoreProssimita, false));
                #endregion

                // Registered after all parameters and before RefreshReport, whose processing is
                // what raises the event. The handler is added on every call of Stampa on the same
                // LocalReport. After a second call it therefore runs twice for each subreport
                // instance and adds its data sources twice.
                _reportviewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(SetSubDataSource);

                // The same external-image setting as in the logger constructor, applied to
                // MainReport.
                _reportviewer.LocalReport.EnableExternalImages = true;

                _reportviewer.SetDisplayMode(DisplayMode.PrintLayout);
                _reportviewer.Refresh();
                // Starts processing MainReport. SubreportProcessing, and so SetSubDataSource, runs
                // as subreports are processed. The indices of myItems must keep their layout until
                // rendering is done.
                _reportviewer.RefreshReport();

                #endregion
            }
            catch (System.Exception ex)
	        {
		        // throw without an operand rethrows the caught exception with its original stack
		        // trace, so the caller sees it as if there were no try block. No message box is
		        // shown, unlike in the logger constructor.
		        throw;
	        }
           
        }

        /// <summary>
        /// Renders SubReportAutoinserimentiEccezioni.rdlc on its own, as the top-level report, with
        /// DataSetAutoinserimentiEccezioni bound directly to myItems[13]. It registers no
        /// SubreportProcessing handler and reads no other index, so a list with at least 14 entries
        /// is enough. The list constructor is still required. When MainReport renders the same
        /// definition as a subreport, SetSubDataSource binds that data set name to index 43
        /// instead.
        /// </summary>
        public void Stampa__()
        {
            try
            {
                // Drops data sources from any earlier rendering. This method adds exactly one
                // source afterwards.
                _reportviewer.LocalReport.DataSources.Clear();

                #region Eccezioni Padre
                // Loaded before its parameters are set, so the header* names below are checked
                // against this definition. An undefined name throws and is rethrown to the caller.
                _reportviewer.LocalReport.ReportPath = "Views\\Reports\\rpt\\SubReportAutoinserimentiEccezioni.rdlc";

                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerId", Resources.strSuono, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerDescription", Resources.strLampeggio, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAutoinserimentoId", Resources.strTipoTonoMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerAutoinserimentoDescription", Resources.strTipoLampeggioMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerGiornoStart", Resources.strDurataDP, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerOraStart", Resources.strMin, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerTextAreeGrid", Resources.strAttivaLedRosso, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerModalitaIns", Resources.strAttivaLedVerde, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("titolo", Resources.strIntrusioneMaiusc, false));
                _reportviewer.LocalReport.SetParameters(new ReportParameter("headerEccezioniDescr", Resources.strTipoAttivazioneCategoriaMaiusc, false));
                
                // The first argument must equal the data set name inside the .rdlc for the rows to
                // bind. myItems[13] is the same collection that SetSubDataSource gives to
                // SubReportAutoinserimenti.
                ReportDataSource DataSetAutoinserimentiEccezioni = new ReportDataSource("DataSetAutoinserimentiEccezioni", myItems[13]);
               
                _reportviewer.LocalReport.DataSources.Add(DataSetAutoinserimentiEccezioni);
               
                // The same external-image setting, print layout and refresh sequence as in the
                // other two rendering paths; processing starts with RefreshReport.
                _reportviewer.LocalReport.EnableExternalImages = true;

                _reportviewer.SetDisplayMode(DisplayMode.PrintLayout);
                _reportviewer.Refresh();
                _reportviewer.RefreshReport();

                #endregion
            }
            catch (System.Exception ex)
            {
                // Rethrows the original exception unchanged, as in Stampa.
                throw;
            }
        }

        #region Set SubReportDataSource

        /// <summary>
        /// Handler for LocalReport.SubreportProcessing, registered by Stampa. The report engine
        /// raises it for every subreport instance it processes. e.ReportPath is the subreport's
        /// name as MainReport references it, without folder or extension, as the comparisons show.
        /// Names are compared with ordinal, case-sensitive ==. A matching branch adds the data
        /// sources that subreport's data sets need, taken from fixed positions of myItems. A name
        /// not listed adds nothing, and a subreport that expects data then cannot be shown.
        /// </summary>
        public void SetSubDataSource(object sender, SubreportProcessingEventArgs e)
        {
            try
            {
                // In each branch the data source name has to equal the data set name inside that
                // subreport's definition, and the index picks the collection. For example, a
                // subreport referenced as SubReportAree receives DataSetAree bound to myItems[0].
                if (e.ReportPath == "SubReportAree")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetAree", myItems[0]));

                }
                else if (e.ReportPath == "SubReportEccezioni")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetEccezioni", myItems[1]));
                }
                else if (e.ReportPath == "SubReportLineeAttivazione")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetLinee", myItems[2]));
                }
                else if (e.ReportPath == "SubReportEspansioni")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetEspansioni", myItems[3]));
                }
                else if (e.ReportPath == "SubReportRicevitori")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetRicevitori", myItems[4]));
                }
                else if (e.ReportPath == "SubReportRipetitori")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetRipetitori", myItems[5]));
                }
                else if (e.ReportPath == "SubReportTastiere")
                {
                    // The data source name DataSetKeyboard does not echo the subreport name
                    // SubReportTastiere. What has to match is the data set name inside the
                    // subreport definition.
                    e.DataSources.Add(new ReportDataSource("DataSetKeyboard", myItems[6]));
                }
                else if (e.ReportPath == "SubReportLettori")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetLettori", myItems[7]));
                }
                else if (e.ReportPath == "SubReportSirene")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetSirene", myItems[8]));
                }
                else if (e.ReportPath == "SubReportRadioChiavi")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetRadioChiavi", myItems[9]));
                }
                else if (e.ReportPath == "SubReportUtenti")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetUtenti", myItems[10]));
                }
                else if (e.ReportPath == "SubReportStazioniVigilanza")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetStazioniVigilanza", myItems[11]));
                }
                else if (e.ReportPath == "SubReportAutomatismi")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetAutomatismi", myItems[12]));
                }
                else if (e.ReportPath == "SubReportAutoinserimenti")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetAutoinserimenti", myItems[13]));
                }
                else if (e.ReportPath == "SubReportScenariAttivazione")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetScenariAttivazione", myItems[14]));
                }
                else if (e.ReportPath == "SubReportNexus")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetNexus", myItems[15]));
                }
                else if (e.ReportPath == "SubReportSensoriRivelatori")
                {
                    // This subreport receives five data sources from indices 16 to 20, one per
                    // data set name. All five are added every time the event fires for it, so each
                    // of those indices must be present even when only some data sets hold rows.
                    e.DataSources.Add(new ReportDataSource("DataSetMC200S", myItems[16]));
                    e.DataSources.Add(new ReportDataSource("DataSetMC300", myItems[17]));
                    e.DataSources.Add(new ReportDataSource("DataSetQDT200W", myItems[18]));
                    e.DataSources.Add(new ReportDataSource("DataSetQDT600W", myItems[19]));
                    e.DataSources.Add(new ReportDataSource("DataSetQIR200W", myItems[20]));
                }
                else if (e.ReportPath == "SubReportMacro")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetMacro", myItems[21]));
                }
                else if (e.ReportPath == "SubReportCauseAttivazioneSirene")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetCauseAttivazioneSirene", myItems[22]));
                }
                else if (e.ReportPath == "SubReportSireneRadio")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetSireneRadio", myItems[23]));
                }
                else if (e.ReportPath == "SubReportCauseAttivazioneSireneRadio")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetCauseAttivazioneSireneRadio", myItems[24]));
                }
                else if (e.ReportPath == "SubReportMacroLettori")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetMacroLettori", myItems[25]));
                }
                else if (e.ReportPath == "SubReportProfili")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetProfili", myItems[26]));
                }
                else if (e.ReportPath == "SubReportUscite")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetUscite", myItems[27]));
                }
                else if (e.ReportPath == "SubReportCauseAttivazioneUscite")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetCauseAttivazioneUscite", myItems[28]));
                }
                else if (e.ReportPath == "SubReportMacroRadioChiavi")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetMacroRadioChiavi", myItems[29]));
                }
                else if (e.ReportPath == "SubReportMacroNexusSMS")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetMacroNexusSMS", myItems[30]));
                }
                else if (e.ReportPath == "SubReportMacroNexusCallerID")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetMacroNexusCallerID", myItems[31]));
                }
                else if (e.ReportPath == "SubReportZoneFilari")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetZonaFilare", myItems[32]));
                }
                else if (e.ReportPath == "SubReportZoneFilariProperties")
                {
                    // This subreport is filtered per parent row, and each instance reads its own
                    // paramId. Values.First takes the first value, and int.Parse converts it with
                    // the current culture. For example, paramId "7" gives orderId 7. An empty
                    // value list makes First throw, and non-numeric text makes int.Parse throw
                    // FormatException; both are rethrown below.
                    int orderId = int.Parse(e.Parameters["paramId"].Values.First());
                    // The cast runs now and requires index 33 to be exactly a
                    // List<ZonaFilareProperties>; an ObservableCollection there would throw
                    // InvalidCastException. The where clause keeps the items whose EntityID equals
                    // orderId. With orderId 7, only properties with EntityID 7 reach this
                    // instance, and an id with no match gives an empty subreport. The filter
                    // itself is deferred and runs when the report reads the data source.
                    var subitems = (from o in (List<ZonaFilareProperties>)myItems[33] where o.EntityID == orderId select o);
                    e.DataSources.Add(new ReportDataSource("DataSetZoneFilariProperties", subitems)); 
                }
                else if (e.ReportPath == "SubReportZoneMemsRadio")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetZonaMemsRadio", myItems[34]));
                }
                else if (e.ReportPath == "SubReportZoneReedRadio")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetZoneReedRadio", myItems[35]));
                }
                else if (e.ReportPath == "SubReportZonePirRadio")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetZonePirRadio", myItems[36]));
                }
                else if (e.ReportPath == "SubReportZonePirMicrowRadio")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetZonePirMicrowRadio", myItems[37]));
                }
                else if (e.ReportPath == "SubReportNotificheVigilanzaDigital")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetNotificheVigilanzaDigital", myItems[38]));
                }
                else if (e.ReportPath == "SubReportNotificheUtenzaChiamate")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetNotificaUtenzaChiamate", myItems[39]));
                }
                else if (e.ReportPath == "SubReportNotificheUtenzaSMS")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetNotificheUtenzaSMS", myItems[40]));
                }
                else if (e.ReportPath == "SubReportParamCentraleGenerale")
                {
                    // Four subreports, SubReportParamCentraleGenerale, Comunicazione, Intrusione
                    // and Normativa, each receive index 41 under the same name DataSetCentrale. It
                    // is the same collection whose first item Stampa reads for the header.
                    e.DataSources.Add(new ReportDataSource("DataSetCentrale", myItems[41]));
                }
                else if (e.ReportPath == "SubReportParamCentraleComunicazione")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetCentrale", myItems[41]));
                }
                else if (e.ReportPath == "SubReportParamCentraleIntrusione")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetCentrale", myItems[41]));
                }
                else if (e.ReportPath == "SubReportParamCentraleNormativa")
                {
                    e.DataSources.Add(new ReportDataSource("DataSetCentrale", myItems[41]));
                }
                else if (e.ReportPath == "SubReportParamCentraleSirene")
                {
                    // The siren parameters come from their own entry at index 42 under
                    // DataSetCentraleSirene, not from the index 41 collection.
                    e.DataSources.Add(new ReportDataSource("DataSetCentraleSirene", myItems[42]));
                }
                else if (e.ReportPath == "SubReportAutoinserimentiEccezioni")
                {
                    // Under MainReport, this data set name is bound to index 43, while index 13
                    // feeds SubReportAutoinserimenti. Stampa__ binds the same data set name to
                    // index 13.
                    e.DataSources.Add(new ReportDataSource("DataSetAutoinserimentiEccezioni", myItems[43]));
                }
                else if (e.ReportPath == "SubReportAutomatismiEccezioni")
                {
                    // Index 44 is the highest index this handler reads, so SetSubDataSource alone
                    // needs at least 45 entries in myItems.
                    e.DataSources.Add(new ReportDataSource("DataSetAutomatismiEccezioni", myItems[44]));
                }
            }
            catch (System.Exception ex)
            {
                // Rethrows the exception unchanged. The method has no direct caller, so the
                // exception returns to the report processing that raised the event.
                throw;
            }
        }
        #endregion

        
    }
}
