using System.Xml.Serialization;

namespace Model
{
    /// <summary>A notification the panel sends on an event.</summary>
    [XmlInclude(typeof(NotificaUtenzaChiamata))]
    [XmlInclude(typeof(NotificaUtenzaSMS))]
    [XmlInclude(typeof(NotificaUtenzaEmail))]
    [XmlInclude(typeof(NotificaUtenzaPush))]
    public partial class NotificaBase : BaseEntity
    {
    }

    /// <summary>A notification to a user.</summary>
    public partial class NotificaUtenza : NotificaBase
    {
        public string destinatario { get; set; }
    }

    public partial class NotificaUtenzaChiamata : NotificaUtenza { }
    public partial class NotificaUtenzaSMS : NotificaUtenza { }
    public partial class NotificaUtenzaEmail : NotificaUtenza { }
    public partial class NotificaUtenzaPush : NotificaUtenza { }

    /// <summary>A notification to a supervision station.</summary>
    public partial class NotificaVigilanza : NotificaBase
    {
    }

    /// <summary>A notification to a supervision station's digital receiver.</summary>
    public partial class NotificaVigilanzaDigital : NotificaVigilanza { }

    /// <summary>A supervision (monitoring) station.</summary>
    public partial class StazioneVigilanza : BaseEntity
    {
        public int tipoNotifica { get; set; }
        public TipoCifratura tipoChiaveCifraturaSIA_IP { get => _tipoChiave; set { _tipoChiave = value; OnPropertyChanged(); } }
        private TipoCifratura _tipoChiave;
        /// <summary>The station that takes over when this one is unreachable.</summary>
        [XmlIgnore] public StazioneVigilanza arcBackup { get; set; }
        public string tipoStazioneDescr { get; set; }
        public string tipoCriptazioneDescr { get; set; }
        public string stazioneBackupDescr { get; set; }
    }
}
