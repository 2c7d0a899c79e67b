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
        /// <summary>The station notified; its number goes to idStazione with it.</summary>
        [XmlIgnore] public StazioneVigilanza stazione { get => _stazione; set { _stazione = value; idStazione = value?.EntityID ?? 0; } }
        private StazioneVigilanza _stazione;
        /// <summary>The station's EntityID, which the file keeps in place of stazione.</summary>
        public int idStazione { get; set; }
        /// <summary>The station's name, as the station has it now.</summary>
        public override string Description { get => stazione?.Description ?? base.Description; set => base.Description = value; }
    }

    /// <summary>A notification to a supervision station's digital receiver.</summary>
    public partial class NotificaVigilanzaDigital : NotificaVigilanza { }

    /// <summary>A supervision (monitoring) station.</summary>
    public partial class StazioneVigilanza : BaseEntity
    {
        public TipoNotifica tipoNotifica { get; set; }
        public TipoCifratura tipoChiaveCifraturaSIA_IP { get => _tipoChiave; set { _tipoChiave = value; OnPropertyChanged(); } }
        private TipoCifratura _tipoChiave;
        /// <summary>The station that takes over when this one is unreachable; its number goes to idArcBackup with it.</summary>
        [XmlIgnore] public StazioneVigilanza arcBackup { get => _arcBackup; set { _arcBackup = value; idArcBackup = value?.EntityID ?? 0; } }
        private StazioneVigilanza _arcBackup;
        public string tipoStazioneDescr { get; set; }
        public string tipoCriptazioneDescr { get; set; }
        public string stazioneBackupDescr { get; set; }
    }
}
