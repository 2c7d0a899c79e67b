// Stand-in for the desktop-forms report viewer: with no report definitions it shows the parameters as text and each data source as a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public enum DisplayMode
	{
		Normal,
		PrintLayout
	}

	/// <summary>A named set of rows handed to a report.</summary>
	public partial class ReportDataSource
	{
		public ReportDataSource() { }

		public ReportDataSource(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; set; }
		public object Value { get; set; }
	}

	/// <summary>A named report parameter and its values.</summary>
	public partial class ReportParameter
	{
		public ReportParameter(string name, string value, bool visible)
		{
			Name = name;
			Values.Add(value);
			Visible = visible;
		}

		public string Name { get; }
		public List<string> Values { get; } = new List<string>();
		public bool Visible { get; }
	}

	/// <summary>What a subreport asks for: its name, its parameters, and the data sources the handler adds.</summary>
	public partial class SubreportProcessingEventArgs : EventArgs
	{
		public SubreportProcessingEventArgs(string reportPath, Dictionary<string, ReportParameter> parameters)
		{
			ReportPath = reportPath;
			Parameters = parameters;
		}

		public string ReportPath { get; }
		public Dictionary<string, ReportParameter> Parameters { get; }
		public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
	}

	public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

	/// <summary>
	/// The report the viewer shows. ReportPath is kept but not read: no report definition ships, so
	/// no subreport is named and SubreportProcessing is not raised.
	/// </summary>
	public partial class LocalReport
	{
		public string ReportPath { get; set; }
		public bool EnableExternalImages { get; set; }
		public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
		public Dictionary<string, ReportParameter> Parameters { get; } = new Dictionary<string, ReportParameter>();

		public event SubreportProcessingEventHandler SubreportProcessing;

		public void SetParameters(ReportParameter parameter)
		{
			Parameters[parameter.Name] = parameter;
		}
	}

	/// <summary>
	/// Shows the report: its parameters as text, then one grid per data source.
	/// </summary>
	public partial class ReportViewer : UserControl
	{
		public LocalReport LocalReport { get; } = new LocalReport();
		public DisplayMode DisplayMode { get; private set; }

		public void SetDisplayMode(DisplayMode mode)
		{
			DisplayMode = mode;
		}

		public void RefreshReport()
		{
			Controls.Clear();
			var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
			panel.Controls.Add(new TextBox
			{
				Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Width = 800, Height = 200,
				Text = string.Join(Environment.NewLine, LocalReport.Parameters.Values.Select(p => p.Name + ": " + string.Join(", ", p.Values)))
			});
			foreach (ReportDataSource source in LocalReport.DataSources)
			{
				panel.Controls.Add(new Label { Text = source.Name, AutoSize = true });
				// A grid binds a list; a query is read into one, whose rows then give the columns.
				object rows = source.Value is IList || source.Value == null ? source.Value : ((IEnumerable)source.Value).Cast<object>().ToList();
				panel.Controls.Add(new DataGridView { DataSource = rows, ReadOnly = true, Width = 800, Height = 300 });
			}
			Controls.Add(panel);
		}
	}
}
