namespace ViewModel
{
    public partial class MainWindowViewModel
    {
        /// <summary>The descriptions new devices take, followed by their index.</summary>
        public DefValues defValues { get; } = new DefValues();
    }

    /// <summary>Default descriptions of new devices, one per kind.</summary>
    public class DefValues
    {
        public string Tastiera { get; set; } = "Tastiera";
        public string Lettore { get; set; } = "Lettore";
        public string EspansioneFilare { get; set; } = "Espansione";
        public string Comunicatore { get; set; } = "Comunicatore";
        public string SensoreRadio { get; set; } = "Sensore radio";
        public string Sirena { get; set; } = "Sirena";
        public string SirenaRadio { get; set; } = "Sirena radio";
        public string RicevitoreRadio { get; set; } = "Ricevitore radio";
    }
}
