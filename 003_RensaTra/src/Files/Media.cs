/*
 * Shows two grids, one of photos and one of files, for a single record whose ID arrives through
 * LoadLists, and opens a Files editor window per kind to view or add items. The constructor reads
 * this form's saved position, the storage location and the user's rights, then builds two
 * BaseRecord_Files readers over the same table that differ only in file type. Adding goes through
 * a one-off Files_Add helper while no editor is open, and through the open editor otherwise. Each
 * editor is held in a field that its Closed handler resets to null after saving its position. Any
 * change in a grid's row count raises RefreshIfMediaExists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using EBisLib;
using CalvaTia.Records;

using RensaTra.Controls;
using System.Data.SqlClient;

namespace RensaTra.Files
{
	/// <summary>
	/// Summary description for Media.
	/// </summary>
	public class Media : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbPhotos;
        private System.Windows.Forms.TabPage tbFiles;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel status_isDirty;
        private System.Windows.Forms.StatusBarPanel status_Progress;
        private C1.Win.C1FlexGrid.C1FlexGrid c1List_Photos;
        private C1.Win.C1FlexGrid.C1FlexGrid c1List_Files;
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1ToolBar c1ToolBar2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1Command c1AddFile;
        private C1.Win.C1Command.C1ToolBar c1ToolBar1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1Command c1AddPhoto;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        private Settings mySettings;
        /// <summary>
        /// baseField_Windows keys this form's saved position and baseField_Access the rights
        /// lookup, where empty means full rights; tableName and dirIdent go to every reader and
        /// editor; the photo and file window keys store each editor's position.
        /// </summary>
        private string baseField_Windows, baseField_Access, tableName, dirIdent, baseField_PhotoWindows, baseField_FileWindows;
        /// <summary>
        /// Storage location read from configuration in the constructor and passed to both readers,
        /// to Files_Add and to both editors.
        /// </summary>
        private string MAPPED_DRIVE = "";

        /// <summary>
        /// Record shown by the grids, set by LoadLists; new photos and files are attached to this
        /// ID.
        /// </summary>
        private long onID;
        /// <summary>
        /// Last title passed to SetTitleForPhotoAndFileScreens, reapplied whenever an editor is
        /// shown; until it is set, editor captions end right after "for ".
        /// </summary>
        private string title;

        private EBisLib.Records.Files.BaseRecord_Files myPix;
        private EBisLib.Records.Files.BaseRecord_Files myFiles;

        /// <summary>
        /// Null while the matching editor is closed; the Add handlers choose between Files_Add and
        /// the open editor by testing these fields.
        /// </summary>
        private Files myFrm_Pics;
        private Files myFrm_Files;

        /// <summary>
        /// The user's own rights from the access lookup, fixed after construction.
        /// </summary>
        private bool bEdit_Photos = false;
        private bool bEdit_Files = false;

        /// <summary>
        /// Effective rights, meaning the user's rights and an unlocked record; only
        /// OverrideSecurity recomputes them.
        /// </summary>
        private bool total_bEdit_Photos = true;
        private bool total_bEdit_Files = true;

		public Media(Settings settings, 
            string BaseField_Windows, string BaseField_Access, 
            string TableName, string DirectoryIdent,
            string BaseField_PhotoWindows, string BaseField_FileWindows,
            bool SecurityIsLockedByDefault)
		{
			// Must come first, because OverrideSecurity at the end sets Enabled on commands
			// created here.
			InitializeComponent();

            //settings
            mySettings = settings;
            baseField_Windows = BaseField_Windows;
            baseField_Access = BaseField_Access;
            tableName = TableName;
            dirIdent = DirectoryIdent;

            baseField_FileWindows = BaseField_FileWindows;
            baseField_PhotoWindows = BaseField_PhotoWindows;

            //screen data
            int[] windowPos = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, 
                mySettings.strUserName, "", BaseField_Windows);
            // Element 0 is the left edge and element 1 the top; StartPosition is Manual, so these
            // values are used as given.
            Left = windowPos[0];
            Top = windowPos[1];

            //setup locations
            MAPPED_DRIVE = LanraRel.Config.Options_All.Get_PicsLocation(mySettings.dbString);

            myPix = new EBisLib.Records.Files.BaseRecord_Files(
                mySettings.dbString, MAPPED_DRIVE, dirIdent, CalvaTia.Records.Enum_Files_Types.Pictures,
                TableName, "caption", "fid", "filename", "not_pic");
            
            myFiles = new EBisLib.Records.Files.BaseRecord_Files(
                mySettings.dbString, MAPPED_DRIVE, dirIdent, CalvaTia.Records.Enum_Files_Types.Files,
                TableName, "caption", "fid", "filename", "not_pic");

            // With an empty access key both kinds are editable; otherwise element 0 of the result
            // gives photo rights and element 1 file rights.
            if (BaseField_Access != "")
            {
                bool[] bEdit = LanraRel.Config.Users.Has_Photo_File_Acccess(mySettings.dbString, 
                    mySettings.lngUserID, BaseField_Access);

                bEdit_Photos = bEdit[0];
                bEdit_Files = bEdit[1];
            }
            else
            {
                bEdit_Files = true;
                bEdit_Photos = true;
            }

            // Runs last so that it combines the rights just read; no editor exists yet, so only
            // the two Add commands change.
            OverrideSecurity(SecurityIsLockedByDefault);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Media));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbPhotos = new System.Windows.Forms.TabPage();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1AddPhoto = new C1.Win.C1Command.C1Command();
            this.c1List_Photos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tbFiles = new System.Windows.Forms.TabPage();
            this.c1ToolBar2 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1AddFile = new C1.Win.C1Command.C1Command();
            this.c1List_Files = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_isDirty = new System.Windows.Forms.StatusBarPanel();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.tabControl1.SuspendLayout();
            this.tbPhotos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Photos)).BeginInit();
            this.tbFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbPhotos);
            this.tabControl1.Controls.Add(this.tbFiles);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(456, 364);
            this.tabControl1.TabIndex = 0;
            // 
            // tbPhotos
            // 
            this.tbPhotos.Controls.Add(this.c1ToolBar1);
            this.tbPhotos.Controls.Add(this.c1List_Photos);
            this.tbPhotos.Location = new System.Drawing.Point(4, 22);
            this.tbPhotos.Name = "tbPhotos";
            this.tbPhotos.Size = new System.Drawing.Size(448, 338);
            this.tbPhotos.TabIndex = 0;
            this.tbPhotos.Text = "Photos";
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink2});
            this.c1ToolBar1.Location = new System.Drawing.Point(8, 8);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(65, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1AddPhoto;
            // 
            // c1AddPhoto
            // 
            this.c1AddPhoto.Name = "c1AddPhoto";
            this.c1AddPhoto.Text = "Add Photo";
            this.c1AddPhoto.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddPhoto_Click);
            // 
            // c1List_Photos
            // 
            this.c1List_Photos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List_Photos.AllowEditing = false;
            this.c1List_Photos.AutoResize = false;
            this.c1List_Photos.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List_Photos.AutoSearchDelay = 2D;
            this.c1List_Photos.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List_Photos.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List_Photos.ExtendLastCol = true;
            this.c1List_Photos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1List_Photos.Location = new System.Drawing.Point(8, 48);
            this.c1List_Photos.Name = "c1List_Photos";
            this.c1List_Photos.Rows.Count = 5;
            this.c1List_Photos.Rows.DefaultSize = 18;
            this.c1List_Photos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List_Photos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List_Photos.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
            this.c1List_Photos.ShowCursor = true;
            this.c1List_Photos.Size = new System.Drawing.Size(432, 280);
            this.c1List_Photos.StyleInfo = resources.GetString("c1List_Photos.StyleInfo");
            this.c1List_Photos.TabIndex = 10;
            this.c1List_Photos.DoubleClick += new System.EventHandler(this.c1List_Photos_DoubleClick);
            this.c1List_Photos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_Photos_KeyPress);
            // 
            // tbFiles
            // 
            this.tbFiles.Controls.Add(this.c1ToolBar2);
            this.tbFiles.Controls.Add(this.c1List_Files);
            this.tbFiles.Location = new System.Drawing.Point(4, 22);
            this.tbFiles.Name = "tbFiles";
            this.tbFiles.Size = new System.Drawing.Size(448, 338);
            this.tbFiles.TabIndex = 1;
            this.tbFiles.Text = "Files";
            // 
            // c1ToolBar2
            // 
            this.c1ToolBar2.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
            this.c1ToolBar2.CommandHolder = null;
            this.c1ToolBar2.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1});
            this.c1ToolBar2.Location = new System.Drawing.Point(8, 8);
            this.c1ToolBar2.Movable = false;
            this.c1ToolBar2.Name = "c1ToolBar2";
            this.c1ToolBar2.Size = new System.Drawing.Size(54, 28);
            this.c1ToolBar2.Text = "c1ToolBar2";
            this.c1ToolBar2.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.c1ToolBar2.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink1.Command = this.c1AddFile;
            // 
            // c1AddFile
            // 
            this.c1AddFile.Name = "c1AddFile";
            this.c1AddFile.Text = "Add File";
            this.c1AddFile.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddFile_Click);
            // 
            // c1List_Files
            // 
            this.c1List_Files.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List_Files.AllowEditing = false;
            this.c1List_Files.AutoResize = false;
            this.c1List_Files.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List_Files.AutoSearchDelay = 2D;
            this.c1List_Files.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List_Files.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List_Files.ExtendLastCol = true;
            this.c1List_Files.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1List_Files.Location = new System.Drawing.Point(8, 48);
            this.c1List_Files.Name = "c1List_Files";
            this.c1List_Files.Rows.Count = 5;
            this.c1List_Files.Rows.DefaultSize = 18;
            this.c1List_Files.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List_Files.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List_Files.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
            this.c1List_Files.ShowCursor = true;
            this.c1List_Files.Size = new System.Drawing.Size(432, 280);
            this.c1List_Files.StyleInfo = resources.GetString("c1List_Files.StyleInfo");
            this.c1List_Files.TabIndex = 11;
            this.c1List_Files.DoubleClick += new System.EventHandler(this.c1List_Files_DoubleClick);
            this.c1List_Files.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_Files_KeyPress);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 390);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_isDirty,
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(480, 22);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 59;
            // 
            // status_isDirty
            // 
            this.status_isDirty.Name = "status_isDirty";
            this.status_isDirty.Width = 170;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Name = "status_Progress";
            this.status_Progress.Width = 310;
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1AddFile);
            this.c1CommandHolder1.Commands.Add(this.c1AddPhoto);
            this.c1CommandHolder1.Owner = this;
            // 
            // Media
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(480, 412);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Media";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Media";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Media_Closing);
            this.tabControl1.ResumeLayout(false);
            this.tbPhotos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Photos)).EndInit();
            this.tbFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Editors are closed first so their Closed handlers save their own positions; then this
        /// form's Left and Top are stored under baseField_Windows.
        /// </summary>
        private void Media_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseScreensIfOpen();

            RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString,
                mySettings.strUserName, "",
                this.Left, this.Top, baseField_Windows);
        }

        #region Refresh Security Functions
        /// <summary>
        /// Example: unlocked, with photo rights true and file rights false, gives Add Photo enabled
        /// and Add File disabled; when locked, both are false whatever the rights.
        /// </summary>
        public void OverrideSecurity(bool IsLocked)
        {
            total_bEdit_Photos = (!IsLocked && bEdit_Photos);
            total_bEdit_Files = (!IsLocked && bEdit_Files);
            
            RefreshSecurity();
        }
        /// <summary>
        /// Pushes the effective rights to both Add commands and to any open editor, so a lock
        /// change reaches windows that are already showing.
        /// </summary>
        private void RefreshSecurity()
        {
            c1AddFile.Enabled = total_bEdit_Files;
            c1AddPhoto.Enabled = total_bEdit_Photos;

            bool bReadOnly = !total_bEdit_Files;
            if (myFrm_Files != null)
            {
                myFrm_Files.SetReadOnly(bReadOnly);
            }

            bReadOnly = !total_bEdit_Photos;
            if (myFrm_Pics != null)
            {
                myFrm_Pics.SetReadOnly(bReadOnly);
            }
        }
        #endregion

        #region Refresh List / Screen Functions
        /// <summary>
        /// The title is stored so that editors opened later get the same caption.
        /// </summary>
        public void SetTitleForPhotoAndFileScreens(string title)
        {
            this.title = title;

            if (myFrm_Files != null)
            {
                myFrm_Files.Text = "Files for " + title;
            }
            if (myFrm_Pics != null)
            {
                myFrm_Pics.Text = "Photos for " + title;
            }
        }

        /// <summary>
        /// An ID of zero closes both editors and this form; any other ID rebinds both grids to that
        /// record.
        /// </summary>
        public void LoadLists(long ID)
        {
            // get the id for the current record
            onID = ID;
            if (onID == 0)
            {
                CloseScreensIfOpen();
                base.Close();
            }
            else
            {
                LoadPhotosList();
                LoadFileList();
            }
        }

        /// <summary>
        /// Notifies RefreshIfMediaExists subscribers; nothing happens when none are attached.
        /// </summary>
        private void FireRefreshMediaCheck()
        {
            if (refreshIfMediaExistsHandler != null)
            {
                refreshIfMediaExistsHandler();
            }
        }

        public void CloseScreensIfOpen()
        {
            if (myFrm_Files != null)
            {
                myFrm_Files.Close();
            }
            if (myFrm_Pics != null)
            {
                myFrm_Pics.Close();
            }                    
        }

        /// <summary>
        /// Any exception, such as the one thrown when the form has no MdiParent, is caught and
        /// ignored, so the refresh is best effort.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                Refresh();
                MdiParent.Refresh();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Non-empty text switches to the wait cursor; empty text leaves the cursor as it is.
        /// DoEvents lets the status bar repaint during long work.
        /// </summary>
        public void UpdateStatusBar(string Info)
        {
            if (Info != "" && Cursor != Cursors.WaitCursor)
            {
                this.SetCursorWait(true);
            }
            status_Progress.Text = Info;
            statusBar1.Refresh();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// This form's cursor is set before the parent's, so it still changes when MdiParent is
        /// null and the parent call throws and is caught.
        /// </summary>
        private void SetCursorWait(bool SetWait)
        {
            try
            {
                if (SetWait == true)
                {
                    Cursor = Cursors.WaitCursor;
                    MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    Cursor = Cursors.Default;
                    MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region Photos

        /// <summary>
        /// The row count is taken before rebinding so a change can be detected. The designer starts
        /// the grid at 5 rows, so a first load that binds, for example, 2 rows fires the event.
        /// </summary>
        private void LoadPhotosList()
        {
            int NrRecs = this.c1List_Photos.Rows.Count;

            // Redraw is off while the data source and column width change, to avoid repainting
            // twice.
            c1List_Photos.Redraw = false;

            long ID = onID;
            myPix.Set_ForNavigation_CurrentID(ID); 
            c1List_Photos.DataSource = myPix.List_Info(onID);
            c1List_Photos.Cols[0].Width = 140;

            c1List_Photos.Redraw = true;

            if (NrRecs != this.c1List_Photos.Rows.Count)
            {
                FireRefreshMediaCheck();
            }

            // More than one row marks the tab, so 3 rows gives "*Photos" and 1 row gives "Photos".
            this.tbPhotos.Text = this.c1List_Photos.Rows.Count > 1 ? "*Photos" : "Photos";
        }

        /// <summary>
        /// With no photo editor open, a Files_Add created with the picture flag does the add,
        /// reporting status and cursor changes back here; its Load_Screen then opens the editor on
        /// the new item. With an editor open, that editor is pointed at the current record and adds
        /// the file itself.
        /// </summary>
        private void c1AddPhoto_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            if (myFrm_Pics == null)
            {
                Files_Add newDND = new Files_Add(mySettings.dbString, 
                    MAPPED_DRIVE,
                    "EBisFiles", 
                    this.dirIdent,
                    true, false, tableName,
                    "caption" ,"fid" , "filename", "not_pic");

                newDND.Load_Screen += new  GeneralDelegate_Long(AddFilePhoto_Load_Screen);
                newDND.Refresh_Screen += new GeneralDelegate(RefreshScreen);
                newDND.Set_Cursor += new  GeneralDelegate_Boolean(SetCursorWait);
                newDND.Update_Status += new GeneralDelegate_String(UpdateStatusBar);

                newDND.AddFile(onID);
                newDND = null;
            }
            else
            {
                OpenOrShowAddPhoto();
                
                this.SetCursorWait(true);

                myFrm_Pics.Set_RelatedID(onID);
                myFrm_Pics.AddFile(onID);
                myFrm_Pics.Focus();

                this.SetCursorWait(false);
            }
        }
        /// <summary>
        /// val is the ID of the item just added; it is loaded into the editor and the grid is
        /// reloaded so the item appears.
        /// </summary>
        private void AddFilePhoto_Load_Screen(long val)
        {
            OpenOrShowAddPhoto();

            this.SetCursorWait(true);

            myFrm_Pics.LoadItem(val);
            myFrm_Pics.Focus();

            LoadPhotosList();

            this.SetCursorWait(false);
        }
        /// <summary>
        /// Read-only if either flag is false. The effective flag already includes the rights, so
        /// this equals not total_bEdit_Photos. The editor must exist, and callers open it first.
        /// </summary>
        private void SetSecurity_Photos()
        {
            bool bReadOnly = false;
            if (bEdit_Photos == false || total_bEdit_Photos == false)
            {
                bReadOnly = true;
            }
            this.myFrm_Pics.SetReadOnly(bReadOnly);
        }

        private void c1List_Photos_DoubleClick(object sender, EventArgs e)
        {
            EditPhoto();
        }

        private void c1List_Photos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is consumed and opens the selected row, the same as a double click.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                EditPhoto();
            }
        }

        private void EditPhoto()
        {
            // Row 0 is never opened; column 0 holds the item ID, and an empty ID does nothing.
            if (c1List_Photos.RowSel > 0)
            {
                string id = c1List_Photos[c1List_Photos.RowSel, 0].ToString();

                if (id != "")
                {
                    OpenOrShowAddPhoto();
                    this.SetCursorWait(true);

                    myFrm_Pics.LoadItem(onID, id);
                    SetSecurity_Photos();
                    myFrm_Pics.Focus();

                    this.SetCursorWait(false);
                }
            }
        }

        /// <summary>
        /// Reuses an open editor or builds one, then shows it with the current title.
        /// </summary>
        private void OpenOrShowAddPhoto()
        {
            this.SetCursorWait(true);

            if (myFrm_Pics == null)
            {
                
                // The starting read-only state comes from the user's rights alone; EditPhoto and
                // RefreshSecurity apply the combined value.
                bool bReadOnly = false;
                if (bEdit_Photos == false)
                {
                    bReadOnly = true;
                }

                myFrm_Pics = new Files(mySettings.dbString,
                    MAPPED_DRIVE,
                    "EBisFiles",
                    this.dirIdent,
                    true, bReadOnly, 0,
                    FormStartPosition.Manual,
                    tableName,
                    "caption", "fid", "filename", "not_pic");

                // Refresh_List reloads the photo grid after the editor changes data; the Closed
                // handler clears the field so the next open builds a new window.
                myFrm_Pics.Refresh_List += new GeneralDelegate(LoadPhotosList);
                myFrm_Pics.Closed += new EventHandler(myFrm_Pics_Closed);
                myFrm_Pics.Icon = Icon;
                myFrm_Pics.MdiParent = MdiParent;

                // Restores the editor's saved placement under the photo window key before it is
                // first shown.
                CalvaTia.Records.WindowSettings.GetWindowSettings_Lists_AndSet(mySettings.dbString,
                    mySettings.strUserName, baseField_PhotoWindows, myFrm_Pics);

            }

            SetTitleForPhotoAndFileScreens(title);
            myFrm_Pics.Show();

            this.SetCursorWait(false);
        }
        private void myFrm_Pics_Closed(object sender, EventArgs e)
        {
            // Saves the position while the field still holds the window; after that it is set to
            // null.
            CalvaTia.Records.WindowSettings.SetWindowSettings_Lists(mySettings.dbString,
                mySettings.strUserName, baseField_PhotoWindows, this.myFrm_Pics);

            myFrm_Pics = null;
        }

        #endregion

        #region Files

        /// <summary>
        /// Works like LoadPhotosList, but for the file reader, grid and tab.
        /// </summary>
        private void LoadFileList()
        {
            int NrRecs = this.c1List_Files.Rows.Count;

            c1List_Files.Redraw = false;

            long ID = onID;
            myFiles.Set_ForNavigation_CurrentID(ID); 
            c1List_Files.DataSource = myFiles.List_Info(onID);
            c1List_Files.Cols[0].Width = 140;

            c1List_Files.Redraw = true;

            if (NrRecs != this.c1List_Files.Rows.Count)
            {
                FireRefreshMediaCheck();
            }

            // More than one row marks the tab, so 2 rows gives "*Files".
            this.tbFiles.Text = this.c1List_Files.Rows.Count > 1 ? "*Files" : "Files";
        }
        private void c1List_Files_DoubleClick(object sender, EventArgs e)
        {
            EditFile();
        }

        private void c1List_Files_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is consumed and opens the selected row, the same as a double click.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                EditFile();
            }
        }
        /// <summary>
        /// Read-only if either flag is false, which equals not total_bEdit_Files; the editor must
        /// already exist.
        /// </summary>
        private void SetSecurity_Files()
        {
            bool bReadOnly = false;
            if (bEdit_Files == false || total_bEdit_Files == false)
            {
                bReadOnly = true;
            }
            this.myFrm_Files.SetReadOnly(bReadOnly);
        }

        /// <summary>
        /// Same flow as adding a photo, but Files_Add gets the picture flag false; with no editor
        /// open, its Load_Screen opens the file editor on the new item.
        /// </summary>
        private void c1AddFile_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            if (myFrm_Files == null)
            {
                Files_Add newDND = new Files_Add(mySettings.dbString, 
                    MAPPED_DRIVE,
                    "EBisFiles", 
                    dirIdent,
                    false, false, tableName,
                    "caption" ,"fid" , "filename", "not_pic");

                newDND.Load_Screen += new  GeneralDelegate_Long(AddFile_Load_Screen);
                newDND.Refresh_Screen += new GeneralDelegate(RefreshScreen);
                newDND.Set_Cursor += new  GeneralDelegate_Boolean(SetCursorWait);
                newDND.Update_Status += new GeneralDelegate_String(UpdateStatusBar);

                newDND.AddFile(onID);
                newDND = null;
            }
            else
            {
                OpenOrShowAddFile();
                
                this.SetCursorWait(true);

                myFrm_Files.Set_RelatedID(onID);
                myFrm_Files.AddFile(onID);
                myFrm_Files.Focus();

                this.SetCursorWait(false);
            }
        }
        /// <summary>
        /// val is the ID of the new file; it is shown in the editor and the file grid is reloaded.
        /// </summary>
        private void AddFile_Load_Screen(long val)
        {
            OpenOrShowAddFile();

            this.SetCursorWait(true);

            myFrm_Files.LoadItem(val);
            myFrm_Files.Focus();

            LoadFileList();

            this.SetCursorWait(false);
        }

        private void EditFile()
        {
            // Row 0 is never opened; column 0 holds the item ID, and an empty ID does nothing.
            if (c1List_Files.RowSel > 0)
            {
                string id = c1List_Files[c1List_Files.RowSel, 0].ToString();

                if (id != "")
                {
                    OpenOrShowAddFile();
                    this.SetCursorWait(true);

                    myFrm_Files.LoadItem(onID, id);
                    SetSecurity_Files();
                    myFrm_Files.Focus();

                    this.SetCursorWait(false);
                }
            }
        }

        private void OpenOrShowAddFile()
        {
            this.SetCursorWait(true);

            if (myFrm_Files == null)
            {
                // The starting read-only state comes from the user's file rights only; EditFile
                // and RefreshSecurity apply the lock.
                bool bReadOnly = false;
                if (bEdit_Files == false)
                {
                    bReadOnly = true;
                }

                myFrm_Files = new Files(mySettings.dbString,
                    MAPPED_DRIVE,
                    "EBisFiles",
                    this.dirIdent,
                    false, bReadOnly, 0,
                    FormStartPosition.Manual,
                    tableName,
                    "caption", "fid", "filename", "not_pic");
                
                // Refresh_List reloads the file grid; Closed saves the position and clears the
                // field.
                myFrm_Files.Refresh_List += new GeneralDelegate(LoadFileList);
                myFrm_Files.Closed += new EventHandler(myFrm_Files_Closed);
                myFrm_Files.Icon = Icon;
                myFrm_Files.MdiParent = MdiParent;

                CalvaTia.Records.WindowSettings.GetWindowSettings_AndSet(mySettings.dbString,
                    mySettings.strUserName, baseField_FileWindows, myFrm_Files);
            }

            SetTitleForPhotoAndFileScreens(title);
            myFrm_Files.Show();

            this.SetCursorWait(false);
        }
        private void myFrm_Files_Closed(object sender, EventArgs e)
        {
            // Saves under the file window key while the field still refers to the window, then
            // clears it so the next open builds a new editor.
            CalvaTia.Records.WindowSettings.SetWindowSettings(mySettings.dbString,
                mySettings.strUserName, baseField_FileWindows, this.myFrm_Files);

            myFrm_Files = null;
        }

        #endregion

        #region Events

        /// <summary>
        /// Subscribers are kept in refreshIfMediaExistsHandler and called by FireRefreshMediaCheck whenever a reload changes
        /// a grid's row count.
        /// </summary>
        public event GeneralDelegate RefreshIfMediaExists
        {
            add { refreshIfMediaExistsHandler += value; }
            remove { refreshIfMediaExistsHandler -= value; }
        }
        private GeneralDelegate refreshIfMediaExistsHandler;

        #endregion
	}
}
