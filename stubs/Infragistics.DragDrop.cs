// Stand-in for the third-party drag-and-drop manager: elements marked as drag sources are dragged with System.Windows.DragDrop onto elements marked as drop targets, and the source raises DragOver and Drop.
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.DragDrop")]

namespace Infragistics.DragDrop
{
	/// <summary>The attached properties that make an element a drag source or a drop target.</summary>
	public static partial class DragDropManager
	{
		private const string DataFormat = "Infragistics.DragDrop.DragSource";

		public static readonly DependencyProperty DragSourceProperty =
			DependencyProperty.RegisterAttached("DragSource", typeof(DragSource), typeof(DragDropManager),
				new PropertyMetadata(null, OnDragSourceChanged));

		public static DragSource GetDragSource(DependencyObject element)
		{
			return (DragSource)element.GetValue(DragSourceProperty);
		}

		public static void SetDragSource(DependencyObject element, DragSource value)
		{
			element.SetValue(DragSourceProperty, value);
		}

		public static readonly DependencyProperty DropTargetProperty =
			DependencyProperty.RegisterAttached("DropTarget", typeof(DropTarget), typeof(DragDropManager),
				new PropertyMetadata(null, OnDropTargetChanged));

		public static DropTarget GetDropTarget(DependencyObject element)
		{
			return (DropTarget)element.GetValue(DropTargetProperty);
		}

		public static void SetDropTarget(DependencyObject element, DropTarget value)
		{
			element.SetValue(DropTargetProperty, value);
		}

		private static readonly DependencyProperty DragStartProperty =
			DependencyProperty.RegisterAttached("DragStart", typeof(Point?), typeof(DragDropManager), new PropertyMetadata(null));

		private static void OnDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var element = d as UIElement;
			if (element == null)
				return;
			element.PreviewMouseLeftButtonDown -= Source_PreviewMouseLeftButtonDown;
			element.PreviewMouseMove -= Source_PreviewMouseMove;
			if (e.NewValue != null)
			{
				element.PreviewMouseLeftButtonDown += Source_PreviewMouseLeftButtonDown;
				element.PreviewMouseMove += Source_PreviewMouseMove;
			}
		}

		private static void Source_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			var element = (UIElement)sender;
			element.SetValue(DragStartProperty, e.GetPosition(element));
		}

		/// <summary>Past the system's drag distance with the button held, starts dragging the source element.</summary>
		private static void Source_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			var element = (UIElement)sender;
			var start = (Point?)element.GetValue(DragStartProperty);
			DragSource source = GetDragSource(element);
			if (e.LeftButton != MouseButtonState.Pressed || start == null || source == null || !source.IsDraggable)
				return;
			Vector moved = e.GetPosition(element) - start.Value;
			if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance
				&& Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
				return;
			element.ClearValue(DragStartProperty);
			var data = new DataObject(DataFormat, new DragInfo(source, element));
			System.Windows.DragDrop.DoDragDrop(element, data, DragDropEffects.Move);
		}

		private static void OnDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var element = d as UIElement;
			if (element == null)
				return;
			element.DragOver -= Target_DragOverOrDrop;
			element.Drop -= Target_DragOverOrDrop;
			var target = e.NewValue as DropTarget;
			element.AllowDrop = target != null;
			if (target != null)
			{
				element.DragOver += Target_DragOverOrDrop;
				element.Drop += Target_DragOverOrDrop;
			}
		}

		private static DragInfo GetInfo(DragEventArgs e)
		{
			return e.Data.GetDataPresent(DataFormat) ? e.Data.GetData(DataFormat) as DragInfo : null;
		}

		/// <summary>
		/// Over a drop target, takes the drag as a move and tells the source: DragOver while the dragged
		/// element moves over the target, Drop when it is dropped on it.
		/// </summary>
		private static void Target_DragOverOrDrop(object sender, DragEventArgs e)
		{
			var element = (UIElement)sender;
			DragInfo info = GetInfo(e);
			DropTarget target = GetDropTarget(element);
			if (info == null || target == null || !target.IsDropTarget)
				return;
			e.Handled = true;
			if (e.RoutedEvent == UIElement.DropEvent)
			{
				info.Source.RaiseDrop(new DropEventArgs { DragSource = info.Element, DropTarget = element });
			}
			else
			{
				e.Effects = DragDropEffects.Move;
				info.Source.RaiseDragOver(new DragDropMoveEventArgs { DragSource = info.Element, DropTarget = element });
			}
		}

		/// <summary>What is being dragged: the source settings and the element they are set on.</summary>
		private sealed class DragInfo
		{
			public DragInfo(DragSource source, UIElement element)
			{
				Source = source;
				Element = element;
			}

			public DragSource Source { get; }
			public UIElement Element { get; }
		}
	}

	/// <summary>Makes an element draggable; raises DragOver while it is over a drop target and Drop when dropped on one.</summary>
	public partial class DragSource : DependencyObject
	{
		public static readonly DependencyProperty IsDraggableProperty =
			DependencyProperty.Register("IsDraggable", typeof(bool), typeof(DragSource), new PropertyMetadata(false));

		public bool IsDraggable
		{
			get { return (bool)GetValue(IsDraggableProperty); }
			set { SetValue(IsDraggableProperty, value); }
		}

		public event EventHandler<DragDropMoveEventArgs> DragOver;

		public event EventHandler<DropEventArgs> Drop;

		internal void RaiseDragOver(DragDropMoveEventArgs e)
		{
			DragOver?.Invoke(this, e);
		}

		internal void RaiseDrop(DropEventArgs e)
		{
			Drop?.Invoke(this, e);
		}
	}

	/// <summary>Makes an element accept drops of drag sources.</summary>
	public partial class DropTarget : DependencyObject
	{
		public static readonly DependencyProperty IsDropTargetProperty =
			DependencyProperty.Register("IsDropTarget", typeof(bool), typeof(DropTarget), new PropertyMetadata(false));

		public bool IsDropTarget
		{
			get { return (bool)GetValue(IsDropTargetProperty); }
			set { SetValue(IsDropTargetProperty, value); }
		}
	}

	/// <summary>The element dragged (DragSource) and the element under it (DropTarget).</summary>
	public partial class DragDropEventArgs : EventArgs
	{
		public UIElement DragSource { get; set; }
		public UIElement DropTarget { get; set; }
	}

	/// <summary>Raised while the dragged element moves over a drop target.</summary>
	public partial class DragDropMoveEventArgs : DragDropEventArgs { }

	/// <summary>Raised when the dragged element is dropped on a drop target.</summary>
	public partial class DropEventArgs : DragDropMoveEventArgs { }
}
