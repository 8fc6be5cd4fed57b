// Stand-in for the ActiveReports viewer control (DataDynamics.ActiveReports.Viewer) and its toolbar
// (DataDynamics.ActiveReports.Toolbar): a toolbar over a painted view of the document's pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toolbar
{
	public enum ButtonStyle { Icon = 0, TextOnly = 1, TextAndIcon = 2 }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public partial class ToolClickEventArgs : EventArgs
	{
		public Tool Tool { get; private set; }
		public ToolClickEventArgs(Tool tool) { Tool = tool; }
	}

	/// <summary>One toolbar tool, found by its Id or Caption.</summary>
	public partial class Tool
	{
		string caption = "";
		internal ToolsCollection Owner;
		public int Id;
		public string ToolTip = "";
		public bool Enabled = true;
		public bool Visible = true;
		public string Caption { get { return caption; } set { caption = value ?? ""; if (Owner != null) Owner.OnChanged(); } }
	}

	public partial class Button : Tool
	{
		public ButtonStyle ButtonStyle;
	}

	public partial class Separator : Tool { }

	public partial class ToolsCollection : System.Collections.ObjectModel.Collection<Tool>
	{
		internal event EventHandler Changed;
		internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

		public Tool ToolById(int id)
		{
			foreach (Tool t in this) if (t.Id == id) return t;
			return null;
		}

		protected override void InsertItem(int index, Tool item) { item.Owner = this; base.InsertItem(index, item); OnChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
		protected override void SetItem(int index, Tool item) { item.Owner = this; base.SetItem(index, item); OnChanged(); }
		protected override void ClearItems() { base.ClearItems(); OnChanged(); }
	}

	/// <summary>The viewer's toolbar: its tools and font.</summary>
	public partial class Toolbar
	{
		internal readonly ToolStrip Strip = new ToolStrip();
		public readonly ToolsCollection Tools = new ToolsCollection();
		public Font Font { get { return Strip.Font; } set { Strip.Font = value; } }
		public bool Visible { get { return Strip.Visible; } set { Strip.Visible = value; } }
	}
}

namespace DataDynamics.ActiveReports.Viewer
{
	using DataDynamics.ActiveReports.Document;
	using Tools = DataDynamics.ActiveReports.Toolbar;

	public enum ViewType { Normal = 0, ContinuousScroll = 1, Multipage = 2 }

	/// <summary>How the pages are shown: which page, zoom (-1 whole page, -2 page width) and page grid.</summary>
	public partial class ReportViewer
	{
		readonly Viewer owner;
		int currentPage, cols = 1, rows = 1;
		float zoom = 1f;
		bool multiple;
		ViewType viewType;
		internal ReportViewer(Viewer owner) { this.owner = owner; }

		public int CurrentPage
		{
			get { return currentPage; }
			set { currentPage = value; owner.RefreshView(); }
		}
		public float Zoom { get { return zoom; } set { zoom = value; owner.RefreshView(); } }
		public int MultiplePageCols { get { return cols; } set { cols = Math.Max(1, value); owner.RefreshView(); } }
		public int MultiplePageRows { get { return rows; } set { rows = Math.Max(1, value); owner.RefreshView(); } }
		public bool MultiplePageMode { get { return multiple; } set { multiple = value; owner.RefreshView(); } }
		public ViewType ViewType { get { return viewType; } set { viewType = value; owner.RefreshView(); } }
	}

	public partial class TableOfContents
	{
		public bool Enabled;
		public string Text = "Contents";
		public int Width = 200;
	}

	/// <summary>Shows a document's pages under a toolbar; raises ToolClick for every tool pressed.</summary>
	public partial class Viewer : UserControl
	{
		// the viewer's own tools, by the captions the code looks them up with
		const int ToolToc = 1, ToolPrint = 2, ToolBackward = 3, ToolForward = 4, ToolPrevious = 5, ToolNext = 6, ToolZoomIn = 7, ToolZoomOut = 8, ToolAnnotations = 9;

		DataDynamics.ActiveReports.Document.Document document;
		readonly PageView view;
		public readonly ReportViewer ReportViewer;
		/// <summary>
		/// Enabled, Text and Width of this object are never read here; the stub draws no contents
		/// pane.
		/// </summary>
		public readonly TableOfContents TableOfContents = new TableOfContents();
		public readonly Tools.Toolbar Toolbar = new Tools.Toolbar();
		/// <summary>
		/// Never read anywhere in this stub.
		/// </summary>
		public int TabTitleLength = 35;

		public event LoadCompletedEventHandler LoadCompleted;
		public event Tools.ToolClickEventHandler ToolClick;

		public Viewer()
		{
			ReportViewer = new ReportViewer(this);
			view = new PageView(this);
			view.Dock = DockStyle.Fill;
			Toolbar.Strip.Dock = DockStyle.Top;
			Controls.Add(view);
			Controls.Add(Toolbar.Strip);
			AddTool("Table Of Contents", ToolToc);
			AddTool("&Print...", ToolPrint);
			AddTool("&Backward", ToolBackward);
			AddTool("&Forward", ToolForward);
			AddTool("Previous Page", ToolPrevious);
			AddTool("Next Page", ToolNext);
			AddTool("Zoom In", ToolZoomIn);
			AddTool("Zoom Out", ToolZoomOut);
			AddTool("Annotations", ToolAnnotations);
			Toolbar.Tools.Changed += delegate { BuildStrip(); };
			BuildStrip();
			Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
		}

		void AddTool(string caption, int id)
		{
			Tools.Button b = new Tools.Button();
			b.Caption = caption; b.ToolTip = caption.Replace("&", ""); b.Id = id; b.ButtonStyle = Tools.ButtonStyle.TextOnly;
			Toolbar.Tools.Add(b);
		}

		public DataDynamics.ActiveReports.Document.Document Document
		{
			get { return document; }
			set
			{
				if (document != null) document.LoadCompleted -= Document_LoadCompleted;
				document = value;
				if (document != null) document.LoadCompleted += Document_LoadCompleted;
				RefreshView();
			}
		}

		void Document_LoadCompleted(object sender, EventArgs e)
		{
			if (InvokeRequired && IsHandleCreated) { BeginInvoke(new EventHandler(Document_LoadCompleted), sender, e); return; }
			if (ReportViewer.CurrentPage < 1 && document.Pages.Count > 0) ReportViewer.CurrentPage = 1;
			RefreshView();
			if (LoadCompleted != null) LoadCompleted(this, e);
		}

		internal void RefreshView()
		{
			if (view == null) return;
			if (InvokeRequired && IsHandleCreated) { BeginInvoke(new MethodInvoker(RefreshView)); return; }
			view.UpdateSize();
			view.Invalidate();
		}

		void BuildStrip()
		{
			Toolbar.Strip.Items.Clear();
			foreach (Tools.Tool t in Toolbar.Tools)
			{
				if (!t.Visible) continue;
				if (t is Tools.Separator) { Toolbar.Strip.Items.Add(new ToolStripSeparator()); continue; }
				// Every visible tool becomes a text-only button with its caption, whatever its
				// ButtonStyle, with no icon as the library's toolbar can show.
				ToolStripButton b = new ToolStripButton(t.Caption);
				b.ToolTipText = t.ToolTip;
				b.Enabled = t.Enabled;
				Tools.Tool tool = t;
				b.Click += delegate { OnToolClick(tool); };
				Toolbar.Strip.Items.Add(b);
			}
		}

		void OnToolClick(Tools.Tool tool)
		{
			int pages = document == null ? 0 : document.Pages.Count;
			// Only Print, Previous Page, Next Page, Zoom In and Zoom Out act here; Table Of
			// Contents, Backward, Forward and Annotations only raise ToolClick, where the library
			// viewer acts on them itself.
			switch (tool.Id)
			{
				case ToolPrint: if (document != null) document.Print(true, true); break;
				case ToolPrevious: if (ReportViewer.CurrentPage > 1) ReportViewer.CurrentPage--; break;
				case ToolNext: if (ReportViewer.CurrentPage < pages) ReportViewer.CurrentPage++; break;
				case ToolZoomIn: ReportViewer.Zoom = view.ActualZoom * 1.25f; break;
				case ToolZoomOut: ReportViewer.Zoom = view.ActualZoom / 1.25f; break;
			}
			if (ToolClick != null) ToolClick(this, new Tools.ToolClickEventArgs(tool));
		}

		/// <summary>The painted pages.</summary>
		sealed partial class PageView : ScrollableControl
		{
			readonly Viewer owner;
			const int Gap = 10;

			internal PageView(Viewer owner)
			{
				this.owner = owner;
				AutoScroll = true;
				BackColor = SystemColors.AppWorkspace;
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			}

			internal float ActualZoom { get; private set; }

			List<Page> Shown(out int cols)
			{
				List<Page> list = new List<Page>();
				cols = 1;
				DataDynamics.ActiveReports.Document.Document doc = owner.document;
				if (doc == null) return list;
				lock (doc.Pages)
				{
					int count = doc.Pages.Count;
					if (count == 0) return list;
					int first = Math.Min(Math.Max(owner.ReportViewer.CurrentPage, 1), count) - 1;
					int n = 1;
					// ViewType is never read, so ContinuousScroll and Multipage show the same
					// single page, or MultiplePageMode grid, as Normal, instead of the scrolling
					// run of pages the library viewer shows.
					if (owner.ReportViewer.MultiplePageMode) { cols = owner.ReportViewer.MultiplePageCols; n = cols * owner.ReportViewer.MultiplePageRows; }
					for (int i = first; i < count && list.Count < n; i++) list.Add(doc.Pages[i]);
				}
				return list;
			}

			// pixels per inch of the shown pages
			float Scale(List<Page> pages, int cols)
			{
				float dpi = 96f;
				if (pages.Count == 0) return dpi;
				float w = pages[0].Width, h = pages[0].Height;
				int rows = (pages.Count + cols - 1) / cols;
				float z = owner.ReportViewer.Zoom;
				float fitW = (ClientSize.Width - Gap * (cols + 1)) / (w * cols);
				float fitH = (ClientSize.Height - Gap * (rows + 1)) / (h * rows);
				float scale = z == -1 ? Math.Min(fitW, fitH) : z == -2 ? fitW : (z <= 0 ? 1f : z) * dpi;
				ActualZoom = scale / dpi;
				return Math.Max(scale, 1f);
			}

			internal void UpdateSize()
			{
				int cols;
				List<Page> pages = Shown(out cols);
				float s = Scale(pages, cols);
				if (pages.Count == 0) { AutoScrollMinSize = Size.Empty; return; }
				int rows = (pages.Count + cols - 1) / cols;
				AutoScrollMinSize = new Size((int)(pages[0].Width * s * cols) + Gap * (cols + 1), (int)(pages[0].Height * s * rows) + Gap * (rows + 1));
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				int cols;
				List<Page> pages = Shown(out cols);
				float s = Scale(pages, cols);
				for (int i = 0; i < pages.Count; i++)
				{
					Page p = pages[i];
					float x = AutoScrollPosition.X + Gap + (i % cols) * (p.Width * s + Gap);
					float y = AutoScrollPosition.Y + Gap + (i / cols) * (p.Height * s + Gap);
					RectangleF r = new RectangleF(x, y, p.Width * s, p.Height * s);
					e.Graphics.FillRectangle(Brushes.White, r);
					e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
					p.Render(e.Graphics, r);
				}
			}

			protected override bool IsInputKey(Keys keyData)
			{
				return keyData == Keys.PageDown || keyData == Keys.PageUp || base.IsInputKey(keyData);
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				base.OnKeyDown(e);
				owner.OnKeyDown(e);
			}

			protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); }
		}
	}
}
