namespace ViewModel
{
    public partial class UserTabViewModel
    {
        public TastiereRadioViewModel tastiereRadioViewModel { get; } = new TastiereRadioViewModel();

        /// <summary>The panel firmware the solution is for, as the version-dependent devices check it (radio sirens from 1.3).</summary>
        public bool ver_1_1_0 => configuration?.versionFW == "1.1.0";
        public bool ver_1_2_0 => configuration?.versionFW == "1.2.0";
        public bool ver_1_3_0 => configuration?.versionFW?.StartsWith("1.3") == true;
    }
}
