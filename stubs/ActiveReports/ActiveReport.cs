// Stand-in for DataDynamics.ActiveReports.ActiveReport: a report class whose InitializeComponent adds
// sections and controls; Run() prints them over the report's DataSource into Document.Pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

	public partial class FetchEventArgs : EventArgs
	{
		public bool EOF;
	}

	/// <summary>One field of the report's current record (a data column, or one the code adds).</summary>
	public partial class Field
	{
		public string Name;
		public object Value;
		public Field(string name) { Name = name; }
	}

	public partial class FieldCollection : System.Collections.ObjectModel.Collection<Field>
	{
		public Field this[string name]
		{
			get
			{
				foreach (Field f in this) if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)) return f;
				return null;
			}
		}

		public Field Add(string name)
		{
			Field f = this[name];
			if (f == null) { f = new Field(name); Add(f); }
			return f;
		}

		public bool Contains(string name) { return this[name] != null; }
	}

	/// <summary>Paper size, orientation and margins of a report, in inches.</summary>
	public partial class PageSettings
	{
		public PageOrientation Orientation = PageOrientation.Default;
		public float PaperHeight = 11f;
		public float PaperWidth = 8.5f;
		public Margins Margins = new Margins(1f, 1f, 1f, 1f);
		public System.Drawing.Printing.PaperKind PaperKind = System.Drawing.Printing.PaperKind.Letter;
		public string PaperName = "";
		public bool DefaultPaperSize = true;
		public bool DefaultPaperSource = true;
	}

	/// <summary>A report: its sections, data and the document its Run() makes.</summary>
	public partial class ActiveReport : Component, ISupportInitialize
	{
		readonly DataDynamics.ActiveReports.Document.Document document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
		public object DataSource;
		public string DataMember = "";
		public readonly FieldCollection Fields = new FieldCollection();
		public readonly SectionCollection Sections = new SectionCollection();
		public readonly PageSettings PageSettings = new PageSettings();
		public readonly StyleSheet StyleSheet = new StyleSheet();
		public float PrintWidth = 6.5f;
		public bool MasterReport;
		public string Name = "";
		public object Tag;
		internal volatile bool stopped;

		public event EventHandler ReportStart;
		public event EventHandler ReportEnd;
		public event EventHandler DataInitialize;
		public event FetchEventHandler FetchData;
		public event EventHandler NoData;
		public event EventHandler PageStart;
		public event EventHandler PageEnd;

		public DataDynamics.ActiveReports.Document.Document Document { get { return document; } }

		/// <summary>The number of the page being printed (1 for the first).</summary>
		public int PageNumber { get; internal set; }

		public void BeginInit() { }
		public void EndInit() { }

		public void Run() { Run(false); }

		public void Run(bool syncDocument)
		{
			stopped = false;
			new ReportRunner(this).RunReport();
		}

		public void Stop() { stopped = true; }

		internal bool HasFetchData { get { return FetchData != null; } }
		internal void OnReportStart() { if (ReportStart != null) ReportStart(this, EventArgs.Empty); }
		internal void OnReportEnd() { if (ReportEnd != null) ReportEnd(this, EventArgs.Empty); }
		internal void OnDataInitialize() { if (DataInitialize != null) DataInitialize(this, EventArgs.Empty); }
		internal void OnFetchData(FetchEventArgs e) { if (FetchData != null) FetchData(this, e); }
		internal void OnNoData() { if (NoData != null) NoData(this, EventArgs.Empty); }
		internal void OnPageStart() { if (PageStart != null) PageStart(this, EventArgs.Empty); }
		internal void OnPageEnd() { if (PageEnd != null) PageEnd(this, EventArgs.Empty); }
	}
}
