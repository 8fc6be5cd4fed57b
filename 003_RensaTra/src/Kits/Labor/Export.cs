/*
 * Lists every labor kit from the database in the left grid and lets the user build an export list
 * in the right grid, which is bound to dtKits. Kits move into the list by double-click, Enter or
 * Add All, and leave it by double-click, Delete, Backspace or Enter. Export hands dtKits and the
 * two checkbox states to the export object, then writes the returned DataSet to a chosen XML file.
 * Import reads a chosen file, reloads the left grid and lists the kits that were skipped. Status
 * messages from both jobs reach the status bar through UpdateStatusBar.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace RensaTra.Kits.Labor
{
	public class Export : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List2;
		private System.Windows.Forms.Label label1;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List1;
		private System.Windows.Forms.Button cmdExport;
		private System.Windows.Forms.Button cmdImport;
		private System.Windows.Forms.Button cmdClearList;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// dtKits is built after InitializeComponent so that c1List2 exists before it is bound;
		/// from then on, changes to the right list go through dtKits, not through grid rows.
		/// </summary>
		public Export(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			dtKits = new DataTable();
			dtKits.Columns.Add("Labor Kit", Type.GetType("System.String"));
			c1List2.DataSource = dtKits;
		}



		private void RefreshScreen()
		{
			try
			{
				Refresh();
				MdiParent.Refresh();
			}
			catch (Exception) { }
		}
		/// <summary>
		/// Sets the cursor on this form first. If there is no MDI parent, the exception from the
		/// second assignment is swallowed, so only this form's cursor changes.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if (Wait)
				{
					this.Cursor = Cursors.WaitCursor;
					MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					MdiParent.Cursor = Cursors.Default;
				}
			}
			catch (Exception) { }
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
			this.label2 = new System.Windows.Forms.Label();
			this.c1List2 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.c1List1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdExport = new System.Windows.Forms.Button();
			this.cmdImport = new System.Windows.Forms.Button();
			this.cmdClearList = new System.Windows.Forms.Button();
			this.cmdAddAll = new System.Windows.Forms.Button();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status1 = new System.Windows.Forms.StatusBarPanel();
			this.chkExport_Tools = new System.Windows.Forms.CheckBox();
			this.chkExport_OSR = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.c1List2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status1)).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(248, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(176, 16);
			this.label2.TabIndex = 76;
			this.label2.Text = "Labor Kits to Export";
			// 
			// c1List2
			// 
			this.c1List2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List2.AllowEditing = false;
			this.c1List2.AutoResize = false;
			this.c1List2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List2.AutoSearchDelay = 2;
			this.c1List2.ColumnInfo = "1,0,0,0,0,90,Columns:";
			this.c1List2.ExtendLastCol = true;
			this.c1List2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
			this.c1List2.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1List2.Location = new System.Drawing.Point(248, 28);
			this.c1List2.Name = "c1List2";
			this.c1List2.Rows.Count = 0;
			this.c1List2.Rows.DefaultSize = 18;
			this.c1List2.Rows.Fixed = 0;
			this.c1List2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List2.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
			this.c1List2.ShowCursor = true;
			this.c1List2.Size = new System.Drawing.Size(224, 304);
			this.c1List2.StyleInfo = resources.GetString("c1List2.StyleInfo");
			this.c1List2.TabIndex = 74;
			this.c1List2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List2_KeyDown);
			this.c1List2.DoubleClick += new System.EventHandler(this.c1List2_DoubleClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 75;
			this.label1.Text = "List of All Labor Kits";
			// 
			// c1List1
			// 
			this.c1List1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List1.AllowEditing = false;
			this.c1List1.AutoResize = false;
			this.c1List1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List1.AutoSearchDelay = 2;
			this.c1List1.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List1.ExtendLastCol = true;
			this.c1List1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
			this.c1List1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1List1.Location = new System.Drawing.Point(12, 28);
			this.c1List1.Name = "c1List1";
			this.c1List1.Rows.Count = 5;
			this.c1List1.Rows.DefaultSize = 18;
			this.c1List1.Rows.Fixed = 0;
			this.c1List1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List1.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
			this.c1List1.ShowCursor = true;
			this.c1List1.Size = new System.Drawing.Size(224, 304);
			this.c1List1.StyleInfo = resources.GetString("c1List1.StyleInfo");
			this.c1List1.TabIndex = 73;
			this.c1List1.DoubleClick += new System.EventHandler(this.c1List1_DoubleClick);
			this.c1List1.KeyPress += new KeyPressEventHandler(c1List1_KeyPress);
			
			// 
			// cmdExport
			// 
			this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExport.Location = new System.Drawing.Point(248, 340);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(104, 24);
			this.cmdExport.TabIndex = 78;
			this.cmdExport.Text = "Export Labor Kits";
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// cmdImport
			// 
			this.cmdImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdImport.Location = new System.Drawing.Point(364, 340);
			this.cmdImport.Name = "cmdImport";
			this.cmdImport.Size = new System.Drawing.Size(108, 24);
			this.cmdImport.TabIndex = 79;
			this.cmdImport.Text = "Import Labor Kits";
			this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
			// 
			// cmdClearList
			// 
			this.cmdClearList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearList.Location = new System.Drawing.Point(12, 340);
			this.cmdClearList.Name = "cmdClearList";
			this.cmdClearList.Size = new System.Drawing.Size(104, 24);
			this.cmdClearList.TabIndex = 80;
			this.cmdClearList.Text = "Clear Selected";
			this.cmdClearList.Click += new System.EventHandler(this.cmdClearList_Click);
			// 
			// cmdAddAll
			// 
			this.cmdAddAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAddAll.Location = new System.Drawing.Point(128, 340);
			this.cmdAddAll.Name = "cmdAddAll";
			this.cmdAddAll.Size = new System.Drawing.Size(108, 24);
			this.cmdAddAll.TabIndex = 81;
			this.cmdAddAll.Text = "Add Add";
			this.cmdAddAll.Click += new System.EventHandler(this.cmdAddAll_Click);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 419);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						this.status1});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(484, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 86;
			//
			// status1
			// 
			this.status1.AutoSize = StatusBarPanelAutoSize.Spring;
			this.status1.Name = "status1";
			this.status1.Width = 484;
			// 
			// chkExport_Tools
			// 
			this.chkExport_Tools.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkExport_Tools.Location = new System.Drawing.Point(12, 372);
			this.chkExport_Tools.Name = "chkExport_Tools";
			this.chkExport_Tools.Size = new System.Drawing.Size(152, 16);
			this.chkExport_Tools.TabIndex = 87;
			this.chkExport_Tools.Text = "Do not export tools";
			// 
			// chkExport_OSR
			// 
			this.chkExport_OSR.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkExport_OSR.Location = new System.Drawing.Point(12, 392);
			this.chkExport_OSR.Name = "chkExport_OSR";
			this.chkExport_OSR.Size = new System.Drawing.Size(152, 16);
			this.chkExport_OSR.TabIndex = 88;
			this.chkExport_OSR.Text = "Do not export OSR";
			// 
			// Export
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(484, 441);
			this.Controls.Add(this.chkExport_OSR);
			this.Controls.Add(this.chkExport_Tools);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.cmdAddAll);
			this.Controls.Add(this.cmdClearList);
			this.Controls.Add(this.cmdImport);
			this.Controls.Add(this.cmdExport);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.c1List2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1List1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Export";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import / Export Labor Kits";
			this.Load += new System.EventHandler(this.Export_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1List2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Supplies the connection string for the kit list, the export and the import.
		/// </summary>
		private Settings mySettings;
		private CheckBox chkExport_Tools;
		private CheckBox chkExport_OSR;
		private Button cmdAddAll;
		/// <summary>
		/// Data behind the right grid. It is passed as-is to the export, so its single column holds
		/// the kit names to export.
		/// </summary>
		private DataTable dtKits;

		private void Export_Load(object sender, System.EventArgs e)
		{
			LoadLaborKitList();
		}

		private void LoadLaborKitList()
		{
			SetCursorWait(true);
			// Replaces the left grid's data. This runs on load and again after an import, so newly
			// imported kits appear.
			c1List1.DataSource = EBisLib.Records.Kits.LaborKits.ListAllKits(mySettings.dbString, "", true);
			SetCursorWait(false);
		}

		private void cmdAddAll_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			// Clears the list first so that Add All never doubles entries. Column 0 of every left
			// row is copied; with no fixed rows, row 0 is already data.
			dtKits.Rows.Clear();
			for (int i = 0; i < c1List1.Rows.Count; i++)
			{
				dtKits.Rows.Add(new Object[] {c1List1[i, 0].ToString()});
			}
			SetCursorWait(false);
		}

		private void cmdClearList_Click(object sender, System.EventArgs e)
		{
			SetCursorWait(true);
			dtKits.Rows.Clear();
			SetCursorWait(false);
		}

		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			StartExport();
		}

		private void cmdImport_Click(object sender, System.EventArgs e)
		{
			StartImport();
		}

		private void c1List1_DoubleClick(object sender, System.EventArgs e)
		{
			AddToRightList();
		}

		private void c1List1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter; marking it handled keeps the grid from acting on the key as
			// well.
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				AddToRightList();
			}
		}

		private void AddToRightList()
		{
			SetCursorWait(true);
			if (c1List1.RowSel >= 0)
			{
				string item;
				item = c1List1[c1List1.RowSel, 0].ToString();
				// Skips the add when the name is already in column 0 of the right grid, so each
				// kit is listed once.
				if (c1List2.FindRow(item, 0, 0, false) == -1)
				{
					dtKits.Rows.Add(new Object[] {c1List1[c1List1.RowSel, 0].ToString()});
				}
			}
			SetCursorWait(false);
		}

		private void RemoveFromRightList()
		{
			SetCursorWait(true);
			// Removes by grid row index. This works because the right grid has no fixed rows, so
			// grid row n is dtKits row n.
			if (c1List2.RowSel >= 0 && c1List2.RowSel < dtKits.Rows.Count)
			{
				dtKits.Rows.RemoveAt(c1List2.RowSel); 
			}
			SetCursorWait(false);
		}

		private void c1List2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (int) System.Windows.Forms.Keys.Delete || e.KeyValue == (int) System.Windows.Forms.Keys.Back || e.KeyValue == (int) System.Windows.Forms.Keys.Enter)
			{
				e.Handled = true;
				RemoveFromRightList();
			}
		}

		private void c1List2_DoubleClick(object sender, System.EventArgs e)
		{
			RemoveFromRightList();
		}


		private void StartExport()
		{
			// The right grid's row count equals the number of rows in dtKits.
			if (c1List2.Rows.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("Please select at least one labor kit to export and try again.");
				return;
			}
			SetCursorWait(true);

			//do the export
			EBisLib.Records.Kits.Export_LaborKits whatTodo = new EBisLib.Records.Kits.Export_LaborKits(mySettings.dbString);
			// Hooked before Get_Export so progress messages show while the export data is
			// gathered.
			whatTodo.Update_Status += new EBisLib.GeneralDelegate_String(UpdateStatusBar);
			// The checkboxes read "Do not export", so Checked means leave OSR or tools out.
			DataSet myData = whatTodo.Get_Export(dtKits, chkExport_OSR.Checked, chkExport_Tools.Checked);

			//now save the file
			SaveFileDialog filedialog = new SaveFileDialog();
			filedialog.Filter = "Extensible Markup Language (*.xml)|*.xml";
			filedialog.CreatePrompt = false;
			filedialog.OverwritePrompt = true;
			filedialog.CheckPathExists = true;
			filedialog.CheckFileExists = false;
			filedialog.DefaultExt = ".xml";
			filedialog.AddExtension = true;
			filedialog.Title = "Export Labor Kits";
			// The data is gathered before the file is picked; if the dialog is cancelled, it is
			// simply disposed.
			if (filedialog.ShowDialog() == DialogResult.OK)
			{
				// export the data
				myData.WriteXml(filedialog.FileName);
				System.Windows.Forms.MessageBox.Show("The selected labor kits have been exported successfully to:\r\n" + filedialog.FileName);
			}
			filedialog.Dispose();
			filedialog = null;
			myData.Dispose();
			myData = null;
			whatTodo = null;
			SetCursorWait(false);
		}

		private void UpdateStatusBar(string val)
		{
			//update the status so they know where we are
			status1.Text = val;
			// Repaints at once so each message is visible while the UI thread is busy with the
			// export or import.
			statusBar1.Refresh();
		}

		private void StartImport()
		{
			string sFile="";

			//select the file to import
			OpenFileDialog filedialog = new OpenFileDialog();
			filedialog.Filter = "Extensible Markup Language (*.xml)|*.xml";
			filedialog.CheckPathExists = true;
			filedialog.CheckFileExists = true;
			filedialog.Title = "Import Labor Kits from File";
			if (filedialog.ShowDialog() == DialogResult.OK)
			{
				sFile = filedialog.FileName;
			}
			else
			{
				sFile = "";
			}
			filedialog.Dispose();
			filedialog = null;
			// An empty name means the dialog was cancelled, so nothing is imported.
			if (sFile != "")
			{
				// do the import
				EBisLib.Records.Kits.Import_LaborKits importKits = new EBisLib.Records.Kits.Import_LaborKits(mySettings.dbString);
				importKits.Update_Status += new EBisLib.GeneralDelegate_String(UpdateStatusBar);
				ArrayList skipped = importKits.Do_Import(sFile);
				// Reloaded before any message, so kits that were imported show even when others
				// were skipped.
				LoadLaborKitList();
				if (skipped.Count == 0)
				{
					System.Windows.Forms.MessageBox.Show("The labor kits were imported successfully.");
				}
				else
				{
					string outList = "";
					for (int idx = 0;idx< skipped.Count; idx++)
					{
						// Builds one line of skipped kit names joined with ", ".
						outList = CalvaTia.Formatting.Formatting.AddToLine(outList, skipped[idx].ToString(), ", ");
					}
					System.Windows.Forms.MessageBox.Show("The following labor kits were not imported due because their name already exists:\r\n" + outList);
				}
				importKits = null;
			}
		}
	}
}
