/*
 * Shows the current user's received messages in a grid, optionally narrowed to one work or repair
 * order, and lets the user open, delete or compose messages. Every load goes through LoadMessages,
 * which rebinds the grid, reapplies the last sort, restores the selection and reports the
 * new-message count. Callers reach it from Load, the Refresh button, RefreshList, deletions, an
 * opened View window and a once-a-second timer that reloads roughly every two minutes. Navigation
 * requests raised by an opened View are forwarded through this form's own Goto events to whoever
 * subscribed to them.
 */
namespace RensaTra.Messages
{
    using System;
    using System.Windows.Forms;
    using System.Management;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Threading;

    using C1.Win.C1FlexGrid;

    public class List : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        public C1.Win.C1FlexGrid.C1FlexGrid c1List;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Supplies the database connection string, the user name and the messenger and scaling
        /// flags used throughout.
        /// </summary>
        private Settings mySettings;
        private EBisLib.Records.Messages.Messages myMsg;
        /// <summary>
        /// Column the user last sorted on, recorded by c1List_AfterSort; -1 means no user sort, so
        /// LoadMessages falls back to date descending.
        /// </summary>
        private int sortColumn = -1;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Button cmdNewMsg;
        private System.Windows.Forms.Button cmdSentMsgs;
        private C1.Win.C1FlexGrid.SortFlags sortFlag = 0;
        private Thread thrRefresh = null;
        private System.Timers.Timer myRefreshTimer = null;
        /// <summary>
        /// Counts one-second timer ticks; it is reset after each automatic reload.
        /// </summary>
        private int timerCount = 0;
        public event GeneralDelegate_Long Goto_WORO_Requisitions;
        public event GeneralDelegate_Long Goto_Scheduled_Event;
        public event GeneralDelegate_Long Num_NewMessages;
        public event GeneralDelegate Goto_MP_StockRequests;
        public event GeneralDelegate_Long Goto_PO;
        public event GeneralDelegate_Long2 Goto_WOItem;

        /// <summary>
        /// Zero lists the user's own messages; any other value lists messages linked to that order.
        /// </summary>
        private long WOID = 0;
        private bool bShowForAllUsersForWO;

        /// <summary>
        /// Overwritten with the database count in LoadMessages before Num_NewMessages is raised.
        /// </summary>
        private long num_newmsg = 0;

        /// <summary>
        /// Key under which the window position is stored; List_Load switches it for the
        /// order-filtered list, so the two layouts remember separate positions.
        /// </summary>
        string window_name = "Msg_List";

        /// <summary>
        /// Message IDs captured by RefreshList; LoadMessages reselects these rows after rebinding.
        /// They are used by the next load only and then cleared.
        /// </summary>
        private long[] selectedIDs = null;

