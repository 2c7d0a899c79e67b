// Stand-in for the device SDK's constants: serial-number prefixes (3 characters) and suffixes (2 characters) of the panel and its devices.
namespace TalmenexOvvioSDK
{
	/// <summary>
	/// A serial number is 14 characters: a 3-character model prefix, 9 digits and a 2-character
	/// suffix telling a bus device from a radio device. The values are this stand-in's own, but for
	/// those of the placeholder serials the views write (the R prefixes, the reader, expansion,
	/// communicator and radio siren prefixes, the bus suffix).
	/// </summary>
	public static partial class Constants
	{
		#region Suffixes
		public const string SUFFIX_BUSDEVICE = "32";
		public const string SUFFIX_RADIODEVICE = "35";
		#endregion Suffixes

		#region Panels
		public const string PREFIX_CENTRALEVIMAR25 = "040";
		public const string PREFIX_CENTRALEVIMAR65 = "041";
		public const string PREFIX_CENTRALEVIMAR125 = "042";
		public const string PREFIX_PANEL_25 = PREFIX_CENTRALEVIMAR25;
		public const string PREFIX_PANEL_65 = PREFIX_CENTRALEVIMAR65;
		public const string PREFIX_PANEL_125 = PREFIX_CENTRALEVIMAR125;
		#endregion Panels

		#region Bus devices
		public const string PREFIX_TASTIERABASE = "043";
		public const string PREFIX_TASTIERACOMPLETA = "044";
		public const string PREFIX_LETTOREDAFRUTTO = "2C3";
		public const string PREFIX_ESPANSIONE5IO = "2C6";
		public const string PREFIX_COMUNICATOREMOBILE = "2C5";
		public const string PREFIX_COMUNICATOREMOBILEBAT = "2CA";
		public const string PREFIX_HOTSPOTRADIO = "049";
		public const string PREFIX_SIRENA_PIEZO = "050";
		#endregion Bus devices

		#region Radio devices
		public const string PREFIX_RADIOREPEAT = "051";
		public const string PREFIX_RADIOCHIAVI = "R04";
		public const string PREFIX_MC200S = "R0A";
		public const string PREFIX_MC300 = "R03";
		public const string PREFIX_QDT200W = "055";
		public const string PREFIX_QDT600W = "056";
		public const string PREFIX_QIR200W = "057";
		public const string PREFIX_SIRENA_RADIO = "2C8";
		#endregion Radio devices
	}
}

namespace InimOvvioSDK
{
	/// <summary>The same constants under the SDK's other namespace, which two views import: the members they read.</summary>
	public static class Constants
	{
		public const string SUFFIX_BUSDEVICE = TalmenexOvvioSDK.Constants.SUFFIX_BUSDEVICE;
		public const string PREFIX_TASTIERABASE = TalmenexOvvioSDK.Constants.PREFIX_TASTIERABASE;
		public const string PREFIX_TASTIERACOMPLETA = TalmenexOvvioSDK.Constants.PREFIX_TASTIERACOMPLETA;
		public const string PREFIX_ESPANSIONE5IO = TalmenexOvvioSDK.Constants.PREFIX_ESPANSIONE5IO;
	}
}
