using System;

namespace Model
{
    /// <summary>Row of the Impostazioni table: language, theme, sign-in tokens and the schema script step reached.</summary>
    public partial class Impostazione
    {
        public int ID { get; set; }
        public LanguageList language { get; set; }
        public int temaUI { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string IdentityToken { get; set; }
        public int AccessTokenExpire { get; set; }
        public int RefreshTokenExpire { get; set; }
        public int IdentityTokenExpire { get; set; }
        public DateTime AccessTokenExpireDT { get; set; }
        public DateTime RefreshTokenExpireDT { get; set; }
        public DateTime IdentityTokenExpireDT { get; set; }
        public int versioneScript { get; set; }
        public DateTime dataUltimaModifica { get; set; }
    }

    /// <summary>A solution: one installation, a row of the Soluzioni table.</summary>
    public partial class Configuration : BaseEntity
    {
        public string versionFW { get; set; }
        public DateTime dataUltimaModifica { get; set; }
        public string pinCode { get; set; }
        public string usbPort { get; set; }
        public string serialeCentrale { get; set; }
        public PanelTypes panelType { get; set; }
        public string panelTypeDescr { get; set; }
        public string connectionType { get; set; }
        /// <summary>A template, which new solutions start from, rather than an installation.</summary>
        public bool isTemplate { get; set; }
        /// <summary>A template shipped with the program; an upgrade replaces these (DeleteOldTemplates).</summary>
        public bool predefinito { get; set; }
    }
}
