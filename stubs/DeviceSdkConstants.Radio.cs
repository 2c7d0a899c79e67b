// Stand-in for the device SDK's serial prefix of the radio keyboard.
namespace TalmenexOvvioSDK
{
	public static partial class Constants
	{
		public const string PREFIX_TASTIERARADIO = "059";
	}
}
