// Stand-in for the third-party WPF data grid library: a plain data grid with the records, events and helpers the views call.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter.Events;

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

namespace Infragistics.Windows.DataPresenter
{
	/// <summary>
	/// Base of the data grids: shows DataSource (its items as rows, a column per property), with no
	/// row for adding items. Each row is a DataRecordCellArea.
	/// </summary>
	public partial class DataPresenterBase : DataGrid
	{
		public DataPresenterBase()
		{
			CanUserAddRows = false;
		}

		public static readonly DependencyProperty DataSourceProperty =
			DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
				new PropertyMetadata(null, (d, e) => ((DataPresenterBase)d).ItemsSource = (IEnumerable)e.NewValue));

		public IEnumerable DataSource
		{
			get { return (IEnumerable)GetValue(DataSourceProperty); }
			set { SetValue(DataSourceProperty, value); }
		}

		/// <summary>Raised before a column's filter list opens; this grid has no filter lists, so it is not raised.</summary>
		public event EventHandler<RecordFilterDropDownPopulatingEventArgs> RecordFilterDropDownPopulating;

		/// <summary>Raised when the selected rows change.</summary>
		public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			SelectedItemsChanged?.Invoke(this, new SelectedItemsChangedEventArgs());
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new DataRecordCellArea();
		}
	}

	public partial class XamDataGrid : DataPresenterBase { }

	/// <summary>The row of a record: the area holding its cells.</summary>
	public partial class DataRecordCellArea : DataGridRow { }

	/// <summary>A row of a grid.</summary>
	public partial class Record
	{
		public DataPresenterBase DataPresenter { get; set; }
	}

	/// <summary>A row that shows one item of the grid's DataSource.</summary>
	public partial class DataRecord : Record
	{
		public object DataItem { get; set; }
	}

	/// <summary>The element showing one cell; Value is the cell's value.</summary>
	public partial class CellValuePresenter : ContentControl
	{
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(object), typeof(CellValuePresenter),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public object Value
		{
			get { return GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
	}

	/// <summary>An entry of a column's filter list.</summary>
	public partial class FilterDropDownItem : Editors.ComboBoxDataItem { }
}

namespace Infragistics.Windows.DataPresenter.Events
{
	public partial class RecordFilterDropDownPopulatingEventArgs : EventArgs
	{
		public ObservableCollection<FilterDropDownItem> DropDownItems { get; } = new ObservableCollection<FilterDropDownItem>();
	}

	public partial class SelectedItemsChangedEventArgs : EventArgs { }
}
