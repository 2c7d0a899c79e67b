// Stand-in for the namespace of the third-party theme library, which the views import without using any of its types.
namespace MaterialDesignThemes.Wpf
{
	// This type only makes the namespace exist.
	internal static class MaterialDesignNamespace
	{
	}
}