        public List(Settings settings, long WO_OverviewID, bool ShowMessagesForAllUsers)
        {
            InitializeComponent();
            mySettings = settings;
            myMsg = new EBisLib.Records.Messages.Messages(mySettings.dbString);
            // The "normal" and "new" styles must exist before the first owner draw, because
            // c1List_OwnerDrawCell looks them up by name.
            c1List.Styles.Add("normal").BackColor = System.Drawing.Color.White;
            c1List.Styles["normal"].WordWrap = true;
            c1List.Styles.Add("new").BackColor = System.Drawing.Color.Red;
            c1List.Styles["new"].WordWrap = true;
            // The thread only creates and starts the refresh timer, whose ticks then arrive on
            // their own thread.
            thrRefresh = new Thread(new ThreadStart(CheckForNewMail));
            thrRefresh.Name = "CheckForNewMsgs";
            thrRefresh.Start();
            if (!(mySettings.UseMessenger))
            {
                cmdNewMsg.Enabled = false;
            }

            // Set after construction but before Load, so List_Load and the first LoadMessages
            // already see the order filter.
            WOID = WO_OverviewID;
            bShowForAllUsersForWO = ShowMessagesForAllUsers;
        }
        protected override void Dispose( bool disposing )
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(List));
            this.label1 = new System.Windows.Forms.Label();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdNewMsg = new System.Windows.Forms.Button();
            this.cmdSentMsgs = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 16);
            this.label1.TabIndex = 64;
            this.label1.Text = "List of Messages Received";
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
            this.c1List.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.c1List.Location = new System.Drawing.Point(12, 28);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(468, 324);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 0;
            this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
            this.c1List.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1List_OwnerDrawCell);
            this.c1List.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_AfterSort);
            this.c1List.AfterDataRefresh += new ListChangedEventHandler(this.c1List_AfterDataRefresh);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            // 
            // cmdDelete
            // 
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(372, 364);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(108, 24);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdRefresh.Location = new System.Drawing.Point(12, 364);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(108, 24);
            this.cmdRefresh.TabIndex = 1;
            this.cmdRefresh.Text = "&Refresh List";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdNewMsg
            // 
            this.cmdNewMsg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNewMsg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdNewMsg.Location = new System.Drawing.Point(260, 364);
            this.cmdNewMsg.Name = "cmdNewMsg";
            this.cmdNewMsg.Size = new System.Drawing.Size(108, 24);
            this.cmdNewMsg.TabIndex = 2;
            this.cmdNewMsg.Text = "&New Message";
            this.cmdNewMsg.Click += new System.EventHandler(this.cmdNewMsg_Click);
            // 
            // cmdSentMsgs
            // 
            this.cmdSentMsgs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSentMsgs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSentMsgs.Location = new System.Drawing.Point(124, 364);
            this.cmdSentMsgs.Name = "cmdSentMsgs";
            this.cmdSentMsgs.Size = new System.Drawing.Size(132, 24);
            this.cmdSentMsgs.TabIndex = 65;
            this.cmdSentMsgs.Text = "Sent Msgs Not Read";
            this.cmdSentMsgs.Click += new System.EventHandler(this.cmdSentMsgs_Click);
            // 
            // List
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(494, 400);
            this.Controls.Add(this.cmdSentMsgs);
            this.Controls.Add(this.cmdNewMsg);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1List);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "List of Received Messages";
            this.Load += new System.EventHandler(this.List_Load);
            this.Closed += new System.EventHandler(this.List_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private void List_Load(object sender, System.EventArgs e)
        {
            // The position key must be chosen before reading settings, and List_Closed saves under
            // the same key.
            if (WOID != 0)
            {
                window_name = "Msg_ListWORO";
            }
            // Element 0 is used as Left and element 1 as Top.
            int[] WindowLeftTop = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, window_name);
            this.Left = WindowLeftTop[0];
            this.Top = WindowLeftTop[1];
            LoadMessages();
        }

        /// <summary>
        /// Records the IDs in column 0 of every selected row so that the same messages, not the
        /// same row positions, are reselected after the reload.
        /// </summary>
        public void RefreshList()
        {
            #region Keep the selection, then reset the selection.
            if (c1List.Rows.Selected.Count > 0)
            {
                selectedIDs = new long[c1List.Rows.Selected.Count];
                for (int i = 0; i < c1List.Rows.Selected.Count; i++)
                {
                    selectedIDs[i] = System.Convert.ToInt64(c1List.Rows.Selected[i][0]);
                }
            }
            else
            {
                selectedIDs = null;
            }
            #endregion
            LoadMessages();
        }

        /// <summary>
        /// Switches the order filter and reloads; the selection is not captured here, so only the
        /// current row is kept.
        /// </summary>
        public void RefreshList(long WO_OverviewID, bool ShowMessagesForAllUsers)
        {
            WOID = WO_OverviewID;
            bShowForAllUsersForWO = ShowMessagesForAllUsers;
            LoadMessages();
        }

        private void LoadMessages()
        {
            SetCursorWait(true);
            this.c1List.Redraw = false;
            long row_ID = 0;
            // use the ID to find the row
            try
            {
                // Row 0 is the header, so only a data row's ID is remembered; it is used below
                // when no multi-selection was stored.
                if (c1List.RowSel > 0)
                {
                    row_ID = System.Convert.ToInt64(c1List[c1List.RowSel, 0]);                    
                }
            }
            catch (Exception)
            {
            }

            // Clearing the source and selection first makes the grid rebuild its rows and columns
            // from the new table.
            this.c1List.DataSource = null;
            this.c1List.RowSel = -1;

            if (WOID == 0)
            {
                this.c1List.DataSource = myMsg.ListMessages(mySettings.strUserName);
            }
            else
            {
                string UserNameForSend = mySettings.strUserName;
                if (bShowForAllUsersForWO)
                {
                    // Sent in place of the user name when all users' messages for the order are
                    // wanted.
                    UserNameForSend = "--zz*all--";
                }
                this.c1List.DataSource = myMsg.ListMessages_Linked(UserNameForSend, 1, WOID.ToString());
                // The sent-messages button is hidden in the order-filtered view and stays hidden
                // for the life of the form.
                cmdSentMsgs.Visible = false;
                EBisLib.Records.WO.QuickOverviewInfo r = EBisLib.Records.WO.Overview.GetQuickOverviewInfo(mySettings.dbString, WOID);
                if (r.IsRepairOrder)
                {
                    this.Text = "List of Received Messages for Repair Order #" + r.WorkOrderNumber;
                }
                else
                {
                    this.Text = "List of Received Messages for Work Order #" + r.WorkOrderNumber;
                }
                if (bShowForAllUsersForWO)
                {
                    this.Text += " (All Users)";
                }
            }

            // Column 0 holds the message ID and column 1 the read flag; both are hidden but still
            // used for lookup, deletion and highlighting.
            this.c1List.Cols[0].Visible = false;
            this.c1List.Cols[1].Visible = false;
            this.c1List.Cols[2].Width = 120;
            this.c1List.Cols[3].Width = 200;
            if (!mySettings.IsFunkyScaling)
            {
                this.c1List.Cols[4].Width = 5;
            }
            else
            {
                this.c1List.Cols[4].Width = 180;
                this.c1List.ExtendLastCol = true;
            }
            // Column 4 is shown with the culture's sortable pattern, so its text follows the order
            // of the dates.
            this.c1List.Cols[4].Format = System.Globalization.DateTimeFormatInfo.CurrentInfo.SortableDateTimePattern;

            // Since column 0 is hidden, a recorded sort column above zero is reapplied with its
            // stored order; otherwise the newest messages come first, sorted on column 4.
            if (sortColumn > 0)
            {
                c1List.Sort(sortFlag, sortColumn);
            }
            else
            {
                c1List.Sort(SortFlags.Descending, 4);
            }
            // Any selection the grid created while binding is cleared so that only the restored
            // rows end up selected.
            this.c1List.RowSel = -1;
            c1List.Rows[0].Selected = false;
            foreach (C1.Win.C1FlexGrid.Row r in c1List.Rows.Selected)
            {
                r.Selected = false;
            }
            #region Select highlighted rows
            try
            {
                if (selectedIDs != null && selectedIDs.Length > 0)
                {
                    if (c1List.Rows.Count > 0)
                    {
                        c1List.Rows[0].Selected = false;
                    }
                    int row_to_select = -1;
                    bool bSelectRow = false;
                    for (int i = 0; i < selectedIDs.Length; i++)
                    {
                        // Each stored ID is looked up in column 0; IDs of messages no longer
                        // listed return -1 and are skipped.
                        row_to_select = c1List.FindRow(System.Convert.ToInt64(selectedIDs[i]), 0, 0, false);
                        if (row_to_select != -1)
                        {
                            c1List.Rows[row_to_select].Selected = true;
                        }
                        // A match on row 0 (the header) sets bSelectRow; otherwise row 0 is
                        // deselected again after the loop so the header never stays highlighted.
                        if(row_to_select == 0)
                        {
                            bSelectRow = true;
                        }
                    }
                    if (!bSelectRow)
                    {
                        c1List.Rows[0].Selected = false;
                    }
                }
                else if (row_ID > 0)
                {
                    // With no stored multi-selection, the cursor returns to the row that holds the
                    // previously current message ID, if it is still listed.
                    int row_for_message = c1List.FindRow(row_ID, 0, 0, false);
                    if (row_for_message > 0)
                    {
                        c1List.Row = row_for_message;
                        c1List.RowSel = row_for_message;
                    }
                }
            }
            catch (System.Exception)
            {
            }
            selectedIDs = null;
            #endregion
            this.c1List.Redraw = true;
            if (Num_NewMessages != null)
            {
                // The unread count is queried from the database, not counted from the grid, and
                // only when someone has subscribed to the event.
                num_newmsg = EBisLib.Records.Messages.Messages.NumberOfNewMessages(mySettings.dbString, mySettings.strUserName);
                Num_NewMessages(num_newmsg);
            }
            SetCursorWait(false);
        }

        #region Closing, Cursors, Refreshing
        private void List_Closed(object sender, System.EventArgs e)
        {
            // Saves the position under the same key that List_Load read, so the next open of this
            // view starts where this one was closed.
            RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, window_name, this.Left, this.Top);
            try
            {
                if (myRefreshTimer != null)
                {
                    myRefreshTimer.Stop();
                    myRefreshTimer.Dispose();
                }
                thrRefresh.Abort();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The form's own cursor is set first; when there is no MDI parent, the second assignment
        /// throws and the exception is swallowed, leaving only the form's cursor changed.
        /// </summary>
        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait)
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
            catch (System.Exception)
            {
            }
        }

        private void RefreshScreen()
        {
            try
            {
                this.Refresh();
                this.MdiParent.Refresh();
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region Sort
        private void c1List_AfterSort(object sender, SortColEventArgs e)
        {
            // Stored so that LoadMessages can reapply the user's sort after each rebinding.
            sortFlag = e.Order;
            sortColumn = e.Col;
        }

        private void c1List_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Runs for column 2 of data rows only and sets the style of the whole row: a false
            // read flag in column 1 gives the red "new" style, and a flag that cannot be converted
            // falls back to "normal".
            if (e.Col == 2 && e.Row > 0)
            {
                try
                {
                    if (System.Convert.ToBoolean(c1List[e.Row, 1]) == false)
                    {
                        num_newmsg++;
                        c1List.Rows[e.Row].Style = c1List.Styles["new"];
                    }
                    else
                    {
                        c1List.Rows[e.Row].Style = c1List.Styles["normal"];
                    }
                }
                catch (Exception)
                {
                    c1List.Rows[e.Row].Style = c1List.Styles["normal"];
                }
            }
        }

        private void c1List_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
        }
        #endregion

        #region Buttons
        private void cmdRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshList();
        }

        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            Delete();
        }

        private void Delete()
        {
            // With several rows selected, one confirmation covers all of them, each is deleted by
            // its column 0 ID, and the list is reloaded whether or not the user agreed.
            if (c1List.Rows.Selected.Count > 1)
            {
                if (MessageBox.Show(this, "Remove the selected " + c1List.Rows.Selected.Count.ToString() + " messages?  This cannot be undone.\r\n\r\nContinue?", "Remove Messages?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (C1.Win.C1FlexGrid.Row r in c1List.Rows.Selected)
                    {
                        long msg_ID = System.Convert.ToInt64(r[0]);
                        myMsg.Delete_Message(msg_ID);
                    }
                }
                LoadMessages();
            }
            else
            {
                // A single message is identified by the cursor row; row 0 is the header and is
                // skipped, and column 3 supplies the subject shown in the prompt.
                if (c1List.RowSel > 0)
                {
                    long msg_ID = System.Convert.ToInt64(c1List[c1List.RowSel, 0]);
                    string msg_subj = c1List[c1List.RowSel, 3].ToString();
                    if ((msg_ID > 0) && MessageBox.Show(this, "Remove the selected message with the subject:\r\n\"" + msg_subj + "\"?.", "Remove Message?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        myMsg.Delete_Message(msg_ID);
                        LoadMessages();
                    }
                }
            }
        }
        #endregion

        #region Keyboard And Double-Click Handling
        private void c1List_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete (46) and Backspace (8) both delete, and Enter (13) opens the current message;
            // marking them handled keeps the grid from also acting on them.
            if (e.KeyValue == 46 || e.KeyValue == 8)
            {
                e.Handled = true;
                Delete();
            }
            else
            {
                if (e.KeyValue == 13)
                {
                    e.Handled = true;
                    ViewEmail();
                }
            }
        }

        private void c1List_DoubleClick(object sender, System.EventArgs e)
        {
            if (c1List.RowSel > 0)
            {
                ViewEmail();
            }
        }

        private void ViewEmail()
        {
            // ViewEmail is reached both from a double-click on a data row and from Enter, which is
            // not limited to data rows.
            if (c1List.RowSel != -1)
            {
                long msg_ID = System.Convert.ToInt64(c1List[c1List.RowSel, 0]);
                if (msg_ID > 0)
                {
                    // The message is checked against the database first, so a message deleted
                    // since the last reload shows a notice instead of an empty view.
                    if (!EBisLib.Records.Messages.Messages.IsMessageValid(mySettings.dbString, msg_ID))
                    {
                        MessageBox.Show("This message no longer exists in the system.");
                        return;
                    }
                    View MessageView = new View(mySettings);
                    // The view can ask this list to reload, and its navigation requests are
                    // relayed through this form's events, so subscribers need only listen to the
                    // list.
                    MessageView.Refresh_List += new GeneralDelegate(LoadMessages);
                    MessageView.Goto_WORO_Requisitions += new GeneralDelegate_Long(FireGoto_WORO_Requisitions);
                    MessageView.Goto_Scheduled_Event += new GeneralDelegate_Long(FireGOto_Scheduler);
                    MessageView.Goto_MP_StockRequests += new GeneralDelegate(FireGoto_MPartsStockRequest);
                    MessageView.Goto_PO += new GeneralDelegate_Long(FireGotoPO);
                    MessageView.Goto_WOItem += new GeneralDelegate_Long2(myView_Goto_WOItem);

                    MessageView.MdiParent = this.MdiParent;
                    // Passes the all-users flag so the view matches the scope of this list.
                    MessageView.LoadMessage(msg_ID, bShowForAllUsersForWO);
                    MessageView.Show();
                    MessageView.Select();
                }
            }
        }
        #endregion

        #region Buttons for Sent and New
        private void cmdNewMsg_Click(object sender, System.EventArgs e)
        {
            NewMessage();
        }

        private void NewMessage()
        {
            // The compose window opens as a non-modal child of the same MDI parent, so the list
            // stays usable.
            Send s = new Send(mySettings);
            s.MdiParent = this.MdiParent;
            s.Show();
            s.Select();
        }

        private void cmdSentMsgs_Click(object sender, System.EventArgs e)
        {
            SentMessagesNotViewed();
        }

        private void SentMessagesNotViewed()
        {
            // The unread sent-messages window is modal and is disposed as soon as it closes.
            Outbox_Unread o = new Outbox_Unread(mySettings);
            o.ShowDialog();
            o.Dispose();
        }
        #endregion

        #region Refresh handling
        // delegate to run when timer elapses
        private delegate void RunRefreshList();

        private void CheckForNewMail()
        {
            // Ticks every 1000 ms; the tick count, not the interval, sets the reload period.
            myRefreshTimer = new System.Timers.Timer(1000);
            myRefreshTimer.Elapsed += new System.Timers.ElapsedEventHandler(myRefreshTimer_Elapsed);            
            myRefreshTimer.Start();
        }

        private void myRefreshTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            timerCount++;
            // The reload happens on the tick where the count passes 120, the 121st, so roughly
            // every 121 seconds, after which counting starts again from zero.
            if (timerCount > 120) // every 2 mins we refresh the screen (it's really going to be mostly a time stamping)
            {
                timerCount = 0;
                RunRefreshList d = new RunRefreshList(LoadMessages);
                try
                {
                    // Timer ticks arrive on their own thread, so LoadMessages is marshalled onto
                    // the form's UI thread with Invoke.
                    this.Invoke(d);
                }
                catch (Exception ex)
                {
                    // If the exception has no inner exception, reading its message throws, and the
                    // outer catch then suppresses the error box.
                    try
                    {
                        System.Windows.Forms.MessageBox.Show(ex.InnerException.Message, "ERROR: INVOKE022");
                    }
                    catch (System.Exception)
                    {
                    }
                }

            }
        }
        #endregion

        private void FireGoto_WORO_Requisitions(long val)
        {
            // Raised without a subscriber check; when no one subscribed, the resulting exception
            // is swallowed here.
            try
            {
                Goto_WORO_Requisitions(val);
            }
            catch (Exception)
            {
            }
        }

        private void FireGOto_Scheduler(long val)
        {
            // Relays the view's request only when this form's event has a subscriber.
            if (Goto_Scheduled_Event != null)
            {
                Goto_Scheduled_Event(val);
            }
        }

        private void FireGoto_MPartsStockRequest()
        {
            if (Goto_MP_StockRequests != null)
            {
                Goto_MP_StockRequests();
            }
        }

        private void FireGotoPO(long val)
        {
            if (Goto_PO != null)
            {
                Goto_PO(val);
            }
        }

        private void myView_Goto_WOItem(long val, long val2)
        {
            // Forwards both values in order, and any exception thrown by a subscriber is
            // swallowed.
            try
            {
                if (Goto_WOItem != null)
                {
                    Goto_WOItem(val, val2);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
