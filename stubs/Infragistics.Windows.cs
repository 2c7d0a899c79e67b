// Stand-in for the helpers and namespaces of the third-party data grid library (the grid itself has a file of its own).
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows
{
	public static partial class Utilities
	{
		/// <summary>The nearest element of type (or, with allowSubclass, derived from it) from descendant up the visual tree, itself included; null if none.</summary>
		public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclass)
		{
			for (DependencyObject d = descendant; d != null; d = d is Visual ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d))
			{
				if (d.GetType() == type || (allowSubclass && type.IsInstanceOfType(d)))
					return d;
			}
			return null;
		}
	}
}

namespace Infragistics.Windows.Controls
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class ControlsNamespace { }
}

namespace Infragistics.Windows.Helpers
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class HelpersNamespace { }
}

namespace Infragistics.Windows.Editors
{
	/// <summary>An entry of a drop-down list: the text shown and the value behind it.</summary>
	public partial class ComboBoxDataItem
	{
		public string DisplayText { get; set; }
		public object Value { get; set; }
	}
}

namespace Infragistics.Windows.Editors.Events
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class EditorsEventsNamespace { }
}

namespace Infragistics.Collections
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class CollectionsNamespace { }
}

namespace Infragistics.Controls.Primitives
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class PrimitivesNamespace { }
}
