/*
 * Carries one whole solution as flat lists, one per concrete type, so that it serializes and
 * stores plainly. UserTabViewModel.Carica merges related lists into one section collection, such
 * as the six zone lists or the five sensor lists. ToSoluzione splits those collections back into
 * these lists with OfType. Every list starts empty, so loading code reads any of them without a
 * null check. Only config and centrale have no default.
 */
using System.Collections.Generic;
using Model;

namespace ViewModel
{
    /// <summary>
    /// A whole solution as it goes in and out of a template file (.isln, a serialized
    /// List&lt;Soluzione&gt;) and of the database.
    /// </summary>
    public partial class Soluzione
    {
        /// <summary>
        /// Carica makes this the tab's configuration; nothing here sets it.
        /// </summary>
        public Configuration config { get; set; }
        public Centrale centrale { get; set; }
        /// <summary>
        /// No section holds these, so ToSoluzione copies them back from the solution as loaded.
        /// </summary>
        public List<EventoSia> eventiSia { get; set; } = new List<EventoSia>();
        /// <summary>
        /// ToSoluzione takes the panel's own list when there is a panel, and this loaded list
        /// otherwise.
        /// </summary>
        public List<AttivazioneSireneCategoria> attivazioniSirene { get; set; } = new List<AttivazioneSireneCategoria>();
        public List<Partition> aree { get; set; } = new List<Partition>();
        public List<Exception> eccezioni { get; set; } = new List<Exception>();
        /// <summary>
        /// The six zone lists become one ZonaBase collection on load and are split back by OfType
        /// on save.
        /// </summary>
        public List<ZonaFilare> zoneFilari { get; set; } = new List<ZonaFilare>();
        public List<ZonaReedRadio> zoneReed { get; set; } = new List<ZonaReedRadio>();
        public List<ZonaMemsRadio> zoneMems { get; set; } = new List<ZonaMemsRadio>();
        public List<ZonaPirRadio> zonePir { get; set; } = new List<ZonaPirRadio>();
        public List<ZonaPirMicrowaveRadio> zonePirMicro { get; set; } = new List<ZonaPirMicrowaveRadio>();
        public List<ZonaAntimaskRadio> zoneAntimaskRadio { get; set; } = new List<ZonaAntimaskRadio>();
        public List<Output> uscite { get; set; } = new List<Output>();
        public List<PanelUserProfile> profili { get; set; } = new List<PanelUserProfile>();
        public List<PanelUser> utenti { get; set; } = new List<PanelUser>();
        /// <summary>
        /// Supervision notifications and backup stations point here by EntityID;
        /// CaricaNotificheVigilanza links them after load.
        /// </summary>
        public List<StazioneVigilanza> stazioni { get; set; } = new List<StazioneVigilanza>();
        /// <summary>
        /// Calls, SMS, email and push notifications share this list; on load OfType splits them
        /// into four collections.
        /// </summary>
        public List<NotificaBase> notificheUtenza { get; set; } = new List<NotificaBase>();
        public List<LineaAttivazione> linee { get; set; } = new List<LineaAttivazione>();
        public List<ScenarioAttivazione> scenari { get; set; } = new List<ScenarioAttivazione>();
        public List<Automatismo> automatismi { get; set; } = new List<Automatismo>();
        public List<AutoArming> autoarmings { get; set; } = new List<AutoArming>();
        public List<Expansion> espansioni { get; set; } = new List<Expansion>();
        public List<Sirena> sirene { get; set; } = new List<Sirena>();
        public List<SirenaRadio> sireneRadio { get; set; } = new List<SirenaRadio>();
        public List<RadioReceiver> ricevitoriRadio { get; set; } = new List<RadioReceiver>();
        public List<Ripetitore> ripetitoriRadio { get; set; } = new List<Ripetitore>();
        public List<Radiochiave> radiochiavi { get; set; } = new List<Radiochiave>();
        /// <summary>
        /// ToSoluzione puts here every keyboard that is not a Keyboard; Keyboard ones go to
        /// tastiereComplete.
        /// </summary>
        public List<KeyboardBase> tastiere { get; set; } = new List<KeyboardBase>();
        public List<Keyboard> tastiereComplete { get; set; } = new List<Keyboard>();
        public List<Reader> lettori { get; set; } = new List<Reader>();
        public List<Nexus> nexus { get; set; } = new List<Nexus>();
        /// <summary>
        /// The five sensor lists become one collection on load, and the bus tiles pick each
        /// sensor's tile by the same types.
        /// </summary>
        public List<MC200S> sensoriMC200S { get; set; } = new List<MC200S>();
        public List<MC300> sensoriMC300 { get; set; } = new List<MC300>();
        public List<QDT600W> sensoriQDT600W { get; set; } = new List<QDT600W>();
        public List<QIR200W> sensoriQIR200W { get; set; } = new List<QIR200W>();
        public List<QDT200W> sensoriQDT200W { get; set; } = new List<QDT200W>();
    }
}
