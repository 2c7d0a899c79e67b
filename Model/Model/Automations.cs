using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>An automation: what it switches, and its triggers, one list a weekday.</summary>
    public partial class Automatismo : BaseEntity
    {
        /// <summary>One list of triggers a weekday. The constructor fills the seven, so that a
        /// deserialized file appends its own after them (the import then drops the first seven).</summary>
        public List<List<TriggerAutomatismo>> listaTrigger { get; set; } = SetteGiorni<TriggerAutomatismo>();
        public List<TriggerAutomatismo> listaTriggerAlternativi { get; set; } = new List<TriggerAutomatismo>();
        public List<Exception> eccezioni { get; set; } = new List<Exception>();

        internal static List<List<T>> SetteGiorni<T>()
        {
            var giorni = new List<List<T>>();
            for (int i = 0; i < 7; i++)
                giorni.Add(new List<T>());
            return giorni;
        }
    }

    /// <summary>An automatic arming of partitions, triggered per weekday.</summary>
    public partial class AutoArming : BaseEntity
    {
        public List<List<TriggerAutoinserimento>> listaTrigger { get; set; } = Automatismo.SetteGiorni<TriggerAutoinserimento>();
        public List<TriggerAutoinserimento> listaTriggerAlternativi { get; set; } = new List<TriggerAutoinserimento>();
        public List<Exception> eccezioni { get; set; } = new List<Exception>();
    }

    public partial class TriggerAutomatismo : BaseEntity
    {
        public DayOfWeek dayStart { get; set; }
        public int oraStart { get; set; }
        public int minutoStart { get; set; }
        public string automatismoDescr { get; set; }
        public string giornoString { get; set; }
        public string eccezioniDescr { get; set; }
    }

    public partial class TriggerAutoinserimento : BaseEntity
    {
        public DayOfWeek dayStart { get; set; }
        public int oraStart { get; set; }
        public int minutoStart { get; set; }
        public List<Partition> partitions { get; set; } = new List<Partition>();
        public string autoinserimentoDescr { get; set; }
        public string giornoString { get; set; }
        public string areeString { get; set; }
        public string eccezioniDescr { get; set; }
    }
}
