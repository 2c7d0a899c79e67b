// Stand-in for the desktop-forms report viewer: it reads the report definition at ReportPath, asks for its sub-reports
// through SubreportProcessing, and shows the parameters as text and each data set as a grid of the fields its definition declares.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
	public enum DisplayMode
	{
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
		}

		public string Name { get; }
		public List<string> Values { get; } = new List<string>();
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

	/// <summary>The report the viewer shows: the definition at ReportPath, its parameters and its data sources.</summary>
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

		internal void OnSubreportProcessing(SubreportProcessingEventArgs e) => SubreportProcessing?.Invoke(this, e);
	}

	/// <summary>
	/// Shows the report: its parameters as text, then each data set as a grid under its name; then,
	/// for each sub-report the definition names and does not hide, what SubreportProcessing gives it,
	/// read against the sub-report's own definition beside the main one. A sub-report inside a table
	/// is asked for once per row, with its parameters taken from that row.
	/// </summary>
	public partial class ReportViewer : UserControl
	{
		public LocalReport LocalReport { get; } = new LocalReport();

		public void SetDisplayMode(DisplayMode mode)
		{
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
			ShowReport(panel, LocalReport.ReportPath, LocalReport.DataSources, LocalReport.Parameters, "");
			Controls.Add(panel);
		}

		private void ShowReport(FlowLayoutPanel panel, string path, IEnumerable<ReportDataSource> sources, Dictionary<string, ReportParameter> parameters, string caption)
		{
			XDocument definition = path != null && File.Exists(path) ? XDocument.Load(path) : null;
			var rows = new Dictionary<string, List<object>>();
			foreach (ReportDataSource source in sources)
			{
				rows[source.Name] = source.Value == null ? new List<object>() : ((IEnumerable)source.Value).Cast<object>().ToList();
				panel.Controls.Add(new Label { Text = source.Name + caption, AutoSize = true });
				panel.Controls.Add(new DataGridView { DataSource = Grid(definition, source.Name, rows[source.Name]), ReadOnly = true, Width = 800, Height = 300 });
			}
			if (definition == null)
				return;
			foreach (XElement subreport in definition.Descendants().Where(x => x.Name.LocalName == "Subreport"))
			{
				string hidden = Child(Child(subreport, "Visibility"), "Hidden")?.Value;
				if (hidden != null && Evaluate(hidden, null, parameters) == bool.TrueString)
					continue;
				string name = Child(subreport, "ReportName").Value;
				// A sub-report inside a data region is asked for once for each row of its data set.
				string dataSet = subreport.Ancestors().Select(a => Child(a, "DataSetName")?.Value).FirstOrDefault(n => n != null);
				IEnumerable<object> context = dataSet == null ? new object[] { null } : rows.TryGetValue(dataSet, out List<object> r) ? r : new List<object>();
				foreach (object row in context)
				{
					var subParameters = (Child(subreport, "Parameters")?.Elements() ?? Enumerable.Empty<XElement>())
						.ToDictionary(p => (string)p.Attribute("Name"), p => new ReportParameter((string)p.Attribute("Name"), Evaluate(Child(p, "Value").Value, row, parameters), false));
					var e = new SubreportProcessingEventArgs(name, subParameters);
					LocalReport.OnSubreportProcessing(e);
					ShowReport(panel, Path.Combine(Path.GetDirectoryName(path), name + ".rdlc"), e.DataSources, subParameters,
						" (" + name + string.Concat(subParameters.Values.Select(p => ", " + p.Name + " = " + p.Values[0])) + ")");
				}
			}
		}

		private static XElement Child(XElement element, string name) => element?.Elements().FirstOrDefault(x => x.Name.LocalName == name);

		/// <summary>The value of a definition's expression: a field of the row, a parameter, or the text itself.</summary>
		private static string Evaluate(string expression, object row, Dictionary<string, ReportParameter> parameters)
		{
			if (expression.StartsWith("=Fields!") && expression.EndsWith(".Value"))
				return Convert.ToString(Field(row, expression.Substring(8, expression.Length - 14)));
			if (expression.StartsWith("=Parameters!") && expression.EndsWith(".Value"))
				return parameters.TryGetValue(expression.Substring(12, expression.Length - 18), out ReportParameter p) ? p.Values.FirstOrDefault() : null;
			return expression;
		}

		private static object Field(object row, string name) => row?.GetType().GetProperty(name)?.GetValue(row);

		/// <summary>
		/// The rows of a data set as a grid: one column per field its definition declares, or, for a
		/// data set the definition does not declare, the rows as they are.
		/// </summary>
		private static object Grid(XDocument definition, string dataSet, List<object> rows)
		{
			XElement fields = Child(definition?.Descendants().FirstOrDefault(x => x.Name.LocalName == "DataSet" && (string)x.Attribute("Name") == dataSet), "Fields");
			if (fields == null)
				return rows;
			var table = new DataTable(dataSet);
			var dataFields = fields.Elements().ToDictionary(f => (string)f.Attribute("Name"), f => Child(f, "DataField")?.Value ?? (string)f.Attribute("Name"));
			foreach (string name in dataFields.Keys)
				table.Columns.Add(name, typeof(object));
			foreach (object row in rows)
				table.Rows.Add(dataFields.Values.Select(f => Field(row, f) ?? DBNull.Value).ToArray());
			return table;
		}
	}
}
