/*
 * Shows records in a read-only, sortable grid and reports user actions through events, so the
 * caller loads the data, opens records and saves settings. A double-click or Enter on a data row
 * raises the ID read from column 0. F3 and the Find button raise Find, and F5 raises a refresh
 * request. Each grid sort is recorded before it is passed on, so SortAfterReload can reapply it
 * after the caller refills the grid. SetPositionOfForm restores the saved bounds while the resize
 * handler is held off, the form reports its final bounds when it closes, and StartLoadTimer with
 * DoneLoading drives a dotted progress indicator from a timer thread.
 */
namespace RensaTra.MultiUse
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for List2.
	/// </summary>
	public class List2 : System.Windows.Forms.Form
	{
        #region Events...

        /// <summary>
        /// Every event is raised by calling Invoke inside a try with an empty catch. An event with
        /// no subscriber (a null delegate) or a handler that throws is therefore ignored without
        /// notice.
        /// </summary>
        public event UserSelectedItemFromList User_SelectedItemFromList;
        public event NewItem New_Item;
        public event FindButtonClicked Find_ButtonClicked;
        public event ReturnWindowSettings Return_WindowSettings;
        public event CustomButton1Clicked CustomButton1_Clicked;
        public event CustomButton2Clicked CustomButton2_Clicked;
        public event CustomButton2Clicked CustomButton3_Clicked;
        public event BeforeColumnSort Before_ColumnSort;
        public event AfterColumnSort After_ColumnSort;
        public event WantToRefreshList Want_ToRefreshList;

        #endregion

        private System.ComponentModel.Container components;

        /// <summary>
        /// True only while SetPositionOfForm sets the bounds, so that the Resize events it causes
        /// skip ResizeForm.
        /// </summary>
        private bool isLoadingLayout;

		public string DepartmentOnlyFilter = "";

        /// <summary>
        /// Holds the connection string and user name that SetPositionOfForm(string) uses to look up
        /// the saved bounds.
        /// </summary>
        private Settings mySettings;
		public int ViewMode = 0;

        private System.Timers.Timer myTimer;
        /// <summary>
        /// The caller sets this to true when loading ends; the next timer tick then stops the
        /// indicator.
        /// </summary>
        public bool DoneLoading = false;
        private System.Threading.Thread thr;

		private string strStatusToDisplay = "";

        public System.Collections.ArrayList arrColumns_Defaults = new System.Collections.ArrayList();
        public System.Collections.ArrayList arrColumns_ResizePercent = new System.Collections.ArrayList();

        
        /// <summary>
        /// This starts at -1 until the grid sorts once; the value and lastSortFlag are replayed by
        /// SortAfterReload.
        /// </summary>
        private int lastSortColumn = -1;
        private C1.Win.C1FlexGrid.SortFlags lastSortFlag;

        private ObreRa.Controls.SetC1FlexColumnWidths setC1Widths = new ObreRa.Controls.SetC1FlexColumnWidths();

        /// <summary>
        /// This is the smallest width SetPositionOfForm accepts, and it is also passed to the
        /// column-width helper. The default of 460 matches the grid's designed width.
        /// </summary>
        private int intMinWidth = 460;

		/// <summary>
		/// The settings are kept for the name-based overload of SetPositionOfForm.
		/// </summary>
		public List2(Settings settings)
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mySettings = settings;
        }

        public void HideAllButtons()
        {
            this.cmdCustom1.Visible = false;
            this.cmdCustom2.Visible = false;
            this.cmdCustom3.Visible = false;

            this.cmdFind.Visible = false;
            this.cmdNew.Visible = false;

            // The grid moves from its designed top of 40 up to 8 and grows by the 32 pixels it
            // gains. ResizeForm measures from c1List.Top, so the space stays reclaimed after later
            // resizes.
            this.c1List.Top = 8;
            this.c1List.Height += (32);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		
		
		public System.Windows.Forms.StatusBar statusBar1;
		public System.Windows.Forms.StatusBarPanel status_Progress;


		private void List2_Closed(object sender, System.EventArgs e)
		{
			// Passes the final bounds to the caller on close, so the caller can store them for the
			// next SetPositionOfForm.
			Fire_WindowSettings();
		}

		public void SetPositionOfForm(string FormName)
		{
			// The returned array is read as left, top, width and height, in that order.
			int[] settings = RensaTra.Controls.WindowSettings.GetWindowSettings_Lists(mySettings.dbString, 
														   mySettings.strUserName, FormName);

			SetPositionOfForm(settings[0], settings[1], settings[2], settings[3]);
		}

        public void SetMinimumWidth(int width)
        {
            // Add room for the left padding...
            intMinWidth = width - (this.c1List.Left * 2);
            this.MinimumSize = new Size(width, this.MinimumSize.Height);
        }

		public void SetPositionOfForm(int left, int top, int width, int height)
		{
			// Setting Left, Top, Width and Height raises Resize; the flag makes ResizeForm ignore
			// those events.
			isLoadingLayout = true;
			this.Left = left;
			this.Top = top;

			// A width or height of zero or less keeps the current size, so a user with no saved
			// size gets the designed one. A width below intMinWidth is raised to it.
			if (width > 0)
			{
				if (width < intMinWidth)
				{
					this.Width = intMinWidth;
				}
				else
				{
					this.Width = width;
				}
			}

			if (height > 0)
			{
				this.Height = height;
			}
			isLoadingLayout = false;
		}
		
		public System.Windows.Forms.Button cmdCustom2;
		private C1.Win.C1Command.C1ContextMenu c1Context_Customers;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1ShowRegs;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1Command c1ShowOTC;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1Command c1ShowAll;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1Command c1ShowCustom;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(List2));
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.cmdCustom2 = new System.Windows.Forms.Button();
            this.c1Context_Customers = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShowRegs = new C1.Win.C1Command.C1Command();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShowOTC = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShowAll = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShowCustom = new C1.Win.C1Command.C1Command();
            this.cmdCustom1 = new System.Windows.Forms.Button();
            this.cmdFind = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.cmdCustom3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 455);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(480, 22);
            this.statusBar1.TabIndex = 65;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Name = "status_Progress";
            this.status_Progress.Width = 463;
            // 
            // cmdCustom2
            // 
            this.cmdCustom2.Enabled = false;
            this.cmdCustom2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCustom2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustom2.Location = new System.Drawing.Point(388, 8);
            this.cmdCustom2.Name = "cmdCustom2";
            this.cmdCustom2.Size = new System.Drawing.Size(80, 25);
            this.cmdCustom2.TabIndex = 64;
            this.cmdCustom2.Text = "custom2";
            this.cmdCustom2.Visible = false;
            this.cmdCustom2.Click += new System.EventHandler(this.cmdCustom2_Click);
            // 
            // c1Context_Customers
            // 
            this.c1Context_Customers.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink2,
            this.c1CommandLink1,
            this.c1CommandLink3,
            this.c1CommandLink4});
            this.c1Context_Customers.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Context_Customers.Name = "c1Context_Customers";
            this.c1Context_Customers.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1ShowRegs;
            // 
            // c1ShowRegs
            // 
            this.c1ShowRegs.Name = "c1ShowRegs";
            this.c1ShowRegs.Text = "Show Reg Nums";
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1ShowOTC;
            // 
            // c1ShowOTC
            // 
            this.c1ShowOTC.Name = "c1ShowOTC";
            this.c1ShowOTC.Text = "Show OTC";
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.c1ShowAll;
            // 
            // c1ShowAll
            // 
            this.c1ShowAll.Name = "c1ShowAll";
            this.c1ShowAll.Text = "Show All";
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.c1ShowCustom;
            this.c1CommandLink4.Delimiter = true;
            // 
            // c1ShowCustom
            // 
            this.c1ShowCustom.Name = "c1ShowCustom";
            this.c1ShowCustom.Text = "Show Custom List";
            // 
            // cmdCustom1
            // 
            this.cmdCustom1.Enabled = false;
            this.cmdCustom1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCustom1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustom1.Location = new System.Drawing.Point(308, 8);
            this.cmdCustom1.Name = "cmdCustom1";
            this.cmdCustom1.Size = new System.Drawing.Size(80, 25);
            this.cmdCustom1.TabIndex = 63;
            this.cmdCustom1.Text = "custom1";
            this.cmdCustom1.Visible = false;
            this.cmdCustom1.Click += new System.EventHandler(this.cmdCustom1_Click);
            // 
            // cmdFind
            // 
            this.cmdFind.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFind.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFind.Location = new System.Drawing.Point(88, 8);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(80, 25);
            this.cmdFind.TabIndex = 62;
            this.cmdFind.Text = "&Find";
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.Location = new System.Drawing.Point(8, 8);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(80, 25);
            this.cmdNew.TabIndex = 61;
            this.cmdNew.Text = "&New";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2.0;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1List.Location = new System.Drawing.Point(8, 40);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(460, 405);
            this.c1List.StyleInfo = ((string)(resources.GetObject("c1List.StyleInfo")));
            this.c1List.TabIndex = 60;
            this.c1List.Resize += new System.EventHandler(this.c1List_Resize);
            this.c1List.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_AfterSort);
            this.c1List.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_BeforeSort);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1Context_Customers);
            this.c1CommandHolder1.Commands.Add(this.c1ShowRegs);
            this.c1CommandHolder1.Commands.Add(this.c1ShowOTC);
            this.c1CommandHolder1.Commands.Add(this.c1ShowAll);
            this.c1CommandHolder1.Commands.Add(this.c1ShowCustom);
            this.c1CommandHolder1.Owner = this;
            // 
            // cmdCustom3
            // 
            this.cmdCustom3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCustom3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustom3.Location = new System.Drawing.Point(168, 8);
            this.cmdCustom3.Name = "cmdCustom3";
            this.cmdCustom3.Size = new System.Drawing.Size(80, 25);
            this.cmdCustom3.TabIndex = 66;
            this.cmdCustom3.Text = "&Find";
            this.cmdCustom3.Visible = false;
            this.cmdCustom3.Click += new System.EventHandler(this.cmdCustom3_Click);
            // 
            // List2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(480, 477);
            this.Controls.Add(this.cmdCustom3);
            this.Controls.Add(this.cmdCustom1);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.cmdCustom2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 496);
            this.Name = "List2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "List2";
            this.Load += new System.EventHandler(this.List2_Load);
            this.Closed += new System.EventHandler(this.List2_Closed);
            this.Enter += new System.EventHandler(this.List2_Enter);
            this.Resize += new System.EventHandler(this.List2_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void Fire_WindowSettings()
        {
            try
            {
                Return_WindowSettings.Invoke(this.Left, this.Top, this.Width, this.Height);
            }
            catch (Exception) { }
        }

        private void c1List_DoubleClick(object sender, System.EventArgs e)
        {
            UserSelectedItem();
        }


        private void List2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees F3 and F5 before the grid does.
            if (e.KeyCode.ToString() == "F3")
            {
                try
                {
                    Find_ButtonClicked.Invoke();
                }
                catch (Exception) { }
            }
            else if (e.KeyCode.ToString() == "F5")
            {
                try
                {
                    this.Want_ToRefreshList.Invoke();
                }
                catch (Exception) { }
            }
        }

        private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter. It is marked handled so the grid does not act on it as well.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                UserSelectedItem();
            }
        }

        private void UserSelectedItem()
        {
            // Rows below Rows.Fixed are header rows, so a selection on the header raises nothing.
            if (c1List.RowSel >= c1List.Rows.Fixed)
            {
                try
                {
                    // Column 0 must hold a boxed long. Another type or an empty cell throws on
                    // unboxing, and the catch drops it. IDs of zero or less are also ignored.
                    long ID = (long)(c1List[c1List.RowSel, 0]);
                    if (ID > 0)
                    {
                        User_SelectedItemFromList.Invoke(ID);
                    }
                }
                catch (Exception) { }
            }
        }

        private void cmdNew_Click(object sender, System.EventArgs e)
		{
            try
            {
                New_Item.Invoke();
            }
            catch (Exception) { }
		}

        private void cmdFind_Click(object sender, System.EventArgs e)
        {
            try
            {
                Find_ButtonClicked.Invoke();
            }
            catch (Exception) { }

        }

        private void cmdCustom1_Click(object sender, System.EventArgs e)
        {
            try
            {
                CustomButton1_Clicked.Invoke();
            }
            catch (Exception) { }
        }

        private void cmdCustom2_Click(object sender, System.EventArgs e)
        {
            try
            {
                CustomButton2_Clicked.Invoke();
            }
            catch (Exception) { }
        }

        private void cmdCustom3_Click(object sender, System.EventArgs e)
        {
            try
            {
                CustomButton3_Clicked.Invoke();
            }
            catch (Exception) { }

        }

        private void c1List_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            try
            {
                // The column and order are saved before the caller is told, so they stay known
                // even if the handler throws.
                lastSortColumn = e.Col;
                lastSortFlag = e.Order;

                Before_ColumnSort.Invoke(e);
            }
            catch (Exception) { }
        }

        private void c1List_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            try
            {
                After_ColumnSort.Invoke(e);
            }
            catch (Exception) { }
        }

        public int LastSortedColumn
        {
            get
            {
                return lastSortColumn;
            }
            set
            {
                lastSortColumn = value;
            }
        }
        public C1.Win.C1FlexGrid.SortFlags LastSortedColumnFlag
        {
            get
            {
                return lastSortFlag;
            }
            set
            {
                lastSortFlag = value;
            }
        }

        /// <summary>
        /// Lets the caller restore the user's last sort after it reloads the rows. The values can
        /// also be set through the two properties above, for example from saved settings.
        /// </summary>
        public void SortAfterReload()
        {
            if (lastSortColumn < 0)
            {
                return;
            }
            c1List.Sort(lastSortFlag, lastSortColumn);
        }

        public void StartLoadTimer(string StatusToDisplay)
        {
            strStatusToDisplay = StatusToDisplay;
            this.status_Progress.Text = strStatusToDisplay;
            // The helper thread only creates and starts the timer. System.Timers.Timer raises
            // Elapsed on pool threads, so the ticks do not depend on this thread.
            thr = new System.Threading.Thread(new System.Threading.ThreadStart(this.ActualStartLoadTimer));
            thr.Name = "Status Load";
            thr.Start();
        }

        private void ActualStartLoadTimer()
        {
            DoneLoading = false;
            myTimer = new System.Timers.Timer();
            myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
            // A dot is added every 100 ms until DoneLoading is set.
            myTimer.Interval = 100;
            myTimer.Start();
        }

        private void myTimer_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (DoneLoading)
            {
                ((System.Timers.Timer)sender).Stop();
                myTimer = null;
                System.Threading.Thread loadThread = thr;
                thr = null;
                if (loadThread != null)
                {
                    loadThread.Abort();
                }
                return;
            }
            AddToProgressBar_Threadsafe();
        }

        private void AddToProgressBar_Threadsafe()
        {
            GeneralDelegate dl = new GeneralDelegate(AddToProgressBar_Actual);
            // Elapsed runs off the UI thread, so the status panel update is marshalled through
            // Control.Invoke, which blocks until the UI thread has run it.
            this.Invoke(dl);
        }

        private void AddToProgressBar_Actual()
        {
            this.status_Progress.Text += ".";
            // The text grows by one dot per tick. When it passes 50 characters, every dot is
            // removed. For example, "Loading" (7 characters) reaches 51 after 44 dots and then
            // returns to "Loading".
            if (this.status_Progress.Text.Length > 50)
            {
                this.status_Progress.Text = this.status_Progress.Text.Replace(".", "");
            }

        }

        private void List2_Resize(object sender, System.EventArgs e)
        {
            ResizeForm();
        }

        private void c1List_Resize(object sender, System.EventArgs e)
        {
            ResizeList();
        }

        public void ResizeForm()
        {
            if (!isLoadingLayout)
            {
                // The grid follows the form size. A form width of 500 gives a grid 464 wide, and a
                // height of 516 with the grid at top 40 gives 516 - 40 - 71 = 405.
                this.c1List.Width = (this.Width - (20 + 16));
                this.c1List.Height = (this.Height - c1List.Top - 33 - 22 - 16);

                // cmdCustom2's right edge is aligned with the grid's right edge, and cmdCustom1 is
                // placed directly to its left.
                cmdCustom2.Left = c1List.Left + (c1List.Width - cmdCustom2.Width);
                cmdCustom1.Left = cmdCustom2.Left - cmdCustom1.Width;
            }
        }

        public void ResizeList()
        {
            // Runs on every grid resize, so the column widths are recalculated from the default
            // and percentage lists whenever the form changes size.
            setC1Widths.SetWidths(c1List, arrColumns_Defaults, arrColumns_ResizePercent, intMinWidth);
        }

        public void GotoRecord(long ID, int Column)
        {
            // Delegates to FindRow to search the given column for the ID. The string overload
            // below does the same for text values.
            ObreRa.Controls.GetSetLastLoadedItem.FindRow(c1List, Column, ID);
        }

        public void GotoRecord(string val, int Column)
        {
            ObreRa.Controls.GetSetLastLoadedItem.FindRow(c1List, Column, val);
        }
		private void List2_Load(object sender, System.EventArgs e)
		{
		}

        public System.Windows.Forms.Button cmdCustom1;
        public System.Windows.Forms.Button cmdFind;
        public System.Windows.Forms.Button cmdNew;
        public C1.Win.C1FlexGrid.C1FlexGrid c1List;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        public System.Windows.Forms.Button cmdCustom3;

		private void List2_Enter(object sender, System.EventArgs e)
		{
		}

		
	}
}
