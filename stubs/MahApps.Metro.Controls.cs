// Stand-in for the window, flyout and header controls of the third-party window-chrome library: a plain window whose flyouts slide over its content.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace MahApps.Metro.Controls
{
	/// <summary>
	/// A plain Window whose template lays its Flyouts over the content (Themes/Generic.xaml).
	/// </summary>
	public partial class MetroWindow : Window
	{
		static MetroWindow()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MetroWindow), new FrameworkPropertyMetadata(typeof(MetroWindow)));
		}

		public static readonly DependencyProperty FlyoutsProperty =
			DependencyProperty.Register("Flyouts", typeof(FlyoutsControl), typeof(MetroWindow), new PropertyMetadata(null));

		public FlyoutsControl Flyouts
		{
			get { return (FlyoutsControl)GetValue(FlyoutsProperty); }
			set { SetValue(FlyoutsProperty, value); }
		}
	}

	/// <summary>
	/// Holds the window's flyouts, one on top of the other.
	/// </summary>
	public partial class FlyoutsControl : ItemsControl
	{
		static FlyoutsControl()
		{
			ItemsPanelProperty.OverrideMetadata(typeof(FlyoutsControl),
				new FrameworkPropertyMetadata(new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Grid)))));
		}
	}

	/// <summary>
	/// The side of the window a flyout sits on.
	/// </summary>
	public enum Position
	{
		Left,
		Top,
		Right,
		Bottom
	}

	/// <summary>
	/// A panel on one side of the window. Closed it is Hidden, open it is Visible; its close
	/// button (PART_Close in the template) sets IsOpen to false.
	/// </summary>
	[TemplatePart(Name = "PART_Close", Type = typeof(Button))]
	public partial class Flyout : ContentControl
	{
		static Flyout()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Flyout), new FrameworkPropertyMetadata(typeof(Flyout)));
		}

		public Flyout()
		{
			Visibility = Visibility.Hidden;
			ApplyPosition(Position);
		}

		public static readonly DependencyProperty IsOpenProperty =
			DependencyProperty.Register("IsOpen", typeof(bool), typeof(Flyout),
				new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOpenChanged));

		public bool IsOpen
		{
			get { return (bool)GetValue(IsOpenProperty); }
			set { SetValue(IsOpenProperty, value); }
		}

		public static readonly DependencyProperty HeaderProperty =
			DependencyProperty.Register("Header", typeof(object), typeof(Flyout), new PropertyMetadata(null));

		public object Header
		{
			get { return GetValue(HeaderProperty); }
			set { SetValue(HeaderProperty, value); }
		}

		public static readonly DependencyProperty PositionProperty =
			DependencyProperty.Register("Position", typeof(Position), typeof(Flyout), new PropertyMetadata(Position.Left, OnPositionChanged));

		public Position Position
		{
			get { return (Position)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}

		private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((Flyout)d).Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Hidden;
		}

		private static void OnPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((Flyout)d).ApplyPosition((Position)e.NewValue);
		}

		private void ApplyPosition(Position position)
		{
			HorizontalAlignment = position == Position.Left ? HorizontalAlignment.Left
				: position == Position.Right ? HorizontalAlignment.Right : HorizontalAlignment.Stretch;
			VerticalAlignment = position == Position.Top ? VerticalAlignment.Top
				: position == Position.Bottom ? VerticalAlignment.Bottom : VerticalAlignment.Stretch;
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (GetTemplateChild("PART_Close") is Button close)
			{
				close.Click += (s, e) => IsOpen = false;
			}
		}
	}
}

namespace MahApps.Metro.Controls
{
	/// <summary>A header above its content, drawn as a plain group box.</summary>
	public partial class MetroHeader : GroupBox
	{
	}
}

namespace MahApps.Metro.IconPacks
{
	// The views import this namespace without using any of its types; this type only makes the
	// namespace exist.
	internal static class IconPacksNamespace
	{
	}
}

namespace MahApps.Metro.Controls.Dialogs
{
	// The view imports this namespace without using any of its types; this type only makes the
	// namespace exist.
	internal static class DialogsNamespace
	{
	}
}
