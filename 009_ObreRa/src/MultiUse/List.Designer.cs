using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace ObreRa.MultiUse {
	public class List : Form {
		public StatusBar statusBar1;
		public StatusBarPanel status_Progress;
		public Button cmdCustom2;
        public int ViewMode = 0;
		private C1ContextMenu c1Context_Customers;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1Command c1ShowRegs;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1Command c1ShowOTC;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1Command c1ShowAll;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1Command c1ShowCustom;
		public Button cmdCustom1;
		public Button cmdFind;
		public Button cmdNew;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private System.ComponentModel.Container components = null;

		public delegate void GeneralDelegate();
	
		//Delegate and event for selecting row from list...
		public delegate void UserSelectedItemFromList(Int64 ID);
		private UserSelectedItemFromList onUserSelectedItem;
		public event UserSelectedItemFromList User_SelectedItemFromList {
			add {
				lock(this) {
					onUserSelectedItem += value;
				}
			}
			remove {
				lock(this) {
					onUserSelectedItem -= value;
				}
			}
		}
		
		//Delegate and event for selecting row from list...
		public delegate void UserSelectedItemFromList_String(string val);
		private UserSelectedItemFromList_String onUserSelectedItemString;
		public event UserSelectedItemFromList_String User_SelectedItemFromList_String {
			add {
				lock(this) {
					onUserSelectedItemString += value;
				}
			}
			remove {
				lock(this) {
					onUserSelectedItemString -= value;
				}
			}
		}
	
		//Delegate and event for New Item being clicked...
		public delegate void NewItem();
		private NewItem onNewItem;
		public event NewItem New_Item {
			add {
				lock(this) {
					onNewItem += value;
				}
			}
			remove {
				lock(this) {
					onNewItem -= value;
				}
			}
		}

		//Delegate and event for clicking on find button/pressing F3...
		public delegate void FindButtonClicked();
		private FindButtonClicked onFindButtonClicked;
		public event FindButtonClicked Find_ButtonClicked {
			add {
				lock(this) {
					onFindButtonClicked += value;
				}
			}
			remove {
				lock(this) {
					onFindButtonClicked -= value;
				}
			}
		}

		//Delegate and event for returning form settings...
		public delegate void ReturnWindowSettings(int left, int top, int width, int height);
		private ReturnWindowSettings onReturnWindowSettings;
		public event ReturnWindowSettings Return_WindowSettings {
			add {
				lock(this) {
					onReturnWindowSettings += value;
				}
			}
			remove {
				lock(this) {
					onReturnWindowSettings -= value;
				}
			}
		}
	
		//Delegate and event for clicking the custom button 1...
		public delegate void CustomButton1Clicked();
		private CustomButton1Clicked onCustomButton1Clicked;
		public event CustomButton1Clicked CustomButton1_Clicked {
			add {
				lock(this) {
					onCustomButton1Clicked += value;
				}
			}
			remove {
				lock(this) {
					onCustomButton1Clicked -= value;
				}
			}
		}
	
		//Delegate and event for clicking the custom button 2...
		public delegate void CustomButton2Clicked();
		private CustomButton2Clicked onCustomButton2Clicked;
		public event CustomButton2Clicked CustomButton2_Clicked {
			add {
				lock(this) {
					onCustomButton2Clicked += value;
				}
			}
			remove {
				lock(this) {
					onCustomButton2Clicked -= value;
				}
			}
		}
	
		//Delegate and event for the user clicking the header to sort the column, before sorted...
		public delegate void BeforeColumnSort(SortColEventArgs e);
		private BeforeColumnSort onBeforeColumnSort;
		public event BeforeColumnSort Before_ColumnSort {
			add {
				lock(this) {
					onBeforeColumnSort += value;
				}
			}
			remove {
				lock(this) {
					onBeforeColumnSort -= value;
				}
			}
		}

		//Delegate and event for the user clicking the header to sort the column, after sorted...
		public delegate void AfterColumnSort(SortColEventArgs e);
		private AfterColumnSort onAfterColumnSort;
		public event AfterColumnSort After_ColumnSort {
			add {
				lock(this) {
					onAfterColumnSort += value;
				}
			}
			remove {
				lock(this) {
					onAfterColumnSort -= value;
				}
			}
		}

		//Delegate and event for asking to refresh the list (F5)...
		public delegate void WantToRefreshList();
		private WantToRefreshList onWantToRefreshList;
		public event WantToRefreshList Want_ToRefreshList {
			add {
				lock(this) {
					onWantToRefreshList += value;
				}
			}
			remove {
				lock(this) {
					onWantToRefreshList -= value;
				}
			}
		}

		private string strStatusToDisplay = "";
        public ArrayList arrColumns_Defaults = new ArrayList();
        public ArrayList arrColumns_ResizePercent = new ArrayList();
		private int lastSortColumn = -1;
        private ObreRa.Controls.SetC1FlexColumnWidths setC1Widths = new ObreRa.Controls.SetC1FlexColumnWidths();
		private System.Timers.Timer myTimer;
		public bool DoneLoading = false;
		System.Threading.Thread thr;
		private C1.Win.C1FlexGrid.SortFlags lastSortFlag;
	
		private int extraWidthAdjust = 0;
		private int extraHeightAdjust = 0;
		private int intMinWidth = 460;
        private bool isLoadingLayout = false;
		public List() {
			InitializeComponent();
		}
		
		public void HideAllButtons() {
			cmdCustom1.Visible = false;
			cmdCustom2.Visible = false;
			cmdFind.Visible = false;
			cmdNew.Visible = false;
	
			c1List.Top = 8;
			c1List.Height = c1List.Height + 32;
		}
	
		public void ShowButtonsArea() {
			c1List.Top = 40;
			c1List.Height = 400;
		}
	
		protected override void Dispose(bool disposing) {
			if(disposing)
				if (components != null) 
					components.Dispose();
		
			base.Dispose(disposing);
		}
	
		private void List2_Closed(object sender, System.EventArgs e) {
			Fire_WindowSettings();
			try {
				c1List.DataSource = null;
				c1List.Dispose();
				c1List = null;
			} catch(Exception) {}
			try {
				arrColumns_Defaults = null;
				arrColumns_ResizePercent = null;
				if(myTimer != null) {
					myTimer.Dispose();
					myTimer = null;
				}
				strStatusToDisplay = "";
				strStatusToDisplay = null;
			} catch(Exception) {}
		}
	
		public void SetMinimumWidth(int width) {
			intMinWidth = width - c1List.Left*2;
			if(this.Width < width) {
				this.Width = width;
			}
			this.MinimumSize = new Size(width, this.MinimumSize.Height);
		}
		
		public void SetMinimumHeight(int height) {
			this.MinimumSize = new Size(this.MinimumSize.Width, height);
		}
		
		public void SetPositionOfForm(int left, int top, int width, int height) {
			isLoadingLayout = true;
			this.Left = left;
			this.Top = top;
			
			if(width > 0) {
				if(width < intMinWidth) {
					this.Width = intMinWidth;
				} else {
					this.Width = width;
				}
			}
			
			if(height > 0) {
				this.Height = height;
			}
			isLoadingLayout = false;
		}
		
		public void SetPositionOfForm(int[] pos) {
			isLoadingLayout = true;
			this.Left = pos[0];
			this.Top = pos[1];
			if(pos.Length > 2) {
				if(pos[2] > 0) {
					if(pos[2] < intMinWidth) {
						this.Width = intMinWidth;
					} else {
						this.Width = pos[2];
					}
				}
				if(pos[3] > 0) {
					this.Height = pos[3];
				}
			}
			isLoadingLayout = false;
		}
		
		public void SetCursorWait(bool Wait) {
			try {
				if(Wait) {
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				} else {
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}
			}catch(Exception) {}
		}
		
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(List));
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
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 448);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(476, 22);
            this.statusBar1.TabIndex = 65;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Width = 460;
            // 
            // cmdCustom2
            // 
            this.cmdCustom2.Enabled = false;
            this.cmdCustom2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCustom2.Location = new System.Drawing.Point(388, 8);
            this.cmdCustom2.Name = "cmdCustom2";
            this.cmdCustom2.Size = new System.Drawing.Size(80, 24);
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
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1ShowRegs;
            this.c1ShowRegs.Name = "c1ShowRegs";
            this.c1ShowRegs.Text = "Show Reg Nums";
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1ShowOTC;
            this.c1ShowOTC.Name = "c1ShowOTC";
            this.c1ShowOTC.Text = "Show OTC";
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.c1ShowAll;
            this.c1ShowAll.Name = "c1ShowAll";
            this.c1ShowAll.Text = "Show All";
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.c1ShowCustom;
            this.c1CommandLink4.Delimiter = true;
            this.c1ShowCustom.Name = "c1ShowCustom";
            this.c1ShowCustom.Text = "Show Custom List";
            // 
            // cmdCustom1
            // 
            this.cmdCustom1.Enabled = false;
            this.cmdCustom1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCustom1.Location = new System.Drawing.Point(304, 8);
            this.cmdCustom1.Name = "cmdCustom1";
            this.cmdCustom1.Size = new System.Drawing.Size(80, 24);
            this.cmdCustom1.TabIndex = 63;
            this.cmdCustom1.Text = "custom1";
            this.cmdCustom1.Visible = false;
            this.cmdCustom1.Click += new System.EventHandler(this.cmdCustom1_Click);
            // 
            // cmdFind
            // 
            this.cmdFind.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdFind.Location = new System.Drawing.Point(92, 8);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.Size = new System.Drawing.Size(80, 24);
            this.cmdFind.TabIndex = 62;
            this.cmdFind.Text = "&Find";
            this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNew.Location = new System.Drawing.Point(8, 8);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(80, 24);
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
            this.c1List.AutoSearchDelay = 2;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1List.Location = new System.Drawing.Point(8, 40);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(460, 400);
            this.c1List.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tFixed{BackColor:212, 208, 200;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:10, 36, 106;ForeColor:255, 255, 255;}\tSearch{BackColor:10, 36, 106;ForeColor:255, 255, 255;}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackColor:64, 64, 64;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:64, 64, 64;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:64, 64, 64;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:64, 64, 64;ForeColor:255, 255, 255;}\tSubtotal4{BackColor:64, 64, 64;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:64, 64, 64;ForeColor:255, 255, 255;}\t");
            this.c1List.TabIndex = 60;
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.Resize += new System.EventHandler(this.c1List_Resize);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            this.c1List.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_BeforeSort);
            this.c1List.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_AfterSort);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.AddRange(new C1.Win.C1Command.C1Command[] {
            this.c1Context_Customers,
            this.c1ShowRegs,
            this.c1ShowOTC,
            this.c1ShowAll,
            this.c1ShowCustom});
            this.c1CommandHolder1.Owner = this;
            // 
            // List
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(476, 470);
            this.Controls.Add(this.cmdCustom1);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.cmdCustom2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(482, 496);
            this.Name = "List";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "List2";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List2_KeyDown);
            this.Resize += new System.EventHandler(this.List2_Resize);
            this.Load += new System.EventHandler(this.List2_Load);
            this.Closed += new System.EventHandler(this.List2_Closed);
            this.Enter += new System.EventHandler(this.List2_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

		}
	
        private void Fire_WindowSettings() {
            try {
                onReturnWindowSettings(this.Left, this.Top, this.Width, this.Height);
            } catch(Exception) {}
        }
	
        private void c1List_DoubleClick(object sender, System.EventArgs e) {
            UserSelectedItem();
        }
	
        private void List2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if(e.KeyCode.ToString() == "F3") {
                try {
                    onFindButtonClicked();
                } catch(Exception) {}
            } else if(e.KeyCode.ToString() == "F5") {
                try {
                    onWantToRefreshList();
                } catch(Exception) {}
            }
		}
	
        private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if(e.KeyChar == 13) {
                e.Handled = true;
                UserSelectedItem();
            }
        }
	
		private void UserSelectedItem() {
			if (c1List.RowSel >= c1List.Rows.Fixed) {
				try {
					Int64 intID = Convert.ToInt64(c1List[c1List.RowSel, 0]);
                    if (intID > 0 && onUserSelectedItem != null) {
                        onUserSelectedItem(intID);
                    }
				} catch(Exception) {}
				try {
					string strVal = c1List[c1List.RowSel, 0].ToString();
                    if (onUserSelectedItemString != null) {
                        onUserSelectedItemString(strVal);
                    }
				} catch(Exception) {}
			}
		}
	
        private void cmdNew_Click(object sender, System.EventArgs e) {
            try {
                onNewItem();
            } catch(Exception) {}
        }
	
        private void cmdFind_Click(object sender, System.EventArgs e) {
            try {
                onFindButtonClicked();
            } catch(Exception) {}
        }
	
        private void cmdCustom1_Click(object sender, System.EventArgs e) {
            try {
                onCustomButton1Clicked();
            } catch(Exception) {}
        }
	
        private void cmdCustom2_Click(object sender, System.EventArgs e) {
            try {
                onCustomButton2Clicked();
            } catch(Exception) {}
        }
	
		private void c1List_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)	{
			try {
				lastSortColumn = e.Col;
				lastSortFlag = e.Order;
                onBeforeColumnSort(e);
			} catch(Exception) {}
		}
	
		private void c1List_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)	{
			try {
                onAfterColumnSort(e);
			} catch(Exception) {}
		}
	
		public int LastSortedColumn {
			get {
				return lastSortColumn;
			}
			set {
				lastSortColumn = value;
			}
		}
	
		public C1.Win.C1FlexGrid.SortFlags LastSortedColumnFlag {
			get {
				return lastSortFlag;
			}
			set {
				lastSortFlag = value;
			}
		}
	
		public void SortAfterReload() {
			if(lastSortColumn < 0) {
				return;
			}
			c1List.Sort(lastSortFlag, lastSortColumn);
		}
	
		public void StartLoadTimer(string StatusToDisplay) {
			strStatusToDisplay = StatusToDisplay;
			status_Progress.Text = strStatusToDisplay;
			thr = new System.Threading.Thread(new System.Threading.ThreadStart(ActualStartLoadTimer));
			thr.Name = "Status Load";
			thr.Start();
		}
	
		private void ActualStartLoadTimer() {
			DoneLoading = false;
			myTimer = new System.Timers.Timer();
			myTimer.Elapsed += new System.Timers.ElapsedEventHandler(myTimer_Elapsed);
			myTimer.Interval = 100;
			myTimer.Start();
		}
	
		private void myTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
			if(DoneLoading) {
				((System.Timers.Timer)sender).Stop();
				myTimer = null;
				System.Threading.Thread loadThread = thr;
				thr = null;
				if(loadThread != null) {
					loadThread.Abort();
				}
			} else {
				GeneralDelegate DynInvoke = new GeneralDelegate(AddToStatusBar);
				this.Invoke(DynInvoke);
			}
		}
	
		private void AddToStatusBar() {
			status_Progress.Text = status_Progress.Text + ".";
			if(status_Progress.Text.Length > 50) {
				status_Progress.Text = status_Progress.Text.Replace(".", "");
			}
		}
	
		private void List2_Resize(object sender, System.EventArgs e) {
            this.ResizeForm();
		}
	
		private void c1List_Resize(object sender, System.EventArgs e) {
			this.ResizeList();
		}
	
		public void ResizeForm() {
            if (!isLoadingLayout) {
                c1List.Width = (this.Width - 20) + extraWidthAdjust;
                c1List.Height = (this.Height - c1List.Top - 33 - 22) + extraHeightAdjust;
                cmdCustom2.Left = c1List.Left + c1List.Width - cmdCustom2.Width;
                cmdCustom1.Left = cmdCustom2.Left - cmdCustom1.Width;
            }
		}
	
		public void ResizeList() {
			setC1Widths.SetWidths(c1List, arrColumns_Defaults, arrColumns_ResizePercent, intMinWidth);
		}
	
        public void AdjustListSize(int Width, int Height) {
            extraWidthAdjust = Width;
            extraHeightAdjust = Height;
        }

		public void GotoRecord(long ID, int Column) {
			ObreRa.Controls.GetSetLastLoadedItem.FindRow(c1List, Column, ID);
		}
	
		public void GotoRecord(string val, int Column) {
			ObreRa.Controls.GetSetLastLoadedItem.FindRow(c1List, Column, val);
		}
	
		private void List2_Load(object sender, System.EventArgs e) {
		}
	
		private void List2_Enter(object sender, System.EventArgs e) {
		}
	}
	
}
