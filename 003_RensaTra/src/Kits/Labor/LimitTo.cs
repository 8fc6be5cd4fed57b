/*
 * Lets a user view and change the makes, models and classes that one labor kit is limited to, with
 * one grid for each kind. Each grid is bound to the kit's current list, with the record id in
 * hidden column 0 and the shown value in column 1. Adding asks the library for the values not yet
 * on the list, lets the user pick one, inserts it by value and reloads that grid. Removing reads
 * the selected row's id, asks for confirmation, deletes by id and reloads. All three kinds follow
 * the same steps and differ only in the LimitEnum value passed.
 */
namespace RensaTra.Kits.Labor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	/// <summary>
	/// Includes functions and procedures to allow user to specify Limit To criteria on a Labor Kit
	/// </summary>
	public class LimitTo : System.Windows.Forms.Form
	{

		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Make;
		private System.Windows.Forms.Button cmdMakeAdd;
		private System.Windows.Forms.Button cmdMakeRemove;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdModelRemove;
		private System.Windows.Forms.Button cmdModelAdd;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Model;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Class;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Supplies the connection string used by every list, insert and delete, and the
		/// IsMotorCycle flag that picks the group titles.
		/// </summary>
		private RensaTra.Settings mySettings;
		/// <summary>
		/// Every list and insert is scoped to this kit; deletes go by row id instead.
		/// </summary>
		private long kit_id;

		public LimitTo(RensaTra.Settings settings, long Kit_Ov_ID)
		{
			// The grids must exist before the three loads bind data to them.
			InitializeComponent();
			mySettings = settings;
			kit_id = Kit_Ov_ID;
			LoadMakes();
			LoadModels();
			LoadClasses();

			// Only the make and model titles are replaced for motorcycle shops; the class title
			// stays the same.
			if(mySettings.IsMotorCycle)
			{
				groupBox1.Text = "Limit By Make";
				groupBox2.Text = "Limit By Model";
			}
		}

		/// <summary>
		/// The form's cursor is set first, so when there is no MDI parent the second assignment
		/// throws, the empty catch swallows it, and only the form's cursor changes.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if(Wait)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			catch(System.Exception) {}
		}

		/// <summary>
		/// Repaints after a picker or confirmation dialog closes; as with the cursor, a missing MDI
		/// parent is swallowed after the form itself has refreshed.
		/// </summary>
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch(System.Exception) {}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimitTo));
			this.c1Make = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdMakeRemove = new System.Windows.Forms.Button();
			this.cmdMakeAdd = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmdModelRemove = new System.Windows.Forms.Button();
			this.cmdModelAdd = new System.Windows.Forms.Button();
			this.c1Model = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.c1Class = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.c1Make)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Model)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Class)).BeginInit();
			this.SuspendLayout();
			// 
			// c1Make
			// 
			this.c1Make.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Make.AllowEditing = false;
			this.c1Make.AutoResize = false;
			this.c1Make.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1Make.AutoSearchDelay = 2;
			this.c1Make.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1Make.ExtendLastCol = true;
			this.c1Make.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1Make.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.c1Make.Location = new System.Drawing.Point(12, 24);
			this.c1Make.Name = "c1Make";
			this.c1Make.Rows.Count = 5;
			this.c1Make.Rows.DefaultSize = 18;
			this.c1Make.Rows.Fixed = 0;
			this.c1Make.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Make.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Make.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1Make.ShowCursor = true;
			this.c1Make.Size = new System.Drawing.Size(156, 244);
			this.c1Make.StyleInfo = resources.GetString("c1Make.StyleInfo");
			this.c1Make.TabIndex = 1;
			this.c1Make.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1Make_KeyDown);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdMakeRemove);
			this.groupBox1.Controls.Add(this.cmdMakeAdd);
			this.groupBox1.Controls.Add(this.c1Make);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(180, 340);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Limit By Aircraft Make";
			// 
			// cmdMakeRemove
			// 
			this.cmdMakeRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMakeRemove.Location = new System.Drawing.Point(12, 304);
			this.cmdMakeRemove.Name = "cmdMakeRemove";
			this.cmdMakeRemove.Size = new System.Drawing.Size(156, 24);
			this.cmdMakeRemove.TabIndex = 3;
			this.cmdMakeRemove.Text = "Remove Make";
			this.cmdMakeRemove.Click += new System.EventHandler(this.cmdMakeRemove_Click);
			// 
			// cmdMakeAdd
			// 
			this.cmdMakeAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMakeAdd.Location = new System.Drawing.Point(12, 276);
			this.cmdMakeAdd.Name = "cmdMakeAdd";
			this.cmdMakeAdd.Size = new System.Drawing.Size(156, 24);
			this.cmdMakeAdd.TabIndex = 2;
			this.cmdMakeAdd.Text = "Add Make";
			this.cmdMakeAdd.Click += new System.EventHandler(this.cmdMakeAdd_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cmdModelRemove);
			this.groupBox2.Controls.Add(this.cmdModelAdd);
			this.groupBox2.Controls.Add(this.c1Model);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(200, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(180, 340);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Limit By Aircraft Model";
			// 
			// cmdModelRemove
			// 
			this.cmdModelRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdModelRemove.Location = new System.Drawing.Point(12, 304);
			this.cmdModelRemove.Name = "cmdModelRemove";
			this.cmdModelRemove.Size = new System.Drawing.Size(156, 24);
			this.cmdModelRemove.TabIndex = 3;
			this.cmdModelRemove.Text = "Remove Model";
			this.cmdModelRemove.Click += new System.EventHandler(this.cmdModelRemove_Click);
			// 
			// cmdModelAdd
			// 
			this.cmdModelAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdModelAdd.Location = new System.Drawing.Point(12, 276);
			this.cmdModelAdd.Name = "cmdModelAdd";
			this.cmdModelAdd.Size = new System.Drawing.Size(156, 24);
			this.cmdModelAdd.TabIndex = 2;
			this.cmdModelAdd.Text = "Add Model";
			this.cmdModelAdd.Click += new System.EventHandler(this.cmdModelAdd_Click);
			// 
			// c1Model
			// 
			this.c1Model.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Model.AllowEditing = false;
			this.c1Model.AutoResize = false;
			this.c1Model.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1Model.AutoSearchDelay = 2;
			this.c1Model.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1Model.ExtendLastCol = true;
			this.c1Model.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1Model.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.c1Model.Location = new System.Drawing.Point(12, 24);
			this.c1Model.Name = "c1Model";
			this.c1Model.Rows.Count = 5;
			this.c1Model.Rows.DefaultSize = 18;
			this.c1Model.Rows.Fixed = 0;
			this.c1Model.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Model.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Model.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1Model.ShowCursor = true;
			this.c1Model.Size = new System.Drawing.Size(156, 244);
			this.c1Model.StyleInfo = resources.GetString("c1Model.StyleInfo");
			this.c1Model.TabIndex = 1;
			this.c1Model.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1Model_KeyDown);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.button1);
			this.groupBox3.Controls.Add(this.button2);
			this.groupBox3.Controls.Add(this.c1Class);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(388, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(180, 340);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Limit By Class";
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(12, 304);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(156, 24);
			this.button1.TabIndex = 3;
			this.button1.Text = "Remove Class";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(12, 276);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(156, 24);
			this.button2.TabIndex = 2;
			this.button2.Text = "Add Class";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// c1Class
			// 
			this.c1Class.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1Class.AllowEditing = false;
			this.c1Class.AutoResize = false;
			this.c1Class.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1Class.AutoSearchDelay = 2;
			this.c1Class.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1Class.ExtendLastCol = true;
			this.c1Class.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1Class.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.c1Class.Location = new System.Drawing.Point(12, 24);
			this.c1Class.Name = "c1Class";
			this.c1Class.Rows.Count = 5;
			this.c1Class.Rows.DefaultSize = 18;
			this.c1Class.Rows.Fixed = 0;
			this.c1Class.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1Class.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1Class.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1Class.ShowCursor = true;
			this.c1Class.Size = new System.Drawing.Size(156, 244);
			this.c1Class.StyleInfo = resources.GetString("c1Class.StyleInfo");
			this.c1Class.TabIndex = 1;
			this.c1Class.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1Class_KeyDown);
			// 
			// LimitTo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(582, 364);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LimitTo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Labor Kit - Limit To Specific Makes, Models, Classes";
			((System.ComponentModel.ISupportInitialize)(this.c1Make)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Model)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Class)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Redraw is off while the data source is replaced, so the grid paints once. Column 0 stays
		/// bound but hidden because RemoveMake reads the id from it. The method always ends with
		/// the default cursor, which also clears a wait cursor set by its caller.
		/// </summary>
		private void LoadMakes()
		{
			SetCursorWait(true);
			this.c1Make.Redraw = false;
			this.c1Make.DataSource = EBisLib.Records.Kits.Limit.ListItems(mySettings.dbString, EBisLib.Records.Kits.LimitEnum.MAKE, kit_id);
			this.c1Make.Cols[0].Visible = false;
			this.c1Make.Redraw = true;
			SetCursorWait(false);
		}
		
		/// <summary>
		/// Same steps as LoadMakes, for the MODEL list.
		/// </summary>
		private void LoadModels()
		{
			SetCursorWait(true);
			this.c1Model.Redraw = false;
			this.c1Model.DataSource = EBisLib.Records.Kits.Limit.ListItems(mySettings.dbString, EBisLib.Records.Kits.LimitEnum.MODEL, kit_id);
			this.c1Model.Cols[0].Visible = false;
			this.c1Model.Redraw = true;
			SetCursorWait(false);
		}

		/// <summary>
		/// Same steps as LoadMakes, for the ACCRATS_CLASS list.
		/// </summary>
		private void LoadClasses()
		{
			SetCursorWait(true);
			this.c1Class.Redraw = false;
			this.c1Class.DataSource = EBisLib.Records.Kits.Limit.ListItems(mySettings.dbString, EBisLib.Records.Kits.LimitEnum.ACCRATS_CLASS, kit_id);
			this.c1Class.Cols[0].Visible = false;
			this.c1Class.Redraw = true;
			SetCursorWait(false);
		}



		/// <summary>
		/// Offers only the makes not already on this kit's list; when none remain, it shows a
		/// message and writes nothing.
		/// </summary>
		private void cmdMakeAdd_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			EBisLib.Records.Kits.LimitEnum en = EBisLib.Records.Kits.LimitEnum.MAKE;
			en = EBisLib.Records.Kits.LimitEnum.MAKE;
			DataTable dt = EBisLib.Records.Kits.Limit.ListItems_NotOnList(mySettings.dbString, en, kit_id);
			if(dt.Rows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("All makes have already been added.");
			}
			else
			{
				// An empty string from the picker means nothing was chosen, so the insert is
				// skipped.
				string strValue = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Make to Limit", "Make", "", true, dt, true);
				RefreshScreen();
				if(strValue != "")
				{
					SetCursorWait(true);
					// The chosen value text is inserted, not an id.
					EBisLib.Records.Kits.Limit.InsertItem(mySettings.dbString, en, kit_id, strValue);
					LoadMakes();
				}
				strValue = "";
				strValue = null;
			}
			// The table is disposed on both paths, whether or not anything was offered.
			dt.Dispose();
			dt = null;
			SetCursorWait(false);
		}

		private void cmdMakeRemove_Click(object sender, System.EventArgs e)
		{
			RemoveMake();
		}

		private void cmdModelAdd_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			// The MAKE initializer is overwritten at once; MODEL is the kind used for both the
			// list and the insert.
			EBisLib.Records.Kits.LimitEnum en = EBisLib.Records.Kits.LimitEnum.MAKE;
			en = EBisLib.Records.Kits.LimitEnum.MODEL;
			DataTable dt = EBisLib.Records.Kits.Limit.ListItems_NotOnList(mySettings.dbString, en, kit_id);
			if(dt.Rows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("All models have already been added.");
			}
			else
			{
				string strValue = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Model to Limit", "Model", "", true, dt, true);
				RefreshScreen();
				if(strValue != "")
				{
					SetCursorWait(true);
					EBisLib.Records.Kits.Limit.InsertItem(mySettings.dbString, en, kit_id, strValue);
					LoadModels();
				}
				strValue = "";
				strValue = null;
			}
			dt.Dispose();
			dt = null;
			SetCursorWait(false);
		}

		private void cmdModelRemove_Click(object sender, System.EventArgs e)
		{
			RemoveModel();
		}

		/// <summary>
		/// Add Class button; same flow as cmdMakeAdd_Click, using ACCRATS_CLASS.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			EBisLib.Records.Kits.LimitEnum en = EBisLib.Records.Kits.LimitEnum.MAKE;
			en = EBisLib.Records.Kits.LimitEnum.ACCRATS_CLASS;
			DataTable dt = EBisLib.Records.Kits.Limit.ListItems_NotOnList(mySettings.dbString, en, kit_id);
			if(dt.Rows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("All classes have already been added.");
			}
			else
			{
				string strValue = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Add Class to Limit", "Class", "", true, dt, true);
				RefreshScreen();
				if(strValue != "")
				{
					SetCursorWait(true);
					EBisLib.Records.Kits.Limit.InsertItem(mySettings.dbString, en, kit_id, strValue);
					LoadClasses();
				}
				strValue = "";
				strValue = null;
			}
			dt.Dispose();
			dt = null;
			SetCursorWait(false);
		}

		/// <summary>
		/// Remove Class button.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			RemoveClass();
		}

		/// <summary>
		/// Key values 8 and 46 are Backspace and Delete. Marking the key as handled stops the
		/// grid's own handling, so the key only starts the confirmed removal.
		/// </summary>
		private void c1Make_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				e.Handled = true;
				RemoveMake();
			}
		}

		private void c1Model_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				e.Handled = true;
				RemoveModel();
			}
		}

		private void c1Class_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				e.Handled = true;
				RemoveClass();
			}
		}

		/// <summary>
		/// Rows.Fixed is 0, so every row is data, and an empty grid skips removal without a prompt.
		/// </summary>
		private void RemoveMake()
		{
			if(this.c1Make.Rows.Count > 0)
			{
				// The value in column 1 is used only in the prompt; the delete goes by the id in
				// hidden column 0.
				string strValue = this.c1Make[this.c1Make.RowSel, 1].ToString();
				int idx = Convert.ToInt32(this.c1Make[this.c1Make.RowSel, 0]);
				// Button2 makes No the default, so pressing Enter does not delete.
				if(System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)this, "Remove this make (" + strValue + ")?  This cannot be undone.", "DELETE record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					SetCursorWait(true);
					EBisLib.Records.Kits.Limit.DeleteItem(mySettings.dbString, EBisLib.Records.Kits.LimitEnum.MAKE, idx);
					LoadMakes();
					RefreshScreen();
					SetCursorWait(false);
				}
			}
		}

		/// <summary>
		/// Same steps as RemoveMake, for the model grid and the MODEL kind.
		/// </summary>
		private void RemoveModel()
		{
			if(this.c1Model.Rows.Count > 0)
			{
				string strValue = this.c1Model[this.c1Model.RowSel, 1].ToString();
				int idx = Convert.ToInt32(this.c1Model[this.c1Model.RowSel, 0]);
				if(System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)this, "Remove this model (" + strValue + ")?  This cannot be undone.", "DELETE record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					SetCursorWait(true);
					EBisLib.Records.Kits.Limit.DeleteItem(mySettings.dbString, EBisLib.Records.Kits.LimitEnum.MODEL, idx);
					LoadModels();
					RefreshScreen();
					SetCursorWait(false);
				}
			}
		}

		/// <summary>
		/// Same steps as RemoveMake, for the class grid and the ACCRATS_CLASS kind.
		/// </summary>
		private void RemoveClass()
		{
			if(this.c1Class.Rows.Count > 0)
			{
				string strValue = this.c1Class[this.c1Class.RowSel, 1].ToString();
				int idx = Convert.ToInt32(this.c1Class[this.c1Class.RowSel, 0]);
				if(System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)this, "Remove this class (" + strValue + ")?  This cannot be undone.", "DELETE record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					SetCursorWait(true);
					EBisLib.Records.Kits.Limit.DeleteItem(mySettings.dbString, EBisLib.Records.Kits.LimitEnum.ACCRATS_CLASS, idx);
					LoadClasses();
					RefreshScreen();
					SetCursorWait(false);
				}
			}

		}
	}
}
