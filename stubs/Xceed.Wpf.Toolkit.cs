// Stand-in for the busy indicator and the integer and decimal up-down boxes of the third-party control toolkit.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
	/// <summary>Shows its content.</summary>
	public partial class BusyIndicator : ContentControl { }

	/// <summary>
	/// The logic of the two up-down boxes: a number of type T typed in a box or stepped by Increment
	/// (1 unless set) with its two buttons (PART_Up, PART_Down in Themes/Generic.xaml), kept between
	/// Minimum and Maximum (the limits of T unless set). Each change raises ValueChanged. The sums are
	/// worked out as double, which is exact for int.
	/// </summary>
	[TemplatePart(Name = "PART_Up", Type = typeof(ButtonBase))]
	[TemplatePart(Name = "PART_Down", Type = typeof(ButtonBase))]
	public abstract partial class NumericUpDown<T> : Control where T : struct, IConvertible
	{
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(T?), typeof(NumericUpDown<T>),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

		public T? Value
		{
			get { return (T?)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		public static readonly DependencyProperty MinimumProperty =
			DependencyProperty.Register("Minimum", typeof(T), typeof(NumericUpDown<T>), new PropertyMetadata(default(T), OnLimitChanged));

		public T Minimum
		{
			get { return (T)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		public static readonly DependencyProperty MaximumProperty =
			DependencyProperty.Register("Maximum", typeof(T), typeof(NumericUpDown<T>), new PropertyMetadata(default(T), OnLimitChanged));

		public T Maximum
		{
			get { return (T)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		public static readonly DependencyProperty IncrementProperty =
			DependencyProperty.Register("Increment", typeof(T?), typeof(NumericUpDown<T>), new PropertyMetadata(null));

		/// <summary>The step of the two buttons.</summary>
		public T? Increment
		{
			get { return (T?)GetValue(IncrementProperty); }
			set { SetValue(IncrementProperty, value); }
		}

		public static readonly RoutedEvent ValueChangedEvent =
			EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(NumericUpDown<T>));

		public event RoutedPropertyChangedEventHandler<object> ValueChanged
		{
			add { AddHandler(ValueChangedEvent, value); }
			remove { RemoveHandler(ValueChangedEvent, value); }
		}

		/// <summary>For the static constructor of a subclass: its own look and the defaults of Minimum, Maximum and Increment.</summary>
		protected static void OverrideDefaults(Type owner, T minimum, T maximum, T increment)
		{
			DefaultStyleKeyProperty.OverrideMetadata(owner, new FrameworkPropertyMetadata(owner));
			MinimumProperty.OverrideMetadata(owner, new PropertyMetadata(minimum));
			MaximumProperty.OverrideMetadata(owner, new PropertyMetadata(maximum));
			IncrementProperty.OverrideMetadata(owner, new PropertyMetadata((T?)increment));
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			if (GetTemplateChild("PART_Up") is ButtonBase up)
				up.Click += (s, e) => Step(+1);
			if (GetTemplateChild("PART_Down") is ButtonBase down)
				down.Click += (s, e) => Step(-1);
		}

		/// <summary>Moves Value one Increment up (+1) or down (-1); with no Value, starts from 0 kept between Minimum and Maximum.</summary>
		private void Step(int direction)
		{
			Value = Clamp(Value.HasValue ? ToDouble(Value.Value) + direction * ToDouble(Increment ?? FromDouble(1)) : 0);
		}

		private static object CoerceValue(DependencyObject d, object value)
		{
			return value == null ? null : (object)((NumericUpDown<T>)d).Clamp(ToDouble((T)value));
		}

		private T Clamp(double value)
		{
			return FromDouble(Math.Max(ToDouble(Minimum), Math.Min(ToDouble(Maximum), value)));
		}

		private static double ToDouble(T value)
		{
			return value.ToDouble(CultureInfo.InvariantCulture);
		}

		private static T FromDouble(double value)
		{
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		private static void OnLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			d.CoerceValue(ValueProperty);
		}

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((UIElement)d).RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
		}
	}

	/// <summary>A whole number in a box with up and down buttons (see NumericUpDown).</summary>
	public partial class IntegerUpDown : NumericUpDown<int>
	{
		static IntegerUpDown()
		{
			OverrideDefaults(typeof(IntegerUpDown), int.MinValue, int.MaxValue, 1);
		}
	}

	/// <summary>A decimal number in a box with up and down buttons (see NumericUpDown).</summary>
	public partial class DoubleUpDown : NumericUpDown<double>
	{
		static DoubleUpDown()
		{
			OverrideDefaults(typeof(DoubleUpDown), double.MinValue, double.MaxValue, 1d);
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
