// Stands in for ComponentOne C1Command (C1.Win.C1Command): commands, their links, the command holder,
// main menu, toolbar, context menu, MDI list and control commands, shown with Windows Forms tool strips.
// Only the members the project calls; written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	public delegate void ClickEventHandler(object sender, ClickEventArgs e);
	public delegate void CheckedChangedEventHandler(object sender, CheckedChangedEventArgs e);

	public partial class ClickEventArgs : EventArgs
	{
		public ClickEventArgs(C1Command command) { Command = command; }
		public C1Command Command { get; private set; }
	}

	public partial class CheckedChangedEventArgs : EventArgs
	{
		public CheckedChangedEventArgs(C1Command command) { Command = command; }
		public C1Command Command { get; private set; }
	}

	public enum VisualStyle { Custom, System, Office2000, OfficeXP, Office2003, Office2003Blue, Office2003Olive, Office2007Blue, Office2007Black, Office2007Silver, Office2010Blue, Office2010Black, Office2010Silver, Windows7 }
	[Flags] public enum ButtonLookFlags { Default = 0, Text = 1, Image = 2, TextAndImage = 3 }
	public enum BorderStyleEnum { None, Flat, Single, Rounded, Bump, Etched, Inset, InsetBevel }

	/// <summary>A command: text, picture, state and Click, shared by every link that shows it.</summary>
	[ToolboxItem(false)]
	public partial class C1Command : Component
	{
		private string text = "";
		private bool enabled = true, visible = true, isChecked;
		private Image image;
		private string toolTipText = "";
		internal readonly List<ToolStripItem> shownItems = new List<ToolStripItem>();

		public event ClickEventHandler Click;
		public event CheckedChangedEventHandler CheckedChanged;

		public C1Command() { }

		public string Name { get; set; }
		public object Tag { get; set; }
		public Shortcut Shortcut { get; set; }
		public bool CheckAutoToggle { get; set; }
		public bool Pressed { get; set; }
		public bool ShowTextAsToolTip { get; set; }
		public C1CommandHolder CommandHolder { get; internal set; }

		public string Text { get { return text; } set { text = value ?? ""; Refresh(); } }
		public Icon Icon { set { Image = value == null ? null : value.ToBitmap(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
		public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
		public Image Image { get { return image; } set { image = value; Refresh(); } }
		public string ToolTipText { get { return toolTipText; } set { toolTipText = value ?? ""; Refresh(); } }

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				Refresh();
				if (CheckedChanged != null) CheckedChanged(this, new CheckedChangedEventArgs(this));
			}
		}

		/// <summary>Runs the command as if a link showing it were clicked.</summary>
		public void PerformClick() { Invoke(null); }

		internal virtual void Invoke(C1CommandLink link)
		{
			if (!enabled) return;
			if (CheckAutoToggle) Checked = !Checked;
			OnClick(new ClickEventArgs(this));
		}

		protected virtual void OnClick(ClickEventArgs e)
		{
			if (Click != null) Click(this, e);
		}

		/// <summary>Hands the command's state on to every strip item that shows it.</summary>
		internal void Refresh()
		{
			foreach (ToolStripItem item in shownItems.ToArray())
			{
				if (item.IsDisposed) { shownItems.Remove(item); continue; }
				C1CommandLink link = item.Tag as C1CommandLink;
				Apply(item, link);
			}
		}

		internal void Apply(ToolStripItem item, C1CommandLink link)
		{
			item.Text = link != null && !string.IsNullOrEmpty(link.Text) ? link.Text : text;
			item.Enabled = enabled;
			item.Visible = visible;
			item.ToolTipText = link != null && !string.IsNullOrEmpty(link.ToolTipText) ? link.ToolTipText : toolTipText;
			bool showImage = link == null || link.ButtonLook == ButtonLookFlags.Default || (link.ButtonLook & ButtonLookFlags.Image) != 0;
			bool showText = link == null || link.ButtonLook == ButtonLookFlags.Default || (link.ButtonLook & ButtonLookFlags.Text) != 0 || image == null;
			item.Image = showImage ? image : null;
			item.DisplayStyle = showText && item.Image != null ? ToolStripItemDisplayStyle.ImageAndText
				: showText ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
			ToolStripMenuItem mi = item as ToolStripMenuItem;
			if (mi != null)
			{
				mi.Checked = isChecked;
				if (Shortcut != Shortcut.None)
				{
					try { mi.ShortcutKeys = (Keys)Shortcut; } catch (Exception) { }
				}
			}
			ToolStripButton tb = item as ToolStripButton;
			if (tb != null) tb.Checked = isChecked || Pressed;
		}

		/// <summary>Makes the strip item that shows this command through a link.</summary>
		internal virtual ToolStripItem CreateItem(C1CommandLink link, bool inToolBar)
		{
			ToolStripItem item = inToolBar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
			item.Tag = link;
			item.Click += delegate { Invoke(link); };
			Attach(item, link);
			return item;
		}

		internal void Attach(ToolStripItem item, C1CommandLink link)
		{
			item.Tag = link;
			shownItems.Add(item);
			item.Disposed += delegate { shownItems.Remove(item); };
			Apply(item, link);
		}
	}

	/// <summary>A command that drops down a menu of further links.</summary>
	[ToolboxItem(false)]
	public partial class C1CommandMenu : C1Command
	{
		private readonly C1CommandLinks links;


		public C1CommandMenu() { links = new C1CommandLinks(this); }

		public C1CommandLinks CommandLinks { get { return links; } }
		/// <summary>
		/// Stored only and never read here, so every link of the menu is always shown, whereas in
		/// ComponentOne setting it hides the links that were not used recently.
		/// </summary>
		public bool HideNonRecentLinks { get; set; }
		/// <summary>
		/// Stored only: the drop-down keeps the plain Windows Forms tool strip look whatever style
		/// is set, unlike ComponentOne, which draws the menu in the chosen visual style.
		/// </summary>
		public VisualStyle VisualStyle { get; set; }
		public VisualStyle VisualStyleBase { get; set; }
		public Font Font { get; set; }
		public int Width { get; set; }

		internal override ToolStripItem CreateItem(C1CommandLink link, bool inToolBar)
		{
			ToolStripDropDownItem item = inToolBar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
			Fill(item.DropDownItems);
			Attach(item, link);
			return item;
		}

		/// <summary>Fills a drop-down with the items of this menu's links.</summary>
		internal void Fill(ToolStripItemCollection items)
		{
			foreach (ToolStripItem old in new ArrayList(items)) old.Dispose();
			items.Clear();
			foreach (ToolStripItem item in links.CreateItems(false)) items.Add(item);
		}

		/// <summary>Refills the drop-downs that show this menu.</summary>
		internal void LinksChanged()
		{
			foreach (ToolStripItem item in shownItems.ToArray())
			{
				ToolStripDropDownItem dd = item as ToolStripDropDownItem;
				if (dd != null) Fill(dd.DropDownItems);
			}
		}
	}

	/// <summary>A menu shown at a point or for a control (see C1CommandHolder.SetC1ContextMenu).</summary>
	[ToolboxItem(false)]
	public partial class C1ContextMenu : C1CommandMenu
	{
		private ContextMenuStrip strip;

		public void ShowContextMenu(Control control, Point pos)
		{
			if (strip == null)
			{
				strip = new ContextMenuStrip();
				strip.Opening += delegate { if (Font != null) strip.Font = Font; Fill(strip.Items); };
			}
			strip.Show(control, pos);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && strip != null) { strip.Dispose(); strip = null; }
			base.Dispose(disposing);
		}
	}

	/// <summary>A menu command that lists the open MDI children of the holder's form.</summary>
	[ToolboxItem(false)]
	public partial class C1CommandMdiList : C1Command
	{
		internal override ToolStripItem CreateItem(C1CommandLink link, bool inToolBar)
		{
			ToolStripMenuItem item = new ToolStripMenuItem();
			item.DropDownItems.Add(new ToolStripMenuItem(" "));
			item.DropDownOpening += delegate
			{
				item.DropDownItems.Clear();
				Form owner = CommandHolder != null ? CommandHolder.Owner as Form : null;
				if (owner == null) return;
				foreach (Form child in owner.MdiChildren)
				{
					Form f = child;
					ToolStripMenuItem ci = new ToolStripMenuItem(f.Text);
					ci.Checked = owner.ActiveMdiChild == f;
					ci.Click += delegate { f.Activate(); };
					item.DropDownItems.Add(ci);
				}
			};
			Attach(item, link);
			return item;
		}
	}

	/// <summary>A command that shows a control of its own in a toolbar.</summary>
	[ToolboxItem(false)]
	public partial class C1CommandControl : C1Command
	{
		private Control control;

		public Control Control { get { return control; } set { control = value; } }

		internal override ToolStripItem CreateItem(C1CommandLink link, bool inToolBar)
		{
			if (!inToolBar || control == null) return base.CreateItem(link, inToolBar);
			ToolStripControlHost host = new ToolStripControlHost(control);
			shownItems.Add(host);
			host.Tag = link;
			host.Visible = Visible;
			host.Enabled = Enabled;
			return host;
		}
	}

	/// <summary>One appearance of a command in a menu or toolbar.</summary>
	[ToolboxItem(false)]
	public partial class C1CommandLink : Component
	{
		private C1Command command;
		private string text = "";
		internal C1CommandLinks owner;

		public C1CommandLink() { }
		public C1CommandLink(C1Command command) { this.command = command; }

		public C1Command Command { get { return command; } set { command = value; Changed(); } }
		public bool Delimiter { get; set; }
		public ButtonLookFlags ButtonLook { get; set; }
		public int SortOrder { get; set; }
		public int MergeOrder { get; set; }
		public MenuMerge MergeType { get; set; }
		public string ToolTipText { get; set; }
		public string Text { get { return text; } set { text = value ?? ""; if (command != null) command.Refresh(); } }
		public object Tag { get; set; }

		private void Changed() { if (owner != null) owner.Changed(); }
	}

	public partial class C1CommandLinks : CollectionBase
	{
		private readonly object owner;

		internal C1CommandLinks(object owner) { this.owner = owner; }

		public C1CommandLink this[int index] { get { return (C1CommandLink)List[index]; } }

		public int Add(C1CommandLink link) { return List.Add(link); }
		public void AddRange(C1CommandLink[] links) { foreach (C1CommandLink l in links) List.Add(l); }
		public void Insert(int index, C1CommandLink link) { List.Insert(index, link); }
		public void Remove(C1CommandLink link) { List.Remove(link); }
		public bool Contains(C1CommandLink link) { return List.Contains(link); }
		public int IndexOf(C1CommandLink link) { return List.IndexOf(link); }

		protected override void OnInsertComplete(int index, object value) { ((C1CommandLink)value).owner = this; Changed(); }
		protected override void OnRemoveComplete(int index, object value) { ((C1CommandLink)value).owner = null; Changed(); }
		protected override void OnClearComplete() { Changed(); }

		internal void Changed()
		{
			C1CommandMenu menu = owner as C1CommandMenu;
			if (menu != null) menu.LinksChanged();
			IC1LinkHost host = owner as IC1LinkHost;
			if (host != null) host.LinksChanged();
		}

		/// <summary>The links in their sort order.</summary>
		internal List<C1CommandLink> Sorted()
		{
			List<C1CommandLink> sorted = new List<C1CommandLink>();
			foreach (C1CommandLink l in List) sorted.Add(l);
			sorted.Sort(delegate (C1CommandLink a, C1CommandLink b)
			{
				int c = a.SortOrder.CompareTo(b.SortOrder);
				return c != 0 ? c : List.IndexOf(a).CompareTo(List.IndexOf(b));
			});
			return sorted;
		}

		/// <summary>Strip items for the links, in their sort order, with a separator before each delimiter.</summary>
		internal List<ToolStripItem> CreateItems(bool inToolBar)
		{
			List<ToolStripItem> items = new List<ToolStripItem>();
			foreach (C1CommandLink l in Sorted())
			{
				if (l.Command == null) continue;
				if (l.Delimiter && items.Count > 0) items.Add(new ToolStripSeparator());
				items.Add(l.Command.CreateItem(l, inToolBar));
			}
			return items;
		}
	}

	internal interface IC1LinkHost { void LinksChanged(); }

	/// <summary>Holds a form's commands.</summary>
	public partial class C1CommandHolder : Component, ISupportInitialize
	{
		private readonly C1Commands commands;

		public C1CommandHolder() { commands = new C1Commands(this); }
		public C1CommandHolder(IContainer container) : this() { if (container != null) container.Add(this); }

		public C1Commands Commands { get { return commands; } }
		public Control Owner { get; set; }
		/// <summary>
		/// Stored only and not passed on to the menus or toolbars, unlike ComponentOne, where the
		/// holder's visual style sets the look of the commands it holds.
		/// </summary>
		public VisualStyle VisualStyle { get; set; }
		/// <summary>
		/// Stored only: command images are shown exactly as given here, whereas ComponentOne treats
		/// pixels of this color in command images as transparent.
		/// </summary>
		public Color ImageTransparentColor { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class C1Commands : CollectionBase
	{
		private readonly C1CommandHolder holder;

		internal C1Commands(C1CommandHolder holder) { this.holder = holder; }

		public C1Command this[int index] { get { return (C1Command)List[index]; } }

		public int Add(C1Command command) { return List.Add(command); }
		public void AddRange(C1Command[] commands) { foreach (C1Command c in commands) List.Add(c); }
		public void Remove(C1Command command) { List.Remove(command); }
		public bool Contains(C1Command command) { return List.Contains(command); }

		protected override void OnInsertComplete(int index, object value) { ((C1Command)value).CommandHolder = holder; }
	}

	/// <summary>Base of the controls that show a row of links (main menu, toolbar).</summary>
	[ToolboxItem(false)]
	public abstract partial class C1LinkBar : Control, IC1LinkHost, ISupportInitialize
	{
		private readonly C1CommandLinks links;
		internal readonly ToolStrip strip;
		private bool initializing;

		protected C1LinkBar(ToolStrip strip)
		{
			links = new C1CommandLinks(this);
			this.strip = strip;
			strip.Dock = DockStyle.Fill;
			strip.GripStyle = ToolStripGripStyle.Hidden;
			Controls.Add(strip);
		}

		public C1CommandLinks CommandLinks { get { return links; } }
		public C1CommandHolder CommandHolder { get; set; }
		/// <summary>
		/// Stored only: the bar keeps the plain tool strip look, unlike ComponentOne, which paints
		/// the main menu or toolbar in the chosen visual style.
		/// </summary>
		public VisualStyle VisualStyle { get; set; }
		public VisualStyle VisualStyleBase { get; set; }
		public ButtonLookFlags ButtonLook { get; set; }
		/// <summary>
		/// Stored only: the user can never drag the bar here, and the constructor hides the strip's
		/// grip, while ComponentOne lets a movable toolbar be dragged to another place.
		/// </summary>
		public bool Movable { get; set; }
		public BorderStyle BorderStyle { get; set; }

		protected abstract bool InToolBar { get; }

		/// <summary>The strip items the bar shows.</summary>
		internal virtual List<ToolStripItem> CreateItems() { return links.CreateItems(InToolBar); }

		public void LinksChanged()
		{
			if (initializing) return;
			foreach (ToolStripItem old in new ArrayList(strip.Items)) old.Dispose();
			strip.Items.Clear();
			foreach (ToolStripItem item in CreateItems())
			{
				C1CommandLink link = item.Tag as C1CommandLink;
				if (InToolBar && link != null && link.ButtonLook == ButtonLookFlags.Default && ButtonLook != ButtonLookFlags.Default)
				{
					link.ButtonLook = ButtonLook;
					link.Command.Apply(item, link);
				}
				strip.Items.Add(item);
			}
			Height = Math.Max(strip.PreferredSize.Height, 20);
		}

		public void BeginInit() { initializing = true; }
		public void EndInit() { initializing = false; LinksChanged(); }
	}

	/// <summary>
	/// A form's main menu. On an MDI child it is not shown: while the child is active its links merge into
	/// the MDI parent's main menu by their MergeType and MergeOrder, as a form's MainMenu merges (a link of the
	/// same MergeOrder is replaced by the child's, or, both MergeItems, shows the child's command with the
	/// links of both drop-downs).
	/// </summary>
	public partial class C1MainMenu : C1LinkBar
	{
		private Form mdiParent;
		private Form active;
		private C1MainMenu merged;

		public C1MainMenu() : base(new MenuStrip()) { Dock = DockStyle.Top; Height = 24; }
		protected override bool InToolBar { get { return false; } }

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (mdiParent != null) mdiParent.MdiChildActivate -= MdiChildActivated;
			mdiParent = Parent as Form;
			if (mdiParent != null) mdiParent.MdiChildActivate += MdiChildActivated;
			Application.Idle -= ActiveChildCheck;
			if (mdiParent != null) Application.Idle += ActiveChildCheck;
		}

		// Mono does not raise MdiChildActivate for every change of the active child (a child closing, a click on
		// a child already open): the active child's menus are merged whenever it has changed, checked when idle.
		private void ActiveChildCheck(object sender, EventArgs e)
		{
			if (mdiParent != null && mdiParent.IsMdiContainer && !IsDisposed) MdiChildActivated(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Application.Idle -= ActiveChildCheck;
			base.Dispose(disposing);
		}

		private void MdiChildActivated(object sender, EventArgs e)
		{
			Form child = mdiParent.ActiveMdiChild;
			if (child != null && (child.IsDisposed || child.Disposing)) child = null;
			if (child != active)
			{
				if (active != null) active.Closed -= ActiveClosed;
				active = child;
				if (active != null) active.Closed += ActiveClosed;
			}
			C1MainMenu menu = null;
			if (child != null)
				foreach (Control c in child.Controls) if (c is C1MainMenu) menu = (C1MainMenu)c;
			if (menu == merged) return;
			if (merged != null) merged.Disposed -= MergedDisposed;
			merged = menu;
			if (merged != null) { merged.Visible = false; merged.Disposed += MergedDisposed; }
			LinksChanged();
		}

		private void MergedDisposed(object sender, EventArgs e) { merged = null; LinksChanged(); }

		// the active child closed: once it is gone, the child active then has its menu merged (Mono raises no
		// MdiChildActivate for it)
		private void ActiveClosed(object sender, EventArgs e)
		{
			if (mdiParent != null && mdiParent.IsHandleCreated && !mdiParent.IsDisposed)
				mdiParent.BeginInvoke((MethodInvoker)delegate { if (!mdiParent.IsDisposed) MdiChildActivated(mdiParent, EventArgs.Empty); });
		}

		internal override List<ToolStripItem> CreateItems()
		{
			if (merged == null) return base.CreateItems();
			return Build(Merge(CommandLinks.Sorted(), merged.CommandLinks.Sorted()));
		}

		/// <summary>A link of the merged menu; Sub holds the merged links of its drop-down when both menus have it.</summary>
		private class MergedLink
		{
			public C1CommandLink Link;
			public List<MergedLink> Sub;
			public MergedLink(C1CommandLink link, List<MergedLink> sub) { Link = link; Sub = sub; }
		}

		private static List<MergedLink> Merge(List<C1CommandLink> target, List<C1CommandLink> source)
		{
			List<MergedLink> result = new List<MergedLink>();
			foreach (C1CommandLink l in target) if (l.Command != null) result.Add(new MergedLink(l, null));
			foreach (C1CommandLink l in source)
			{
				if (l.Command == null || l.MergeType == MenuMerge.Remove) continue;
				int j = 0;
				if (l.MergeType == MenuMerge.Add)
				{
					while (j < result.Count && result[j].Link.MergeOrder <= l.MergeOrder) j++;
					result.Insert(j, new MergedLink(l, null));
					continue;
				}
				while (j < result.Count && result[j].Link.MergeOrder < l.MergeOrder) j++;
				for (; ; j++)
				{
					if (j >= result.Count || result[j].Link.MergeOrder != l.MergeOrder) { result.Insert(j, new MergedLink(l, null)); break; }
					C1CommandLink t = result[j].Link;
					if (t.MergeType == MenuMerge.Add) continue;
					C1CommandMenu tm = t.Command as C1CommandMenu, sm = l.Command as C1CommandMenu;
					bool both = t.MergeType == MenuMerge.MergeItems && l.MergeType == MenuMerge.MergeItems && tm != null && sm != null;
					result[j] = new MergedLink(l, both ? Merge(tm.CommandLinks.Sorted(), sm.CommandLinks.Sorted()) : null);
					break;
				}
			}
			return result;
		}

		private static List<ToolStripItem> Build(List<MergedLink> links)
		{
			List<ToolStripItem> items = new List<ToolStripItem>();
			foreach (MergedLink m in links)
			{
				if (m.Link.Delimiter && items.Count > 0) items.Add(new ToolStripSeparator());
				ToolStripItem item = m.Link.Command.CreateItem(m.Link, false);
				ToolStripDropDownItem dd = item as ToolStripDropDownItem;
				if (m.Sub != null && dd != null)
				{
					foreach (ToolStripItem old in new ArrayList(dd.DropDownItems)) old.Dispose();
					dd.DropDownItems.Clear();
					dd.DropDownItems.AddRange(Build(m.Sub).ToArray());
				}
				items.Add(item);
			}
			return items;
		}
	}

	public partial class ToolBarBorder
	{
		public BorderStyleEnum Style { get; set; }
	}

	public partial class C1ToolBar : C1LinkBar
	{
		private readonly ToolBarBorder border = new ToolBarBorder();
		private int minButtonSize;

		public C1ToolBar() : base(new ToolStrip()) { Height = 25; AutoSize = true; }

		/// <summary>As wide as its buttons (AutoSize, as the toolbar is unless set off).</summary>
		public override Size GetPreferredSize(Size proposedSize) { return new Size(strip.PreferredSize.Width, Height); }

		public ToolBarBorder Border { get { return border; } }

		/// <summary>Smallest width and height of the toolbar's buttons.</summary>
		public int MinButtonSize
		{
			get { return minButtonSize; }
			set { minButtonSize = value; strip.ImageScalingSize = new Size(Math.Max(16, value - 8), Math.Max(16, value - 8)); LinksChanged(); }
		}
		protected override bool InToolBar { get { return true; } }
	}
}
