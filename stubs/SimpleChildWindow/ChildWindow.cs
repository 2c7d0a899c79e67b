// Stand-in for the child-window control library's ChildWindow: a dialog drawn as an overlay inside its window while IsOpen is true.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace MahApps.Metro.SimpleChildWindow
{
	/// <summary>
	/// Collapsed while closed; open, it covers the area it is placed in with a dimmed layer and
	/// shows Title and content in a box in the middle (Themes/Generic.xaml). Closing first raises
	/// Closing (no handler cancels it). Every change of IsOpen raises IsOpenChanged. With
	/// ShowCloseButton its close button (PART_Close) sets IsOpen to false.
	/// </summary>
	[TemplatePart(Name = "PART_Close", Type = typeof(Button))]
	public partial class ChildWindow : ContentControl
	{
		static ChildWindow()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ChildWindow), new FrameworkPropertyMetadata(typeof(ChildWindow)));
		}

		public ChildWindow()
		{
			Visibility = Visibility.Collapsed;
		}

		public static readonly DependencyProperty IsOpenProperty =
			DependencyProperty.Register("IsOpen", typeof(bool), typeof(ChildWindow),
				new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOpenChanged));

		public bool IsOpen
		{
			get { return (bool)GetValue(IsOpenProperty); }
			set { SetValue(IsOpenProperty, value); }
		}

		public static readonly DependencyProperty TitleProperty =
			DependencyProperty.Register("Title", typeof(string), typeof(ChildWindow), new PropertyMetadata(null));

		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public static readonly DependencyProperty ShowCloseButtonProperty =
			DependencyProperty.Register("ShowCloseButton", typeof(bool), typeof(ChildWindow), new PropertyMetadata(false));

		public bool ShowCloseButton
		{
			get { return (bool)GetValue(ShowCloseButtonProperty); }
			set { SetValue(ShowCloseButtonProperty, value); }
		}

		public static readonly RoutedEvent IsOpenChangedEvent =
			EventManager.RegisterRoutedEvent("IsOpenChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ChildWindow));

		public event RoutedEventHandler IsOpenChanged
		{
			add { AddHandler(IsOpenChangedEvent, value); }
			remove { RemoveHandler(IsOpenChangedEvent, value); }
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (GetTemplateChild("PART_Close") is Button close)
			{
				close.Click += (s, e) => IsOpen = false;
			}
		}

		/// <summary>Raised when the window is about to close.</summary>
		public event CancelEventHandler Closing;

		private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var child = (ChildWindow)d;
			if (!(bool)e.NewValue)
				child.Closing?.Invoke(child, new CancelEventArgs());
			child.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
			child.RaiseEvent(new RoutedEventArgs(IsOpenChangedEvent, child));
		}
	}
}
