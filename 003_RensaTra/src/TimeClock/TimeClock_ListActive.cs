/*
 * Shows a tool window listing the users currently clocked in, loaded into a grid from
 * TimeClock.ListActiveUsers. The constructor loads the list once, then starts a thread whose only
 * job is to create a one-second timer; every 24th tick the timer handler marshals LoadActiveList
 * onto the UI thread. F5 also reloads the list. Enter or a double-click on a row showing more than
 * 10 hours opens the bad-entries dialog for users with adjust permission. The window position is
 * restored on load and saved on close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using EBisLib.Records.TimeClock;
using CalvaTia.Records;
using ObreRa.Controls;
using RensaTra.Controls;
using WindowSettings = RensaTra.Controls.WindowSettings;

namespace RensaTra.TimeClock
{
	/// <summary>
	/// Summary description for TimeClock_ListActive.
	/// </summary>
	public class TimeClock_ListActive : System.Windows.Forms.Form
	{
		#region Private Variables
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.ComponentModel.Container components = null;

		private Settings	mySettings = null;
		private System.Threading.Thread		thrRefresh;
		private System.Timers.Timer			myTimer = null;
		/// <summary>
		/// Counts one-second timer ticks; reset to 0 after each timed reload.
		/// </summary>
		private int			iCounter = 0;
		/// <summary>
		/// Filled from the tclock_adjust security flag; MaybeBadEntry does nothing unless it is
		/// true.
		/// </summary>
		private bool		canAdjust = false;
		private delegate void DLG_LoadList();
		#endregion
		
		#region Class Constructors and Initialization

		public TimeClock_ListActive(RensaTra.Settings settings)
		{
			InitializeComponent();

			mySettings = settings;
			LoadActiveList();
			StartRefreshThread();
			// Uses the first element of the returned array, the only column requested.
			canAdjust = BaseRecord.Security_Get_Info(settings.dbString,"Users","id",settings.lngUserID.ToString(),new string[]{"tclock_adjust"})[0];
		}
		#endregion

		#region Class Destructors

		// REF: http://www.msdn.microsoft.com/library/en-us/cpgenref/html/cpconfinalizedispose.asp
		protected override void Dispose(bool disposing)
		{
			// Stop and Dispose sit in separate try blocks so a failure in one still lets the other
			// and base.Dispose run; the timer is created on the refresh thread, not here.
			try
			{
				myTimer.Stop();
			}
			catch (Exception ex){}
			
			try
			{
				myTimer.Dispose();
				myTimer = null;
			}
			catch (Exception ex){}
			
			if(disposing)
				if(components != null)
					components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			// 
			// c1List
			// 
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AutoResize = false;
			this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromEditWindow;
			this.c1List.AutoSearchDelay = 2F;
			this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
			this.c1List.ExtendLastCol = true;
			this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.c1List.Location = new System.Drawing.Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 5;
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
			this.c1List.ShowCursor = true;
			this.c1List.Size = new System.Drawing.Size(375, 332);
			this.c1List.StyleInfo = @"<Styles><Normal Class=""Normal"" ForeColor=""&HFFA0AAFF&""></Normal><Style Class=""Heading"" ForeColor=""&HFFFFFFFF&"" BackColor=""&HFF808080&""></Style><Style Class=""FixedLang"" ForeColor=""&HFFFFFFFF&"" BackColor=""&HFF808080&"" Border=""Flat,,ControlLight,0,0,0,1;"" Font=""MS Sans Serif, 8.25pt"" TextAlign=""LeftCenter""></Style><Style Class=""FixedData"" ForeColor=""&HFFFFFFFF&"" BackColor=""&HFF808080&"" Border=""None,,ControlLight,0,0,0,1;"" Font=""MS Sans Serif, 8.25pt"" TextAlign=""LeftCenter""></Style><Style Class=""FixedCenter"" Border=""Flat,,ControlLight,0,0,0,1;"" Font=""MS Sans Serif, 8.25pt"" TextAlign=""CenterCenter"" Format=""d""></Style><Style Class=""NumericCells"" Border=""Flat,,ControlLight,0,1,0,0;"" TextAlign=""RightCenter"" Format=""0.00%"" Trimming=""None"" NegativeForeColor=""&HFF8080FF&"" NegativeBackColor=""&HFF8080FF&"" PositiveForeColor=""&HFF0080C0&"" PositiveBackColor=""&HFF0080C0&""></Style><Style Class=""NumericCells_Alt"" Border=""Flat,,ControlLight,0,1,0,0;"" TextAlign=""RightCenter"" Format=""0.00%"" Trimming=""None"" NegativeForeColor=""&HFF8080FF&"" NegativeBackColor=""&HFF8080FF&"" PositiveForeColor=""&HFF0080C0&"" PositiveBackColor=""&HFF0080C0&""></Style><Style Class=""NumericCells_FixedCol"" Border=""None,,ControlLight,0,0,0,1;"" Font=""MS Sans Serif, 6.75pt"" TextAlign=""RightCenter"" Format=""0.00%"" Trimming=""None"" NegativeForeColor=""&HFF8080FF&"" NegativeBackColor=""&HFF8080FF&"" PositiveForeColor=""&HFF0080C0&"" PositiveBackColor=""&HFF0080C0&""></Style><Style Class=""NumericCells_FixedCol_Alt"" Border=""None,,ControlLight,0,0,0,1;"" Font=""MS Sans Serif, 6.75pt"" TextAlign=""RightCenter"" Format=""0.00%"" Trimming=""None"" NegativeForeColor=""&HFF8080FF&"" NegativeBackColor=""&HFF8080FF&"" PositiveForeColor=""&HFF0080C0&"" PositiveBackColor=""&HFF0080C0&""></Style><Style Class=""BoldCol"" Font=""MS Sans Serif, 8.25pt; style=Bold""></Style><Style Class=""Alt_Color"" BackColor=""&HFFCCFFFF&""></Style><Style Class=""Alt_Cells"" BackColor=""&HFFCCFFFF&""></Style><Style Class=""ItalCol"" Font=""MS Sans Serif, 8.25pt; style=Italic""></Style><Style Class=""BOLD_ROW"" Font=""MS Sans Serif, 8.25pt, style=Bold""></Style><Style Class=""No_Grid""><Border Color=""White""/></Style><Style Class=""GrandTotals"" ForeColor=""&HFFFFFFFF&"" BackColor=""&HFF0000FF&"" Border=""Raised,Single,ControlLightLight,1,1,1,1;"" Font=""MS Sans Serif, 8.25pt; style=Bold"" TextAlign=""RightCenter"" Format=""#,##0.00"" NegativeForeColor=""&HFF8080FF&""></Style><Style Class=""Total_Cells"" ForeColor=""&HFFFFFFFF&"" BackColor=""&HFF0000FF&""><Border Color=""ControlLightLight""/></Style></Styles>";
			this.c1List.TabIndex = 6;
			this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
			this.c1List.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.c1List_AfterDataRefresh);
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// TimeClock_ListActive
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(391, 349);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.c1List});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "TimeClock_ListActive";
			this.Text = "Active Time Clock Users";
			this.Load += new System.EventHandler(this.TimeClock_ListActive_Load);
			this.Closed += new System.EventHandler(this.TimeClock_ListActive_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}

		#region Data Loading

		private void StartRefreshThread()
		{
			// Setup Thread Name before starting
			thrRefresh = new System.Threading.Thread(new System.Threading.ThreadStart(this.ActualStartRefresh));
			thrRefresh.Name = "thrActiveTClock";
			thrRefresh.Start();
		}

		/// <summary>
		/// Runs on thrRefresh. System.Timers.Timer raises Elapsed on thread-pool threads, so the
		/// handler cannot touch the grid directly.
		/// </summary>
		private void ActualStartRefresh()
		{
			myTimer = new System.Timers.Timer();
			myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
			myTimer.Interval = 1000;
			myTimer.Start();
		}

		private void myTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if(this != null)
			{
				iCounter++;
				// With a 1000 ms interval, 24 ticks gives a reload about every 24 seconds. The
				// timer is stopped first so no ticks pile up while Invoke waits on the UI thread.
				if(iCounter >= 24)
				{
					myTimer.Stop();
					DLG_LoadList ThreadDelegate = new DLG_LoadList(this.LoadActiveList);
					try
					{
						// Invoke blocks until LoadActiveList finishes on the UI thread. Any
						// exception is discarded, and the counter still resets and the timer
						// restarts.
						this.Invoke(ThreadDelegate, null);
					}
					catch(Exception ex){}				
					iCounter = 0;
					myTimer.Start();
				}
			}
		}

		public void LoadActiveList()
		{
			// Setting DataSource raises AfterDataRefresh, which reapplies the column layout each
			// time the list loads.
			c1List.Redraw = false;
			c1List.DataSource = EBisLib.Records.TimeClock.TimeClock.ListActiveUsers(mySettings.dbString, mySettings.glb_LocNow);
			c1List.Redraw = true;
		}

		#endregion

		private void c1List_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			// Column indexes assume the result columns arrive as id, name, hours, login time.
			AlignAllColumns.SetAlignmnet(c1List);
			c1List.Cols[0].Visible = false;	// Internal ID
			c1List.Cols[1].Caption = "Employee";
			c1List.Cols[1].Width = 220;
			c1List.Cols[2].Caption = "Hours";
			c1List.Cols[2].Width = 70;
			c1List.Cols[2].Format = "n2";
			c1List.Cols[3].Caption = "Time Login";
			c1List.Cols[3].Width = 5;
			c1List.Cols[3].Format = "t";
		}

		private void TimeClock_ListActive_Load(object sender, System.EventArgs e)
		{
			int[] pos = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			// pos holds the saved left and top, in that order.
			this.Left = pos[0];
			this.Top = pos[1];
		}

		private void TimeClock_ListActive_Closed(object sender, System.EventArgs e)
		{
			WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		private void c1List_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.ToString() == "F5")
			{
				LoadActiveList();
			}
		}

		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				MaybeBadEntry();
				e.Handled = true;
			}			
		}

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			MaybeBadEntry();
		}

		private void MaybeBadEntry()
		{
			// See if admin. then see if too many hours showing
			if(c1List.RowSel > 0 && canAdjust)
			{
				// RowSel > 0 skips the header row. The hours column is read by the name hours_in,
				// and only values strictly above 10 open the dialog; for example, 10.5 opens it
				// and 10 does not.
				if(Convert.ToDouble(c1List[c1List.RowSel,"hours_in"]) > 10)
				{
					TimeClock_BadEntries dlgMistakes = new TimeClock_BadEntries(mySettings);
					dlgMistakes.ShowDialog();
					dlgMistakes.Dispose();
					dlgMistakes = null;

					// Reloads after the modal dialog closes.
					LoadActiveList();
				}
			}
		}
	}
}
