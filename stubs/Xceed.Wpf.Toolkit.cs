// Stand-in for the busy indicator of the third-party WPF toolkit: an overlay shown over the content while IsBusy is true.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
	/// <summary>
	/// Shows its content; while IsBusy is true an overlay with BusyContent covers it (Themes/Generic.xaml).
	/// </summary>
	public class BusyIndicator : ContentControl
	{
		static BusyIndicator()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(BusyIndicator), new FrameworkPropertyMetadata(typeof(BusyIndicator)));
		}

		public static readonly DependencyProperty IsBusyProperty =
			DependencyProperty.Register("IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));

		public bool IsBusy
		{
			get { return (bool)GetValue(IsBusyProperty); }
			set { SetValue(IsBusyProperty, value); }
		}

		public static readonly DependencyProperty BusyContentProperty =
			DependencyProperty.Register("BusyContent", typeof(object), typeof(BusyIndicator), new PropertyMetadata(null));

		public object BusyContent
		{
			get { return GetValue(BusyContentProperty); }
			set { SetValue(BusyContentProperty, value); }
		}
	}
}
