// Stand-in for the data grid's ActiveDataItem: the item of the record the user is on, which the lists bind to show its detail panel.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Windows.DataPresenter
{
	public partial class DataPresenterBase
	{
		public static readonly DependencyProperty ActiveDataItemProperty = RegisterActiveDataItem();

		/// <summary>The item of the selected record; this stand-in follows the row selection.</summary>
		public object ActiveDataItem
		{
			get { return GetValue(ActiveDataItemProperty); }
			set { SetValue(ActiveDataItemProperty, value); }
		}

		private static DependencyProperty RegisterActiveDataItem()
		{
			EventManager.RegisterClassHandler(typeof(DataPresenterBase), Selector.SelectionChangedEvent, new SelectionChangedEventHandler((s, e) =>
			{
				DataPresenterBase grid = (DataPresenterBase)s;
				if (e.OriginalSource == grid)
					grid.ActiveDataItem = (grid.SelectedItem as DataRecord)?.DataItem;
			}));
			return DependencyProperty.Register("ActiveDataItem", typeof(object), typeof(DataPresenterBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
		}
	}
}
