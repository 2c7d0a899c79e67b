using System;

namespace Model
{
    /// <summary>One entry of the panel's event log, as the event-log grid and its report show it.</summary>
    public partial class LoggerRT
    {
        public int Id { get; set; }
        public DateTime TimeDate { get; set; }
        public string DescrizioneTipoEvento { get; set; }
        public string ValoreEvento { get; set; }
        public string DescrEntitaEvento { get; set; }
        public string DescrTipoSorgente { get; set; }
        public string DescrEntitaSorgente { get; set; }
        public string AgenteSorgente { get; set; }
        public string Ambito { get; set; }
    }
}
