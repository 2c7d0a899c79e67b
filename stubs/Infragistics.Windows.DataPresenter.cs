// Stand-in for the third-party data grid: a plain DataGrid whose rows are records of DataSource and whose columns are the fields of its FieldLayouts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
	/// <summary>
	/// Base of the data grids. Each item of DataSource becomes a DataRecord (the row's DataContext,
	/// shown by a DataRecordCellArea); each field of the first FieldLayout becomes a column whose
	/// cells are CellValuePresenters bound to the item's property named by the field. Without
	/// FieldLayouts a layout is made from the first item's properties.
	/// </summary>
	public partial class DataPresenterBase : DataGrid
	{
		private readonly Dictionary<Field, DataGridColumn> _columns = new Dictionary<Field, DataGridColumn>();
		private readonly HashSet<Action> _pending = new HashSet<Action>();
		private INotifyCollectionChanged _observedSource;

		public DataPresenterBase()
		{
			CanUserAddRows = false;
			AutoGenerateColumns = false;
			ItemsSource = Records;
			FieldLayouts.CollectionChanged += (s, e) =>
			{
				foreach (FieldLayout layout in e.NewItems ?? new FieldLayout[0])
					layout.Changed += (ls, le) => RunOnce(UpdateColumns);
				RunOnce(UpdateColumns);
			};
			Loaded += (s, e) => InitializeLayouts();
			AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler((s, e) => RunOnce(RaiseRecordsInViewChanged)));
		}

		/// <summary>
		/// Runs action once at Loaded priority, however often it is asked for before then (delegates of
		/// the same method on the same grid are equal, so each method is queued at most once).
		/// </summary>
		private void RunOnce(Action action)
		{
			if (!_pending.Add(action))
				return;
			Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
			{
				_pending.Remove(action);
				action();
			}));
		}

		#region DataSource and records

		public static readonly DependencyProperty DataSourceProperty =
			DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
				new PropertyMetadata(null, (d, e) => ((DataPresenterBase)d).OnDataSourceChanged()));

		public IEnumerable DataSource
		{
			get { return (IEnumerable)GetValue(DataSourceProperty); }
			set { SetValue(DataSourceProperty, value); }
		}

		/// <summary>The records, one per item of DataSource, in its order.</summary>
		public RecordCollection Records { get; } = new RecordCollection();

		private void OnDataSourceChanged()
		{
			if (_observedSource != null)
				_observedSource.CollectionChanged -= DataSource_CollectionChanged;
			_observedSource = DataSource as INotifyCollectionChanged;
			if (_observedSource != null)
				_observedSource.CollectionChanged += DataSource_CollectionChanged;
			SyncRecords();
			if (IsLoaded)
				InitializeLayouts();
		}

		private void DataSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			SyncRecords();
			if (IsLoaded)
				InitializeLayouts();
		}

		/// <summary>Brings Records in line with DataSource, keeping the record (and its selection) of each item still there.</summary>
		private void SyncRecords()
		{
			var existing = new Dictionary<object, DataRecord>();
			foreach (DataRecord record in Records.OfType<DataRecord>())
				if (record.DataItem != null && !existing.ContainsKey(record.DataItem))
					existing.Add(record.DataItem, record);

			var wanted = new List<DataRecord>();
			var created = new List<DataRecord>();
			foreach (object item in DataSource ?? new object[0])
			{
				DataRecord record;
				if (item == null || !existing.TryGetValue(item, out record))
				{
					record = new DataRecord { DataItem = item, DataPresenter = this };
					created.Add(record);
				}
				else
				{
					existing.Remove(item);
				}
				wanted.Add(record);
			}

			for (int i = 0; i < wanted.Count; i++)
			{
				int at = Records.IndexOf(wanted[i]);
				if (at == i)
					continue;
				if (at > i)
					Records.Move(at, i);
				else
					Records.Insert(i, wanted[i]);
			}
			while (Records.Count > wanted.Count)
				Records.RemoveAt(Records.Count - 1);

			foreach (DataRecord record in created)
				RaiseEvent(new InitializeRecordEventArgs(record) { RoutedEvent = InitializeRecordEvent });
			RunOnce(RaiseRecordsInViewChanged);
		}

		#endregion

		#region Field layouts and columns

		/// <summary>The layouts of the records; the first one gives the columns.</summary>
		public FieldLayoutCollection FieldLayouts { get; } = new FieldLayoutCollection();

		public static readonly DependencyProperty FieldLayoutSettingsProperty =
			DependencyProperty.Register("FieldLayoutSettings", typeof(FieldLayoutSettings), typeof(DataPresenterBase), new PropertyMetadata(null));

		/// <summary>Settings for every layout; AutoGenerateFields false keeps a layout made from the items' properties from being built.</summary>
		public FieldLayoutSettings FieldLayoutSettings
		{
			get { return (FieldLayoutSettings)GetValue(FieldLayoutSettingsProperty); }
			set { SetValue(FieldLayoutSettingsProperty, value); }
		}

		/// <summary>Makes a layout from the first item's properties when none is given, raises FieldLayoutInitialized once per layout, then lays out the columns.</summary>
		private void InitializeLayouts()
		{
			bool autoGenerate = FieldLayoutSettings?.AutoGenerateFields ?? true;
			if (FieldLayouts.Count == 0 && autoGenerate)
			{
				object first = Records.OfType<DataRecord>().Select(r => r.DataItem).FirstOrDefault(i => i != null);
				if (first != null)
				{
					var layout = new FieldLayout();
					foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(first))
						layout.Fields.Add(new Field { Name = property.Name });
					FieldLayouts.Add(layout);
				}
			}
			foreach (FieldLayout layout in FieldLayouts.ToList())
			{
				if (layout.IsInitialized)
					continue;
				layout.IsInitialized = true;
				RaiseEvent(new FieldLayoutInitializedEventArgs(layout) { RoutedEvent = FieldLayoutInitializedEvent });
			}
			UpdateColumns();
		}

		/// <summary>One column per field of the first layout, in the layout's order; columns of fields no longer there go.</summary>
		private void UpdateColumns()
		{
			List<Field> fields = FieldLayouts.Count > 0 ? FieldLayouts[0].Fields.ToList() : new List<Field>();
			foreach (Field gone in _columns.Keys.Except(fields).ToList())
			{
				Columns.Remove(_columns[gone]);
				_columns.Remove(gone);
			}
			for (int i = 0; i < fields.Count; i++)
			{
				DataGridColumn column;
				if (!_columns.TryGetValue(fields[i], out column))
				{
					column = CreateColumn(fields[i]);
					_columns.Add(fields[i], column);
				}
				UpdateColumn(fields[i], column);
				int at = Columns.IndexOf(column);
				if (at == i)
					continue;
				if (at >= 0)
					Columns.Move(at, i);
				else
					Columns.Insert(i, column);
			}
		}

		private static DataGridColumn CreateColumn(Field field)
		{
			var cell = new FrameworkElementFactory(typeof(CellValuePresenter));
			cell.SetValue(CellValuePresenter.FieldProperty, field);
			if (field.Settings?.CellValuePresenterStyle != null)
				cell.SetValue(StyleProperty, field.Settings.CellValuePresenterStyle);
			cell.SetValue(HorizontalContentAlignmentProperty, field.HorizontalContentAlignment);
			var template = field as TemplateField;
			if (template != null && template.DisplayTemplate != null)
			{
				cell.SetValue(ContentControl.ContentTemplateProperty, template.DisplayTemplate);
				cell.SetBinding(ContentControl.ContentProperty, new Binding());
			}
			else
			{
				cell.SetBinding(ContentControl.ContentProperty,
					new Binding("Value") { RelativeSource = RelativeSource.Self, Mode = BindingMode.OneWay });
			}

			return new DataGridTemplateColumn
			{
				CellTemplate = new DataTemplate { VisualTree = cell },
				Header = new LabelPresenter { Field = field },
				IsReadOnly = true
			};
		}

		private static void UpdateColumn(Field field, DataGridColumn column)
		{
			var label = (LabelPresenter)column.Header;
			label.Content = field.Label ?? field.Name;
			label.Style = field.Settings?.LabelPresenterStyle;
			bool collapsed = field.Visibility != Visibility.Visible;
			for (FieldGroup group = field.ParentFieldGroup; group != null && !collapsed; group = group.ParentFieldGroup)
				collapsed = group.Visibility != Visibility.Visible;
			column.Visibility = collapsed ? Visibility.Collapsed : Visibility.Visible;
			column.Width = field.Width.HasValue ? field.Width.Value.ToDataGridLength() : DataGridLength.Auto;
			column.MinWidth = field.Settings?.CellMinWidth ?? 20d;
		}

		#endregion

		#region Events

		public static readonly RoutedEvent FieldLayoutInitializedEvent =
			EventManager.RegisterRoutedEvent("FieldLayoutInitialized", RoutingStrategy.Direct, typeof(EventHandler<FieldLayoutInitializedEventArgs>), typeof(DataPresenterBase));

		/// <summary>Raised once per layout, before its columns are laid out; handlers may add fields.</summary>
		public event EventHandler<FieldLayoutInitializedEventArgs> FieldLayoutInitialized
		{
			add { AddHandler(FieldLayoutInitializedEvent, value); }
			remove { RemoveHandler(FieldLayoutInitializedEvent, value); }
		}

		public static readonly RoutedEvent InitializeRecordEvent =
			EventManager.RegisterRoutedEvent("InitializeRecord", RoutingStrategy.Direct, typeof(EventHandler<InitializeRecordEventArgs>), typeof(DataPresenterBase));

		/// <summary>Raised for each record made for a new item of DataSource.</summary>
		public event EventHandler<InitializeRecordEventArgs> InitializeRecord
		{
			add { AddHandler(InitializeRecordEvent, value); }
			remove { RemoveHandler(InitializeRecordEvent, value); }
		}

		public static readonly RoutedEvent RecordsInViewChangedEvent =
			EventManager.RegisterRoutedEvent("RecordsInViewChanged", RoutingStrategy.Direct, typeof(EventHandler<RecordsInViewChangedEventArgs>), typeof(DataPresenterBase));

		/// <summary>Raised after the records change or the grid scrolls.</summary>
		public event EventHandler<RecordsInViewChangedEventArgs> RecordsInViewChanged
		{
			add { AddHandler(RecordsInViewChangedEvent, value); }
			remove { RemoveHandler(RecordsInViewChangedEvent, value); }
		}

		private void RaiseRecordsInViewChanged()
		{
			RaiseEvent(new RecordsInViewChangedEventArgs { RoutedEvent = RecordsInViewChangedEvent });
		}

		/// <summary>Raised before a column's filter list opens; this grid has no filter lists, so it is not raised.</summary>
		public event EventHandler<RecordFilterDropDownPopulatingEventArgs> RecordFilterDropDownPopulating;

		public static readonly RoutedEvent SelectedItemsChangedEvent =
			EventManager.RegisterRoutedEvent("SelectedItemsChanged", RoutingStrategy.Direct, typeof(EventHandler<SelectedItemsChangedEventArgs>), typeof(DataPresenterBase));

		/// <summary>Raised when the selected rows change.</summary>
		public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged
		{
			add { AddHandler(SelectedItemsChangedEvent, value); }
			remove { RemoveHandler(SelectedItemsChangedEvent, value); }
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			RaiseEvent(new SelectedItemsChangedEventArgs { RoutedEvent = SelectedItemsChangedEvent });
		}

		#endregion

		protected override DependencyObject GetContainerForItemOverride()
		{
			return new DataRecordCellArea();
		}
	}

	public partial class XamDataGrid : DataPresenterBase { }

	/// <summary>The row of a record: the area holding its cells.</summary>
	public partial class DataRecordCellArea : DataGridRow { }

	/// <summary>The records of a grid.</summary>
	public partial class RecordCollection : ObservableCollection<Record> { }

	/// <summary>A row of a grid.</summary>
	public partial class Record
	{
		public DataPresenterBase DataPresenter { get; set; }

		/// <summary>Whether the row is selected in its grid.</summary>
		public bool IsSelected
		{
			get { return DataPresenter != null && DataPresenter.SelectedItems.Contains(this); }
			set
			{
				if (DataPresenter == null || value == IsSelected)
					return;
				if (value)
					DataPresenter.SelectedItems.Add(this);
				else
					DataPresenter.SelectedItems.Remove(this);
			}
		}
	}

	/// <summary>A row that shows one item of the grid's DataSource.</summary>
	public partial class DataRecord : Record
	{
		public object DataItem { get; set; }

		/// <summary>One cell per field of the grid's first layout, in its order.</summary>
		public CellCollection Cells
		{
			get
			{
				var cells = new CellCollection();
				if (DataPresenter != null && DataPresenter.FieldLayouts.Count > 0)
					foreach (Field f in DataPresenter.FieldLayouts[0].Fields)
						cells.Add(new Cell(this, f));
				return cells;
			}
		}
	}

	/// <summary>The meeting of a record and a field.</summary>
	public partial class Cell
	{
		public Cell(DataRecord record, Field field)
		{
			Record = record;
			Field = field;
		}

		public DataRecord Record { get; }
		public Field Field { get; }
	}

	/// <summary>The cells of a record.</summary>
	public partial class CellCollection : Collection<Cell> { }

	/// <summary>An element showing one field of one record; its DataContext is the record.</summary>
	public partial class DataItemPresenter : ContentControl
	{
		public static readonly DependencyProperty FieldProperty =
			DependencyProperty.Register("Field", typeof(Field), typeof(DataItemPresenter), new PropertyMetadata(null));

		public Field Field
		{
			get { return (Field)GetValue(FieldProperty); }
			set { SetValue(FieldProperty, value); }
		}

		/// <summary>The record shown: the DataContext as a DataRecord.</summary>
		public DataRecord Record
		{
			get { return DataContext as DataRecord; }
		}
	}

	/// <summary>
	/// The element showing one cell; Value is the cell's value, bound to the item's property named by
	/// the field (two-way unless the property is read-only). A cell of a field without a cell style or
	/// display template edits its value, unless the field says AllowEdit="False" or the value can't be
	/// written: a bool as a check box, any other value as a text box.
	/// </summary>
	public partial class CellValuePresenter : DataItemPresenter
	{
		private static readonly DataTemplate CheckBoxEditor = Editor(typeof(CheckBox), ToggleButton.IsCheckedProperty);
		private static readonly DataTemplate TextBoxEditor = Editor(typeof(TextBox), TextBox.TextProperty);

		public CellValuePresenter()
		{
			DataContextChanged += (s, e) => BindValue();
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property == FieldProperty)
				BindValue();
		}

		private void BindValue()
		{
			BindingBase binding = Field == null || Record == null ? null : Field.CreateValueBinding(Record.DataItem);
			if (binding == null)
				BindingOperations.ClearBinding(this, ValueProperty);
			else
				SetBinding(ValueProperty, binding);

			if (Field == null || Field.Settings?.CellValuePresenterStyle != null || (Field as TemplateField)?.DisplayTemplate != null)
				return;
			BindingMode mode = (binding as Binding)?.Mode ?? BindingMode.OneWay;
			if (Field.Settings?.AllowEdit == false || (mode != BindingMode.TwoWay && mode != BindingMode.Default))
			{
				ClearValue(ContentTemplateProperty);
				return;
			}
			Type type = Field.Settings?.EditAsType ?? Field.ValueType(Record.DataItem) ?? Value?.GetType();
			ContentTemplate = type == typeof(bool) || type == typeof(bool?) ? CheckBoxEditor : TextBoxEditor;
		}

		/// <summary>
		/// An editor bound two-way to the cell's Value. The check box toggles as the button goes down,
		/// before the grid selects the row, so a list that mirrors its selection into the ticks keeps
		/// the tick the box was clicked for.
		/// </summary>
		private static DataTemplate Editor(Type type, DependencyProperty property)
		{
			var editor = new FrameworkElementFactory(type);
			editor.SetBinding(property, new Binding("Value")
			{
				RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(CellValuePresenter), 1),
				Mode = BindingMode.TwoWay
			});
			if (type == typeof(CheckBox))
			{
				editor.SetValue(ButtonBase.ClickModeProperty, ClickMode.Press);
				editor.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
			}
			var template = new DataTemplate { VisualTree = editor };
			template.Seal();
			return template;
		}

		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(object), typeof(CellValuePresenter),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public object Value
		{
			get { return GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
	}

	/// <summary>The header of a field's column; Content is the field's label.</summary>
	public partial class LabelPresenter : ContentControl
	{
		public Field Field { get; set; }
	}

	#region Layouts and fields

	public partial class FieldLayoutCollection : ObservableCollection<FieldLayout> { }

	/// <summary>Settings for the layouts of a grid.</summary>
	public partial class FieldLayoutSettings : DependencyObject
	{
		/// <summary>Whether a layout is made from the items' properties when none is given (default true).</summary>
		public bool AutoGenerateFields { get; set; } = true;
	}

	/// <summary>The fields (columns) of the records, some of them in groups.</summary>
	[ContentProperty("Fields")]
	public partial class FieldLayout : DependencyObject
	{
		public FieldLayout()
		{
			Fields = new FieldCollection(this);
		}

		/// <summary>The fields, groups included when added; read as the fields in order, group members in place.</summary>
		public FieldCollection Fields { get; }

		/// <summary>The top-level fields and groups as given.</summary>
		internal ObservableCollection<FieldItem> Items { get; } = new ObservableCollection<FieldItem>();

		internal bool IsInitialized { get; set; }

		/// <summary>Raised when a field is added, removed, replaced or changed.</summary>
		internal event EventHandler Changed;

		internal void OnChanged()
		{
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The fields of a layout, group members in place: by position (Index) or by Name. Adding a
	/// field or a group appends it to the layout.
	/// </summary>
	public partial class FieldCollection : IEnumerable<Field>, IList
	{
		private readonly FieldLayout _layout;

		internal FieldCollection(FieldLayout layout)
		{
			_layout = layout;
		}

		private List<Field> Flatten()
		{
			var fields = new List<Field>();
			foreach (FieldItem item in _layout.Items)
				item.CollectFields(fields);
			return fields;
		}

		public Field this[int index]
		{
			get { return Flatten()[index]; }
		}

		/// <summary>The first field with this name, or null.</summary>
		public Field this[string name]
		{
			get { return Flatten().FirstOrDefault(f => f.Name == name); }
		}

		public int Count
		{
			get { return Flatten().Count; }
		}

		public void Add(FieldItem item)
		{
			item.Attach(_layout, null);
			_layout.Items.Add(item);
			_layout.OnChanged();
		}

		public IEnumerator<Field> GetEnumerator()
		{
			return Flatten().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		int IList.Add(object value)
		{
			Add((FieldItem)value);
			return _layout.Items.Count - 1;
		}

		object IList.this[int index]
		{
			get { return this[index]; }
			set { throw new NotSupportedException(); }
		}

		bool IList.Contains(object value) { return Flatten().Contains(value as Field); }
		int IList.IndexOf(object value) { return Flatten().IndexOf(value as Field); }
		void IList.Clear() { _layout.Items.Clear(); _layout.OnChanged(); }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { if (_layout.Items.Remove(value as FieldItem)) _layout.OnChanged(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
		bool IList.IsFixedSize { get { return false; } }
		bool IList.IsReadOnly { get { return false; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)Flatten()).CopyTo(array, index); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
	}

	/// <summary>A field or a group of fields. Any change reaches the layout, which lays the columns out again.</summary>
	public abstract partial class FieldItem : DependencyObject
	{
		internal FieldLayout Layout { get; private set; }

		public FieldGroup ParentFieldGroup { get; internal set; }

		internal virtual void Attach(FieldLayout layout, FieldGroup parent)
		{
			Layout = layout;
			ParentFieldGroup = parent;
		}

		internal abstract void CollectFields(List<Field> fields);

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			Layout?.OnChanged();
		}

		public static readonly DependencyProperty NameProperty =
			DependencyProperty.Register("Name", typeof(string), typeof(FieldItem), new PropertyMetadata(null));

		public string Name
		{
			get { return (string)GetValue(NameProperty); }
			set { SetValue(NameProperty, value); }
		}

		public static readonly DependencyProperty LabelProperty =
			DependencyProperty.Register("Label", typeof(object), typeof(FieldItem), new PropertyMetadata(null));

		/// <summary>The column header; Name when not given.</summary>
		public object Label
		{
			get { return GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		public static readonly DependencyProperty TagProperty =
			DependencyProperty.Register("Tag", typeof(object), typeof(FieldItem), new PropertyMetadata(null));

		public object Tag
		{
			get { return GetValue(TagProperty); }
			set { SetValue(TagProperty, value); }
		}

		public static readonly DependencyProperty VisibilityProperty =
			DependencyProperty.Register("Visibility", typeof(Visibility), typeof(FieldItem), new PropertyMetadata(Visibility.Visible));

		public Visibility Visibility
		{
			get { return (Visibility)GetValue(VisibilityProperty); }
			set { SetValue(VisibilityProperty, value); }
		}

		public static readonly DependencyProperty WidthProperty =
			DependencyProperty.Register("Width", typeof(FieldLength?), typeof(FieldItem), new PropertyMetadata(null));

		public FieldLength? Width
		{
			get { return (FieldLength?)GetValue(WidthProperty); }
			set { SetValue(WidthProperty, value); }
		}
	}

	/// <summary>How a field finds its value: by its Name, or through AlternateBinding.</summary>
	public enum BindingType
	{
		Unset,
		UseNameBinding,
		UseAlternateBinding
	}

	/// <summary>A column showing the item's property named Name (or the AlternateBinding's path).</summary>
	public partial class Field : FieldItem
	{
		public Field()
		{
			Settings = new FieldSettings();
		}

		/// <summary>The field's position among the layout's fields, group members in place; -1 outside a layout.</summary>
		public int Index
		{
			get
			{
				if (Layout == null)
					return -1;
				int i = 0;
				foreach (Field f in Layout.Fields)
				{
					if (f == this)
						return i;
					i++;
				}
				return -1;
			}
		}

		public FieldSettings Settings { get; set; }

		public BindingType BindingType { get; set; }

		/// <summary>The binding of the value, its path relative to the item; used when BindingType is UseAlternateBinding.</summary>
		public BindingBase AlternateBinding { get; set; }

		public HorizontalAlignment HorizontalContentAlignment { get; set; } = HorizontalAlignment.Stretch;

		internal override void CollectFields(List<Field> fields)
		{
			fields.Add(this);
		}

		/// <summary>The binding of a cell's Value, relative to its record; null when the field names nothing.</summary>
		internal virtual BindingBase CreateValueBinding(object item)
		{
			var alternate = AlternateBinding as Binding;
			if (BindingType == BindingType.UseAlternateBinding && alternate != null)
			{
				return new Binding("DataItem." + alternate.Path?.Path)
				{
					Mode = alternate.Mode,
					Converter = alternate.Converter,
					ConverterParameter = alternate.ConverterParameter,
					UpdateSourceTrigger = alternate.UpdateSourceTrigger
				};
			}
			if (string.IsNullOrEmpty(Name))
				return null;
			return new Binding("DataItem." + Name) { Mode = IsWritable(item, Name) ? BindingMode.TwoWay : BindingMode.OneWay };
		}

		/// <summary>The path of the value relative to the item.</summary>
		internal virtual string ValuePath
		{
			get { return BindingType == BindingType.UseAlternateBinding && AlternateBinding is Binding ? ((Binding)AlternateBinding).Path?.Path : Name; }
		}

		/// <summary>The type of the property the value comes from; null when the path has indexers or names nothing.</summary>
		internal Type ValueType(object item)
		{
			return string.IsNullOrEmpty(ValuePath) ? null : FindProperty(item, ValuePath)?.PropertyType;
		}

		/// <summary>Whether the property at the end of a dotted path can be set (paths with indexers are taken as settable).</summary>
		private static bool IsWritable(object item, string path)
		{
			if (path.IndexOf('[') >= 0)
				return true;
			PropertyDescriptor property = FindProperty(item, path);
			return property != null && !property.IsReadOnly;
		}

		/// <summary>The property at the end of a dotted path (without indexers), or null.</summary>
		private static PropertyDescriptor FindProperty(object item, string path)
		{
			object current = item;
			PropertyDescriptor property = null;
			foreach (string part in path.Split('.'))
			{
				if (current == null)
					return null;
				property = TypeDescriptor.GetProperties(current)[part];
				if (property == null)
					return null;
				current = property.GetValue(current);
			}
			return property;
		}
	}

	/// <summary>A field whose value comes from BindingPath (relative to the item) instead of a property named Name.</summary>
	public partial class UnboundField : Field
	{
		public PropertyPath BindingPath { get; set; }

		public BindingMode BindingMode { get; set; } = BindingMode.OneWay;

		internal override string ValuePath
		{
			get { return BindingPath?.Path; }
		}

		internal override BindingBase CreateValueBinding(object item)
		{
			return BindingPath == null ? null : new Binding("DataItem." + BindingPath.Path) { Mode = BindingMode };
		}
	}

	/// <summary>A field whose cells show DisplayTemplate, its DataContext the record.</summary>
	public partial class TemplateField : UnboundField
	{
		public DataTemplate DisplayTemplate { get; set; }
	}

	/// <summary>A group of fields under one label; its fields are columns of their own.</summary>
	[ContentProperty("Children")]
	public partial class FieldGroup : FieldItem
	{
		public FieldGroup()
		{
			Children.CollectionChanged += (s, e) =>
			{
				foreach (FieldItem item in e.NewItems ?? new FieldItem[0])
					item.Attach(Layout, this);
				Layout?.OnChanged();
			};
		}

		public ObservableCollection<FieldItem> Children { get; } = new ObservableCollection<FieldItem>();

		internal override void Attach(FieldLayout layout, FieldGroup parent)
		{
			base.Attach(layout, parent);
			foreach (FieldItem item in Children)
				item.Attach(layout, this);
		}

		internal override void CollectFields(List<Field> fields)
		{
			foreach (FieldItem item in Children)
				item.CollectFields(fields);
		}
	}

	/// <summary>How a field's cells and header look.</summary>
	public partial class FieldSettings : DependencyObject
	{
		/// <summary>The style of the field's cells.</summary>
		public Style CellValuePresenterStyle { get; set; }

		/// <summary>The style of the field's header.</summary>
		public Style LabelPresenterStyle { get; set; }

		/// <summary>The type the value is edited as: a bool edits as a check box, any other as a text box; a cell style decides its own editor.</summary>
		public Type EditAsType { get; set; }

		/// <summary>Whether the field's cells can be edited; unset, they can when the value can be written.</summary>
		public bool? AllowEdit { get; set; }

		/// <summary>The least width of the column.</summary>
		public double? CellMinWidth { get; set; }

		/// <summary>How the header text is aligned.</summary>
		public TextAlignment? LabelTextAlignment { get; set; }
	}

	public enum FieldLengthUnitType
	{
		Auto,
		InitialAuto,
		Pixel,
		Star
	}

	/// <summary>A column width: automatic, in pixels, or a share of the free space (star). Written "Auto", "120" or "2*".</summary>
	[TypeConverter(typeof(FieldLengthConverter))]
	public partial struct FieldLength
	{
		public FieldLength(double value, FieldLengthUnitType unitType)
		{
			Value = value;
			UnitType = unitType;
		}

		public double Value { get; }
		public FieldLengthUnitType UnitType { get; }

		internal DataGridLength ToDataGridLength()
		{
			switch (UnitType)
			{
				case FieldLengthUnitType.Pixel:
					return new DataGridLength(Value);
				case FieldLengthUnitType.Star:
					return new DataGridLength(Value, DataGridLengthUnitType.Star);
				default:
					return DataGridLength.Auto;
			}
		}
	}

	/// <summary>Reads a FieldLength from "Auto", a number of pixels, or "n*".</summary>
	public class FieldLengthConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			var text = value as string;
			if (text == null)
				return base.ConvertFrom(context, culture, value);
			text = text.Trim();
			if (string.Equals(text, "Auto", StringComparison.OrdinalIgnoreCase))
				return new FieldLength(1, FieldLengthUnitType.Auto);
			if (text.EndsWith("*"))
			{
				string number = text.Substring(0, text.Length - 1);
				return new FieldLength(number.Length == 0 ? 1 : double.Parse(number, CultureInfo.InvariantCulture), FieldLengthUnitType.Star);
			}
			return new FieldLength(double.Parse(text, CultureInfo.InvariantCulture), FieldLengthUnitType.Pixel);
		}
	}

	#endregion

	/// <summary>An entry of a column's filter list.</summary>
	public partial class FilterDropDownItem : Editors.ComboBoxDataItem { }
}

namespace Infragistics.Windows.DataPresenter.Events
{
	public partial class RecordFilterDropDownPopulatingEventArgs : EventArgs
	{
		public ObservableCollection<FilterDropDownItem> DropDownItems { get; } = new ObservableCollection<FilterDropDownItem>();
	}

	/// <summary>Raised by the grid (OriginalSource) when its selected rows change.</summary>
	public partial class SelectedItemsChangedEventArgs : RoutedEventArgs { }

	/// <summary>Raised by the grid (OriginalSource) once per layout, before its columns are laid out.</summary>
	public partial class FieldLayoutInitializedEventArgs : RoutedEventArgs
	{
		public FieldLayoutInitializedEventArgs(FieldLayout fieldLayout)
		{
			FieldLayout = fieldLayout;
		}

		public FieldLayout FieldLayout { get; }
	}

	/// <summary>Raised by the grid (OriginalSource) for each record made for a new item.</summary>
	public partial class InitializeRecordEventArgs : RoutedEventArgs
	{
		public InitializeRecordEventArgs(Record record)
		{
			Record = record;
		}

		public Record Record { get; }
	}

	/// <summary>Raised by the grid (OriginalSource) after its records change or it scrolls.</summary>
	public partial class RecordsInViewChangedEventArgs : RoutedEventArgs { }
}
