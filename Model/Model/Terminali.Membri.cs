namespace Model
{
    public partial class ZonaBase
    {
        /// <summary>EntityID of the device whose terminal terminalID the zone is wired to (0 on the panel); deviceType tells the device's kind.</summary>
        public int deviceID { get; set; }
    }
}
