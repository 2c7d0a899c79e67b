/*
 * Holds the panel's own settings, the SIA code of one event, and how the sirens signal each event
 * category, as plain serializable properties with no logic of their own. Many settings come as a
 * pair: a typed value and a string beside it ending in Str or Descr. No code here keeps the two
 * halves of a pair in step, so whatever sets one has to set the other. timeZoneInfo is left out of
 * XML, so a saved file carries only the two time zone strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>The panel's own parameters.</summary>
    public partial class Centrale : BaseEntity
    {
        public string serialNumber { get; set; }
        public string bossCode { get; set; }
        public string nomeCentrale { get; set; }
        public string timeZoneID { get; set; }
        public string timeZoneIDStr { get; set; }
        /// <summary>
        /// XmlSerializer skips this property, and it has no initializer, so it is null after
        /// loading until other code sets it from the time zone strings.
        /// </summary>
        [XmlIgnore]
        public TimeZoneInfo timeZoneInfo { get; set; }
        public LanguageList lingua1 { get; set; }
        public LanguageList lingua2 { get; set; }
        public LanguageList lingua3 { get; set; }
        public LanguageList lingua4 { get; set; }
        public string lingua1Str { get; set; }
        public string lingua2Str { get; set; }
        public string lingua3Str { get; set; }
        public string lingua4Str { get; set; }
        public int velocitaiBUS { get; set; }
        public string velocitaiBUSStr { get; set; }
        public int formatoData { get; set; }
        public string formatoDataStr { get; set; }
        public ModificaSelezione aggiungiCifreSelezione { get; set; }
        public string aggiungiCifreSelezioneStr { get; set; }
        public ModificaSelezione eliminaCifreSelezione { get; set; }
        public string eliminaCifreSelezioneStr { get; set; }
        public OVVIO_LAW_T ProcedureGrado3 { get; set; }
        public string ProcedureGrado3Str { get; set; }
        /// <summary>
        /// Starts as an empty list, not null, so categories can be added straight away, and a file
        /// without this element still leaves a usable list.
        /// </summary>
        public List<AttivazioneSireneCategoria> attivazioniSirene { get; set; } = new List<AttivazioneSireneCategoria>();
    }

    /// <summary>SIA code of a panel event.</summary>
    public partial class EventoSia : BaseEntity
    {
        public string codice { get; set; }
    }

    /// <summary>How the sirens signal one category of events: flashing, leds, tone and duration.</summary>
    public partial class AttivazioneSireneCategoria : BaseEntity
    {
        public TipoLampeggio tipoLampeggio { get; set; }
        public bool lampeggio { get; set; }
        public bool attivaLedRosso { get; set; }
        public bool attivaLedVerde { get; set; }
        public bool suono { get; set; }
        public int durataUM { get; set; }
        public int durata { get; set; }
        public TipoTonoAcustico tipoTono { get; set; }
        public string tipoLampeggioDescr { get; set; }
        public string tipoTonoDescr { get; set; }
        public string categoriaDescr { get; set; }
    }
}
