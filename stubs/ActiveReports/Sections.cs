// Stand-in for the sections of a DataDynamics ActiveReports report (report/page/group headers and footers,
// detail): their controls, height and layout flags, and the Format/BeforePrint/AfterPrint events the
// report runner raises as it prints each one.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DataDynamics.ActiveReports
{
	public enum NewPage { None = 0, Before = 1, After = 2, BeforeAfter = 3 }
	public enum GroupKeepTogether { None = 0, FirstDetail = 1, All = 2 }
	public enum RepeatStyle { None = 0, OnPage = 1, OnColumn = 2, All = 3, OnPageIncludeNoDetail = 4 }
	public enum ColumnDirection { DownAcross = 0, AcrossDown = 1, DownAcrossLeftToRight = 2 }
	public enum SectionType { ReportHeader, ReportFooter, PageHeader, PageFooter, GroupHeader, GroupFooter, Detail }

	/// <summary>Base of every band of a report.</summary>
	public abstract partial class Section : Component
	{
		public string Name = "";
		public float Height;
		public bool Visible = true;
		public Color BackColor = Color.Transparent;
		public bool CanGrow = true;
		public bool CanShrink;
		public bool KeepTogether;
		public NewPage NewPage;
		public object Tag;
		public readonly ControlCollection Controls;

		public event EventHandler Format;
		public event EventHandler BeforePrint;
		public event EventHandler AfterPrint;

		protected Section() { Controls = new ControlCollection(this); }

		public abstract SectionType Type { get; }

		internal void OnFormat() { if (Format != null) Format(this, EventArgs.Empty); }
		internal void OnBeforePrint() { if (BeforePrint != null) BeforePrint(this, EventArgs.Empty); }
		internal void OnAfterPrint() { if (AfterPrint != null) AfterPrint(this, EventArgs.Empty); }
	}

	public partial class ReportHeader : Section { public override SectionType Type { get { return SectionType.ReportHeader; } } }
	public partial class ReportFooter : Section { public override SectionType Type { get { return SectionType.ReportFooter; } } }
	public partial class PageHeader : Section { public override SectionType Type { get { return SectionType.PageHeader; } } }
	public partial class PageFooter : Section { public override SectionType Type { get { return SectionType.PageFooter; } } }

	/// <summary>The band printed once per record; ColumnCount above 1 lays records side by side.</summary>
	public partial class Detail : Section
	{
		public int ColumnCount = 1;
		public ColumnDirection ColumnDirection;
		public float ColumnSpacing;
		public override SectionType Type { get { return SectionType.Detail; } }
	}

	/// <summary>Printed when the value of DataField changes (or once, without a DataField).</summary>
	public partial class GroupHeader : Section
	{
		public string DataField = "";
		public GroupKeepTogether GroupKeepTogether;
		public RepeatStyle RepeatStyle;
		public bool ColumnLayout = true;
		public bool ColumnGroupKeepTogether;
		public bool UnderlayNext;
		public override SectionType Type { get { return SectionType.GroupHeader; } }
	}

	public partial class GroupFooter : Section
	{
		public bool ColumnLayout = true;
		public bool PrintAtBottom;
		public override SectionType Type { get { return SectionType.GroupFooter; } }
	}

	/// <summary>The report's sections in the order the designer adds them.</summary>
	public partial class SectionCollection : System.Collections.ObjectModel.Collection<Section>
	{
		public Section this[string name]
		{
			get
			{
				foreach (Section s in this) if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
				return null;
			}
		}
	}
}
