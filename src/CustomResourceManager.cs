/*
 * Looks up strings in the View.Properties.ResourcesMelveto resources first and falls back to the
 * resources chosen by the constructor when that lookup returns null.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace View
{
	public class CustomResourceManager : ResourceManager
	{
		/// <summary>
		/// Always loaded from the assembly of Properties.Resources, regardless of the constructor's
		/// arguments.
		/// </summary>
		private ResourceManager res_melveto = new ResourceManager("View.Properties.ResourcesMelveto", typeof(Properties.Resources).Assembly);

		public CustomResourceManager(System.Type resourceSource) : base(resourceSource) { }

		public CustomResourceManager(string baseName, Assembly assembly) : base(baseName, assembly) { }

		public CustomResourceManager(string baseName, Assembly assembly, System.Type usingResourceSet) : base(baseName, assembly, usingResourceSet) { }

		public override string GetString(string name)
		{
			return res_melveto.GetString(name) ?? base.GetString(name);
		}

		public override string GetString(string name, CultureInfo culture)
		{
			// The culture is passed to both lookups, so the fallback applies per culture.
			return res_melveto.GetString(name, culture) ?? base.GetString(name, culture);
		}
	}
}
