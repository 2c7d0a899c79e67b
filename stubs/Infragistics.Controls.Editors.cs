// Stand-in for the third-party range slider: a track with draggable thumbs, each holding a Value between MinValue and MaxValue.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Editors")]

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// A horizontal track holding its Thumbs; each thumb sits at its Value and dragging it changes
	/// the Value, kept between MinValue and MaxValue (no view sets another range).
	/// </summary>
	[ContentProperty("Thumbs")]
	public partial class XamNumericRangeSlider : Panel
	{
		private const double TrackHeight = 4;
		/// <summary>
		/// In this stub the range is fixed at 0 to 100 as internal constants; in Infragistics,
		/// MinValue and MaxValue are settable properties of the slider.
		/// </summary>
		internal const double MinValue = 0, MaxValue = 100;

		public XamNumericRangeSlider()
		{
			MinHeight = 24;
			Background = Brushes.Transparent;
			Thumbs.CollectionChanged += Thumbs_CollectionChanged;
		}

		public ObservableCollection<XamSliderNumericThumb> Thumbs { get; } = new ObservableCollection<XamSliderNumericThumb>();

		private void Thumbs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			foreach (XamSliderNumericThumb thumb in e.OldItems ?? new XamSliderNumericThumb[0])
			{
				Children.Remove(thumb);
				thumb.Owner = null;
			}
			foreach (XamSliderNumericThumb thumb in e.NewItems ?? new XamSliderNumericThumb[0])
			{
				thumb.Owner = this;
				Children.Add(thumb);
				thumb.CoerceValue(XamSliderNumericThumb.ValueProperty);
			}
			InvalidateArrange();
		}

		/// <summary>The width of track one unit of value takes.</summary>
		internal double PixelsPerUnit
		{
			get { return Math.Max(0, ActualWidth - XamSliderNumericThumb.ThumbWidth) / (MaxValue - MinValue); }
		}

		protected override Size MeasureOverride(Size availableSize)
		{
			double height = MinHeight;
			foreach (UIElement child in Children)
			{
				child.Measure(availableSize);
				height = Math.Max(height, child.DesiredSize.Height);
			}
			return new Size(double.IsInfinity(availableSize.Width) ? 100 : availableSize.Width, height);
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			double usable = Math.Max(0, finalSize.Width - XamSliderNumericThumb.ThumbWidth);
			foreach (XamSliderNumericThumb thumb in Thumbs)
			{
				double x = (thumb.Value - MinValue) / (MaxValue - MinValue) * usable;
				thumb.Arrange(new Rect(x, 0, XamSliderNumericThumb.ThumbWidth, finalSize.Height));
			}
			return finalSize;
		}

		protected override void OnRender(DrawingContext dc)
		{
			base.OnRender(dc);
			dc.DrawRectangle(SystemColors.ControlDarkBrush, null,
				new Rect(XamSliderNumericThumb.ThumbWidth / 2, (ActualHeight - TrackHeight) / 2,
					Math.Max(0, ActualWidth - XamSliderNumericThumb.ThumbWidth), TrackHeight));
		}
	}

	/// <summary>A thumb of the range slider; dragging it moves its Value.</summary>
	public partial class XamSliderNumericThumb : Thumb
	{
		internal const double ThumbWidth = 10;

		public XamSliderNumericThumb()
		{
			Width = ThumbWidth;
			DragDelta += (s, e) =>
			{
				if (Owner != null && Owner.PixelsPerUnit > 0)
					Value += e.HorizontalChange / Owner.PixelsPerUnit;
			};
		}

		internal XamNumericRangeSlider Owner { get; set; }

		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(double), typeof(XamSliderNumericThumb),
				new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
					(d, e) => ((XamSliderNumericThumb)d).Owner?.InvalidateArrange(), CoerceValueCallback));

		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		private static object CoerceValueCallback(DependencyObject d, object value)
		{
			XamNumericRangeSlider owner = ((XamSliderNumericThumb)d).Owner;
			return owner == null ? value : Math.Max(XamNumericRangeSlider.MinValue, Math.Min(XamNumericRangeSlider.MaxValue, (double)value));
		}
	}
}
