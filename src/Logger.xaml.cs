/*
 * Code-behind for a control that hosts an Infragistics data grid: it sets the grid's language from
 * the thread culture, swallows double-clicks outside record cells, and drops a Custom entry from
 * filter drop-downs.
 */
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace View
{
	/// <summary>
	/// Interaction logic for Logger.xaml
	/// </summary>
	public partial class Logger : UserControl
	{
		public Logger()
		{
			InitializeComponent();
			// Dates and numbers in the grid are formatted with the thread's CurrentCulture rather
			// than the default XAML language.
			infragrid.Language = ((System.Windows.Markup.XmlLanguage)(System.Windows.Markup.XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name)));
		}

		#region Grid

		private void Infragrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
		{
		}

		private void Infragrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			// A double-click with no DataRecordCellArea ancestor, such as one on a header or on
			// empty space, is marked handled so later handlers never see it.
			if (Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordCellArea), true) == null)
			{
				e.Handled = true;
			}
		}

		private void infragrid_RecordFilterDropDownPopulating(object sender, RecordFilterDropDownPopulatingEventArgs e)
		{
			bool found = false;
			int i = 0;
			// Only the first item whose text contains Custom is removed, and the loop ends at
			// once, so the index shift caused by Remove never matters.
			while (i < e.DropDownItems.Count && !found)
			{
				Infragistics.Windows.DataPresenter.FilterDropDownItem item = e.DropDownItems[i];
				if (((Infragistics.Windows.Editors.ComboBoxDataItem)(item)).DisplayText.Contains(@"Custom"))
				{
					e.DropDownItems.Remove(item);
					found = true;
				}
				i += 1;
			}
		}
		#endregion


	}
}
