/*
 * Acts as a one-shot trigger: assigning true to the attached property on a ScrollViewer scrolls it
 * to the top and immediately resets the value to false.
 */
using System.Windows;
using System.Windows.Controls;

namespace View
{
	/// <summary>
	/// Attached behavior that scrolls a ScrollViewer back to the top
	/// when AutoScrollToTop is set to true.
	/// </summary>
	public class ScrollViewerBehavior
	{
		#region Attached Property

		public static readonly DependencyProperty AutoScrollToTopProperty =
																DependencyProperty.RegisterAttached
																			   (name: "AutoScrollToTop",
																					 propertyType: typeof(bool),
																					 ownerType: typeof(ScrollViewerBehavior),
																					 defaultMetadata: new PropertyMetadata
																					 (
																						 defaultValue: false,
																						 propertyChangedCallback:
																						 ((o, e) => {
																							 // On any element that is not a ScrollViewer, the
																							 // value is stored but has no effect.
																							 var scrollViewer = o as ScrollViewer;
																							 if (scrollViewer == null)
																							 {
																								 return;
																							 }

																							 if ((bool)e.NewValue == true)
																							 {
																								 scrollViewer.ScrollToTop();
																								 // Resetting to false runs this callback again with a
																								 // false value, which does nothing. Without the
																								 // reset, a second assignment of true would raise no
																								 // change and would not scroll.
																								 SetAutoScrollToTop(o, false);    // notify o that this work has been finished
																							 }
																						 })
																					 )
																			   );

		/// <summary>
		/// The static Get and Set pair lets XAML and code use the property as
		/// ScrollViewerBehavior.AutoScrollToTop on any DependencyObject.
		/// </summary>
		public static bool GetAutoScrollToTop(DependencyObject obj)
		{
			return (bool)obj.GetValue(AutoScrollToTopProperty);
		}

		public static void SetAutoScrollToTop(DependencyObject obj, bool value)
		{
			obj.SetValue(AutoScrollToTopProperty, value);
		}

		#endregion Attached Property
	}


}
