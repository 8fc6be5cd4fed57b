/*
 * Lists upcoming maintenance items for one registration and work order in a grid, lets the user
 * mark rows, and turns each marked row into a new work order line item. The DataTable dt is the
 * shared state: column 0 is its primary key, and column 2 holds the mark flag. The grid's
 * double-click and Enter handlers toggle that flag, and after a sort each row's colour is restored
 * from it. The Add button filters dt on is_selected, then for each item calls AddNewItem, sets
 * fields and calls SaveInfo on the same Estimate, so those calls must stay in that order.
 */
#pragma warning disable CS0169
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using EBisLib.Records.WO;
using ObreRa.Controls;
using RensaTra.WO.Items;

namespace RensaTra.WO.Items
{
	public class UpcomingMaintenance : Form
	{
		private IContainer components;
		public C1FlexGrid c1List;
		private Label label1;
		private Label label2;
		private Button cmdAddAll;
		private Label label3;
		private Panel panelRed;
		private Label label4;
		private Panel panel1;
		private Button button1;
		private Button button2;
		private Settings mySettings;
		/// <summary>
		/// Work order id, used both to query the upcoming items and as the target for every new
		/// line item.
		/// </summary>
		private long _WOID;
		private DataTable dt;
		private string _RegNum = "";
		/// <summary>
		/// Only used to look up whether notes are appended to each description.
		/// </summary>
		private string _locID = "";
		private Estimate myEst;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UpcomingMaintenance));
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label1 = new Label();
			this.label2 = new Label();
			this.cmdAddAll = new Button();
			this.label3 = new Label();
			this.panelRed = new Panel();
			this.label4 = new Label();
			this.panel1 = new Panel();
			this.button1 = new Button();
			this.button2 = new Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List.AutoSearchDelay = 2.0;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.c1List.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.c1List.Location = new Point(12, 95);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new Size(715, 436);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 2;
			this.c1List.Click += new EventHandler(c1List_Click);
			this.c1List.AfterSort += new SortColEventHandler(c1List_AfterSort);
			this.c1List.DoubleClick += new EventHandler(c1List_DoubleClick);
			this.c1List.KeyPress += new KeyPressEventHandler(c1List_KeyPress);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(13, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(329, 13);
			this.label1.TabIndex = 63;
			this.label1.Text = "Below is a list of all upcoming maintenance items that are due soon.";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(13, 35);
			this.label2.Name = "label2";
			this.label2.Size = new Size(377, 13);
			this.label2.TabIndex = 64;
			this.label2.Text = "The items below are not on any other open W/O for this registration number.";
			this.cmdAddAll.Location = new Point(12, 59);
			this.cmdAddAll.Name = "cmdAddAll";
			this.cmdAddAll.Size = new Size(120, 23);
			this.cmdAddAll.TabIndex = 0;
			this.cmdAddAll.Text = "Select All Items";
			this.cmdAddAll.UseVisualStyleBackColor = true;
			this.cmdAddAll.Click += new EventHandler(cmdAddAll_Click);
			this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(185, 541);
			this.label3.Name = "label3";
			this.label3.Size = new Size(107, 16);
			this.label3.TabIndex = 73;
			this.label3.Text = "Import to W/O";
			this.panelRed.BackColor = Color.OrangeRed;
			this.panelRed.BorderStyle = BorderStyle.FixedSingle;
			this.panelRed.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.panelRed.Location = new Point(149, 541);
			this.panelRed.Name = "panelRed";
			this.panelRed.Size = new Size(28, 16);
			this.panelRed.TabIndex = 72;
			this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(47, 541);
			this.label4.Name = "label4";
			this.label4.Size = new Size(84, 16);
			this.label4.TabIndex = 71;
			this.label4.Text = "Will not import";
			this.panel1.BackColor = Color.White;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new Point(11, 541);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(28, 16);
			this.panel1.TabIndex = 70;
			this.button1.Location = new Point(138, 59);
			this.button1.Name = "button1";
			this.button1.Size = new Size(120, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "Clear Selections";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(button1_Click);
			this.button2.Location = new Point(607, 541);
			this.button2.Name = "button2";
			this.button2.Size = new Size(120, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "Add to W/O";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(button2_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(739, 576);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.panelRed);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.cmdAddAll);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.c1List);
			base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "UpcomingMaintenance";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Add Upcoming Maintenance Items to W/O";
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public UpcomingMaintenance(Settings settings, Estimate est, long WOID, string RegNum, string LocID)
		{
			this.InitializeComponent();
			this.mySettings = settings;
			this._WOID = WOID;
			this._RegNum = RegNum;
			this._locID = LocID;
			this.myEst = est;
			// The styles must exist before LoadList and the toggles look them up by name; panelRed
			// is given the same colour so the legend matches marked rows.
			this.c1List.Styles.Add("standard").BackColor = Color.White;
			this.c1List.Styles.Add("marked").BackColor = Color.FromArgb(255, 128, 128);
			this.panelRed.BackColor = Color.FromArgb(255, 128, 128);
			this.LoadList();
		}

		private void LoadList()
		{
			this.c1List.Redraw = false;
			// Copy gives the dialog its own table, so marks written into it stay local to this
			// form.
			this.dt = Estimate.UpcomingItems_GetList(this.mySettings.dbString, this._WOID, this._RegNum).Copy();
			DataColumn[] keys = new DataColumn[1];
			keys[0] = this.dt.Columns[0];
			// The key on column 0 lets SelectUnselectRow find a row by id even after the grid has
			// been sorted.
			this.dt.PrimaryKey = keys;
			this.c1List.DataSource = this.dt;
			AlignAllColumns.SetAlignmnet(this.c1List);
			this.c1List.Cols[0].Visible = false;
			this.c1List.Cols[1].Visible = false;
			this.c1List.Cols[2].Visible = false;
			this.c1List.Cols[3].Visible = false;
			this.c1List.Cols[4].Width = 170;
			this.c1List.Cols[4].Caption = "Type";
			this.c1List.Cols[5].Width = 240;
			this.c1List.Cols[5].Caption = "Info";
			this.c1List.Cols[6].Width = 80;
			this.c1List.Cols[6].Caption = "Due Date";
			this.c1List.Cols[6].Format = "yyyy-MM-dd";
			this.c1List.Cols[7].Width = 70;
			this.c1List.Cols[7].Caption = "Due in (TT)";
			this.c1List.Cols[8].Width = 70;
			this.c1List.Cols[8].Caption = "Due in (TC)";
			this.c1List.Cols[9].Width = 70;
			this.c1List.Cols[9].Caption = "Due in (Lndg)";
			this.c1List.Cols[10].Visible = false;
			this.c1List.Redraw = true;
		}

		private void c1List_Click(object sender, EventArgs e)
		{
		}

		private void c1List_DoubleClick(object sender, EventArgs e)
		{
			this.SelectUnselectRow();
		}

		private void SelectUnselectRow()
		{
			this.SetCursorWait(true);
			RowCollection rows = this.c1List.Rows.Selected;
			for (int x = 0; x < rows.Count; x++)
			{
				// Index 0 is the grid's header row, which has no data behind it.
				if (rows[x].Index > 0)
				{
					string ID = rows[x][0].ToString();
					DataRow dR = this.dt.Rows.Find(ID);
					if (dR != null)
					{
						// Toggles the column 2 flag between the strings "0" and "1" and colours
						// the row to match; a row whose id is not found is left unchanged but
						// still deselected.
						if (dR[2].ToString() == "0")
						{
							dR[2] = "1";
							rows[x].Style = this.c1List.Styles["marked"];
						}
						else
						{
							dR[2] = "0";
							rows[x].Style = this.c1List.Styles["standard"];
						}
					}
				}
				rows[x].Selected = false;
			}
			this.SetCursorWait(false);
		}

		private void SetCursorWait(bool Wait)
		{
			try
			{
				this.Cursor = (Wait ? Cursors.WaitCursor : Cursors.Default);
				base.MdiParent.Cursor = (Wait ? Cursors.WaitCursor : Cursors.Default);
			}
			catch (Exception)
			{
			}
		}

		private void c1List_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Marking Handled stops the grid from also acting on Enter.
				e.Handled = true;
				this.SelectUnselectRow();
			}
		}

		private void c1List_AfterSort(object sender, SortColEventArgs e)
		{
			// Sorting moves rows but not their styles, so each data row is repainted from its own
			// column 2 value, starting after the header row.
			for (int x = 1; x < this.c1List.Rows.Count; x++)
			{
				if (this.c1List[x, 2].ToString() == "0")
				{
					this.c1List.Rows[x].Style = this.c1List.Styles["standard"];
				}
				else
				{
					this.c1List.Rows[x].Style = this.c1List.Styles["marked"];
				}
			}
		}

		private void cmdAddAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.dt.Rows.Count; i++)
			{
				this.dt.Rows[i][2] = "1";
			}
			// The arguments are ignored, so nulls are passed just to repaint the rows after
			// setting every flag.
			this.c1List_AfterSort(null, null);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Reloading rebuilds dt from the database, which drops every mark along with the row
			// colours.
			this.LoadList();
		}

		private bool HasBeenAddedAlready(ref System.Collections.ArrayList added, long ID, string Type)
		{
			bool rtn = false;
			// Builds a key from the id and the type, so id 12 of type "AD" becomes "12AD"; the
			// first time a key is seen it is recorded and false is returned.
			string whole = ID.ToString() + Type;
			if (added.IndexOf(whole) != -1)
			{
				rtn = true;
			}
			else
			{
				added.Add(whole);
			}
			return rtn;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			bool Added = false;
			DataView v = new DataView(this.dt);
			v.RowFilter = "is_selected = 1";
			if (v.Count == 0)
			{
				MessageBox.Show("Please select at least one item to import and try again.");
				this.c1List.Focus();
			}
			else if (MessageBox.Show("This will add the selected items to the W/O.  Continue?", "Add To W/O?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Holds the id and type keys already imported, so a row that appears twice in the
				// view becomes only one line item.
				System.Collections.ArrayList added = new System.Collections.ArrayList();
				bool addNotes = LanraRel.Config.Options.WO__ComplianceAddWithNotes(this.mySettings.dbString, this._locID);
				int count = 0;
				long firstID = 0L;
				for (int i = 0; i < v.Count; i++)
				{
					if (!this.HasBeenAddedAlready(ref added, Convert.ToInt64(v[i]["id"]), v[i]["type"].ToString()))
					{
						// A new item has to exist before its fields are set; SaveInfo writes them
						// once the description is complete.
						this.myEst.AddNewItem(this._WOID);
						int typeID = this.myEst.Get_TypeForUpcomingType(v[i]["type"].ToString());
						this.myEst.From_Upcoming_Type = typeID;
						this.myEst.From_Upcoming_ID = Convert.ToInt64(v[i]["id"]);
						// Types not listed here leave Discrepancy unchanged, and the due info is
						// appended to whatever value it already holds.
						switch (v[i]["type"].ToString())
						{
							case "Annual":
								this.myEst.Discrepancy = "Annual Inspection";
								break;
							case "Reg. Expires":
								this.myEst.Discrepancy = "Registration Expires";
								break;
							case "ELT":
								this.myEst.Discrepancy = "ELT Inspection";
								break;
							case "Corrosion":
								this.myEst.Discrepancy = "Corrosion Inspection";
								break;
							case "O/2 Bottle":
								this.myEst.Discrepancy = "O/2 Bottle Inspection";
								break;
							case "Far 91.411":
								this.myEst.Discrepancy = "Far 91.411";
								break;
							case "Far 91.413":
								this.myEst.Discrepancy = "Far 91.413";
								break;
							case "AD":
								this.myEst.Discrepancy = "AD: " + v[i]["info"].ToString();
								break;
							case "Appliance/Equipment":
								this.myEst.Discrepancy = "Appliance/Equipment: " + v[i]["info"].ToString();
								break;
							case "Compliance: Inspect":
							case "Compliance (H): Inspect":
							case "Compliance: Inspection":
							case "Compliance (H): Inspection":
								this.myEst.Discrepancy = "Compliance Inspection: " + v[i]["info"].ToString();
								break;
							case "Compliance: Airframe":
							case "Compliance (H): Airframe":
								this.myEst.Discrepancy = "Compliance Airframe: " + v[i]["info"].ToString();
								break;
							case "Compliance: Engine":
							case "Compliance (H): Engine":
								this.myEst.Discrepancy = "Compliance Engine: " + v[i]["info"].ToString();
								break;
						}
						// For an "AD" row with 12.5 TT remaining and no other due values, the
						// description becomes "AD: <info>. (Due Info - TT Due (In): 12.50)".
						this.myEst.Discrepancy += this.GetDueInfo(v, i);
						try
						{
							// A failure while reading notes is swallowed, so the item is still
							// saved without them.
							if (addNotes && v[i]["notes"].ToString() != "")
							{
								this.myEst.Discrepancy = this.myEst.Discrepancy + " - " + v[i]["notes"].ToString();
							}
						}
						catch (Exception)
						{
						}
						this.myEst.SaveInfo();
						if (firstID == 0L)
						{
							// Records the key of the first saved item, which is reloaded at the
							// end so the Estimate ends up showing that item.
							firstID = this.myEst.PrimaryKey;
						}
						count++;
					}
				}
				if (firstID != 0L)
				{
					this.myEst.Load(firstID);
				}
				MessageBox.Show(count.ToString() + " item" + ((count > 1) ? "s" : "") + " have been added to this W/O.");
				Added = true;
			}
			v.Dispose();
			v = null;
			if (Added)
			{
				// The dialog closes only after a confirmed import; if no item was marked or the
				// user answered No, it stays open.
				base.Close();
			}
		}

		private string GetDueInfo(DataView v, int row)
		{
			string rtn = "";
			try
			{
				// Each part is added only when it is present: a null date and zero counters are
				// skipped, and the parts are joined with ", ".
				if (v[row]["due_date"] != DBNull.Value)
				{
					rtn = "Due On: " + DateTime.Parse(v[row]["due_date"].ToString()).ToString("yyyy-MM-dd");
				}
				if (Convert.ToDouble(v[row]["duein_tt"]) != 0.0)
				{
					rtn = CalvaTia.Formatting.Formatting.AddToLine(rtn, "TT Due (In): " + Convert.ToDouble(v[row]["duein_tt"]).ToString("n2"), ", ");
				}
				if (Convert.ToDouble(v[row]["duein_cycles"]) != 0.0)
				{
					rtn = CalvaTia.Formatting.Formatting.AddToLine(rtn, "Cycles Due (In): " + Convert.ToDouble(v[row]["duein_cycles"]).ToString("n2"), ", ");
				}
				if (Convert.ToDouble(v[row]["duein_landings"]) != 0.0)
				{
					rtn = CalvaTia.Formatting.Formatting.AddToLine(rtn, "Landings Due (In): " + Convert.ToDouble(v[row]["duein_landings"]).ToString("n2"), ", ");
				}
			}
			catch (Exception)
			{
			}
			// An empty result adds nothing to the description; otherwise it is wrapped as ". (Due
			// Info - ...)".
			if (!(rtn != ""))
			{
				return "";
			}
			return ". (Due Info - " + rtn + ")";
		}
	}
}
#pragma warning restore CS0169
