// Stand-in for the busy indicator and the integer and decimal up-down boxes of the third-party WPF toolkit.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
	/// <summary>
	/// Shows its content; while IsBusy is true an overlay with BusyContent covers it (Themes/Generic.xaml).
	/// </summary>
	public partial class BusyIndicator : ContentControl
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
	/// <summary>
	/// A whole number typed in a box or stepped by Increment (1 unless set) with its two buttons (PART_Up, PART_Down in
	/// Themes/Generic.xaml), kept between Minimum and Maximum. Each change raises ValueChanged.
	/// </summary>
	[TemplatePart(Name = "PART_Up", Type = typeof(ButtonBase))]
	[TemplatePart(Name = "PART_Down", Type = typeof(ButtonBase))]
	public partial class IntegerUpDown : Control
	{
		static IntegerUpDown()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(IntegerUpDown), new FrameworkPropertyMetadata(typeof(IntegerUpDown)));
		}

		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(int?), typeof(IntegerUpDown),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

		public int? Value
		{
			get { return (int?)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		public static readonly DependencyProperty MinimumProperty =
			DependencyProperty.Register("Minimum", typeof(int), typeof(IntegerUpDown), new PropertyMetadata(int.MinValue, OnLimitChanged));

		public int Minimum
		{
			get { return (int)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		public static readonly DependencyProperty MaximumProperty =
			DependencyProperty.Register("Maximum", typeof(int), typeof(IntegerUpDown), new PropertyMetadata(int.MaxValue, OnLimitChanged));

		public int Maximum
		{
			get { return (int)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		public static readonly DependencyProperty IncrementProperty =
			DependencyProperty.Register("Increment", typeof(int?), typeof(IntegerUpDown), new PropertyMetadata(1));

		/// <summary>The step of the two buttons.</summary>
		public int? Increment
		{
			get { return (int?)GetValue(IncrementProperty); }
			set { SetValue(IncrementProperty, value); }
		}

		public static readonly RoutedEvent ValueChangedEvent =
			EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(IntegerUpDown));

		public event RoutedPropertyChangedEventHandler<object> ValueChanged
		{
			add { AddHandler(ValueChangedEvent, value); }
			remove { RemoveHandler(ValueChangedEvent, value); }
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (GetTemplateChild("PART_Up") is ButtonBase up)
				up.Click += (s, e) => Value = Value.HasValue ? (int)Math.Min((long)Value.Value + (Increment ?? 1), Maximum) : Math.Max(Minimum, 0);
			if (GetTemplateChild("PART_Down") is ButtonBase down)
				down.Click += (s, e) => Value = Value.HasValue ? (int)Math.Max((long)Value.Value - (Increment ?? 1), Minimum) : Math.Min(Maximum, 0);
		}

		private static object CoerceValue(DependencyObject d, object value)
		{
			var box = (IntegerUpDown)d;
			return value == null ? null : (object)Math.Max(box.Minimum, Math.Min(box.Maximum, (int)value));
		}

		private static void OnLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			d.CoerceValue(ValueProperty);
		}

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((IntegerUpDown)d).RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
		}
	}

	/// <summary>
	/// A decimal number typed in a box or stepped by Increment (1 unless set) with its two buttons
	/// (PART_Up, PART_Down in Themes/Generic.xaml), kept between Minimum and Maximum. Each change
	/// raises ValueChanged.
	/// </summary>
	[TemplatePart(Name = "PART_Up", Type = typeof(ButtonBase))]
	[TemplatePart(Name = "PART_Down", Type = typeof(ButtonBase))]
	public partial class DoubleUpDown : Control
	{
		static DoubleUpDown()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DoubleUpDown), new FrameworkPropertyMetadata(typeof(DoubleUpDown)));
		}

		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(double?), typeof(DoubleUpDown),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

		public double? Value
		{
			get { return (double?)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		public static readonly DependencyProperty MinimumProperty =
			DependencyProperty.Register("Minimum", typeof(double), typeof(DoubleUpDown), new PropertyMetadata(double.MinValue, OnLimitChanged));

		public double Minimum
		{
			get { return (double)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		public static readonly DependencyProperty MaximumProperty =
			DependencyProperty.Register("Maximum", typeof(double), typeof(DoubleUpDown), new PropertyMetadata(double.MaxValue, OnLimitChanged));

		public double Maximum
		{
			get { return (double)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		public static readonly DependencyProperty IncrementProperty =
			DependencyProperty.Register("Increment", typeof(double?), typeof(DoubleUpDown), new PropertyMetadata(1d));

		/// <summary>The step of the two buttons.</summary>
		public double? Increment
		{
			get { return (double?)GetValue(IncrementProperty); }
			set { SetValue(IncrementProperty, value); }
		}

		public static readonly RoutedEvent ValueChangedEvent =
			EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(DoubleUpDown));

		public event RoutedPropertyChangedEventHandler<object> ValueChanged
		{
			add { AddHandler(ValueChangedEvent, value); }
			remove { RemoveHandler(ValueChangedEvent, value); }
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (GetTemplateChild("PART_Up") is ButtonBase up)
				up.Click += (s, e) => Value = Value.HasValue ? Value + (Increment ?? 1) : Math.Max(Minimum, 0);
			if (GetTemplateChild("PART_Down") is ButtonBase down)
				down.Click += (s, e) => Value = Value.HasValue ? Value - (Increment ?? 1) : Math.Min(Maximum, 0);
		}

		private static object CoerceValue(DependencyObject d, object value)
		{
			var box = (DoubleUpDown)d;
			return value == null ? null : (object)Math.Max(box.Minimum, Math.Min(box.Maximum, (double)value));
		}

		private static void OnLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			d.CoerceValue(ValueProperty);
		}

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((DoubleUpDown)d).RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
		}
	}
}

namespace Xceed.Wpf.Toolkit.Primitives
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class PrimitivesNamespace { }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid.Editors
{
	// The views import this namespace without using any of its types; this type only makes the namespace exist.
	internal static class EditorsNamespace { }
}
