/*
 * Shows one photo file belonging to a work order or estimate, with its caption, and lets the user
 * edit the caption, rename, delete, rotate, zoom and pan it. The EBisLib.Records.WO.Files object
 * in myPic holds the record, loads the caption and full path, and saves, renames and deletes. The
 * form itself keeps no list of pictures: Next, Previous and Remove only raise events, and the host
 * then calls LoadImage again. Caption edits are pushed into myPic as they are typed and saved when
 * the form closes, unless CloseAndDoNotSave switched saving off first. On close the window bounds
 * are stored per user and form name, except in labor kit mode or when maximized.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CalvaTia;
using EBisLib;
using RensaTra.Errors;
using ObreRa.MultiUse;
using EBisLib.Records;

namespace RensaTra.WO.Files
{
	public class ViewPicture : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtCaption;
		private C1.Win.C1Command.C1ToolBar c1ToolBar5;
		private C1.Win.C1Command.C1CommandLink c1CommandLink56;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1ViewFull;
		private C1.Win.C1Command.C1Command c1RemovePicture;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Supplies the database string, the user name used for saved window bounds, and the link
        /// colour choice.
        /// </summary>
        Settings mySettings;
        /// <summary>
        /// True only while LoadImage fills the controls, so that setting txtCaption.Text from the
        /// record is not written back into myPic.Caption as if the user had typed it.
        /// </summary>
        private bool mflgLoading;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Splitter splitter4;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1Command c1GotoPrevious;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1Command c1GotoNext;
        private Atalasoft.Imaging.WinControls.WorkspaceViewer workspaceViewer1;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel status_Progress;
        private C1.Win.C1Command.C1Command c1Zoom;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1Command c1ZoomFit;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private C1.Win.C1Command.C1Command c1ZoomIn;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1Command c1ZoomOut;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1Command c1Pan;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1Command c1ChangeFileName;

        /// <summary>
        /// The one record object for the whole life of the form; it is disposed and set to null in
        /// ViewPicture_Closed, so no member that uses it may run after the form has closed.
        /// </summary>
        private EBisLib.Records.WO.Files myPic;

        /// <summary>
        /// Raised with no arguments; the caller attaches handlers, and an unattached event makes
        /// the raising call throw, which the callers here catch and ignore.
        /// </summary>
        public event GeneralDelegate Goto_NextImage;
        public event GeneralDelegate Goto_PreviousImage;
        public event GeneralDelegate Refresh_PicsList;
        /// <summary>
        /// Kept from the constructor argument; when false the caption is read-only and Rename and
        /// Remove are disabled.
        /// </summary>
        private bool bHasPictureAccess;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1Command c1Rotate;
        private System.Windows.Forms.Label lblOpen;
        bool bLaborKitMode;
        
        /// <summary>
        /// The record object is built and its events are hooked before access and window bounds are
        /// set, because later steps use myPic.
        /// </summary>
        public ViewPicture(Settings settings, string MappedDrive, bool HasPictureAccess, bool IsLaborKitMode)
        {
            InitializeComponent();
            mySettings = settings;

            // Decide if the picture removal tools are allowed by this user or not
            bHasPictureAccess = HasPictureAccess;

            // Define the object that will help view and remove pictures
            myPic = new EBisLib.Records.WO.Files(mySettings.dbString, mySettings.dbString, MappedDrive);
            myPic.Updated_Record += new EBisLib.GeneralDelegate(myPic_Updated_Record);
            myPic.Deleted_Record += new EBisLib.GeneralDelegate(myPic_Deleted_Record);

            // Set screen to locked (NO EDITS) or Unlocked, based on user
            if (bHasPictureAccess.Equals(false))
            {
                // The lock flag is the inverse of the access flag: no access locks the screen.
                SetAccessForItem(true);
            }
            else
            {
                SetAccessForItem(false);
            }

            // Set Window Parms
            if (IsLaborKitMode)
            {
                bLaborKitMode = true;
                // In labor kit mode the form is centred on its parent, and ViewPicture_Closed does
                // not save its bounds, so stored bounds are neither read nor written.
                myPic.LaborKitMode = true;
                this.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                // The array is read as left, top, width, height; the designer sets StartPosition
                // to Manual, so these values are applied as given.
                int[] aInts = RensaTra.Controls.WindowSettings.GetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, this.Name);
                this.Left = aInts[0];
                this.Top = aInts[1];
                // no bounds kept yet (zeros) is the form's minimum size, as Windows keeps it (Mono does not)
                this.Width = Math.Max(aInts[2], this.MinimumSize.Width);
                this.Height = Math.Max(aInts[3], this.MinimumSize.Height);
            }

            // Only the Open label follows the user's link colour setting.
            if (mySettings.UseBlueLinks)
            {
                // Use BLUE links
                lblOpen.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                // Use RED links
                lblOpen.ForeColor = System.Drawing.Color.Red;
            }
        }
        

        private void ViewPicture_Load(object sender, System.EventArgs e)
		{
            // The file name, caption and tool bar lie over the 128 px top splitter; Mono stacks the splitter's window
            // above them, so each is brought in front again (in reverse, which keeps their order among the controls).
            foreach (Control c in new Control[] { label1, lblFileName, label3, txtCaption, c1ToolBar5, lblOpen })
                c.BringToFront();
		}

        /// <summary>
        /// This sets up the screen to use the locked (read-only) or unlocked properties
        /// </summary>
        /// <param name="Lock"></param>
        public void SetAccessForItem(bool Lock)
        {
            // Read-only caption, Rename and Remove switch together, so a locked screen cannot
            // change the file or its text; the zoom, pan, rotate and navigation commands are not
            // affected.
            if (Lock.Equals(true))
            {
                txtCaption.ReadOnly = true;
                c1ChangeFileName.Enabled = false;
                c1RemovePicture.Enabled = false;
            }
            else
            {
                txtCaption.ReadOnly = false;
                c1ChangeFileName.Enabled = true;
                c1RemovePicture.Enabled = true;
            }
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewPicture));
            this.label1 = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCaption = new System.Windows.Forms.TextBox();
            this.c1ToolBar5 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoPrevious = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoNext = new C1.Win.C1Command.C1Command();
            this.c1CommandLink56 = new C1.Win.C1Command.C1CommandLink();
            this.c1RemovePicture = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1ChangeFileName = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1Rotate = new C1.Win.C1Command.C1Command();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1ZoomIn = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1ZoomOut = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1ZoomFit = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1Pan = new C1.Win.C1Command.C1Command();
            this.c1ViewFull = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1Zoom = new C1.Win.C1Command.C1Command();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.workspaceViewer1 = new Atalasoft.Imaging.WinControls.WorkspaceViewer();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.lblOpen = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "FileName:";
            // 
            // lblFileName
            // 
            this.lblFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(76, 44);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(304, 16);
            this.lblFileName.TabIndex = 2;
            this.lblFileName.Text = "lblFileName";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Caption:";
            // 
            // txtCaption
            // 
            this.txtCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaption.Location = new System.Drawing.Point(76, 64);
            this.txtCaption.MaxLength = 3999;
            this.txtCaption.Multiline = true;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCaption.Size = new System.Drawing.Size(364, 56);
            this.txtCaption.TabIndex = 4;
            this.txtCaption.TextChanged += new System.EventHandler(this.txtCaption_TextChanged);
            // 
            // c1ToolBar5
            // 
            this.c1ToolBar5.AccessibleName = "Tool Bar";
            this.c1ToolBar5.Border.Style = C1.Win.C1Command.BorderStyleEnum.None;
            this.c1ToolBar5.CommandHolder = null;
            this.c1ToolBar5.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink2,
            this.c1CommandLink56,
            this.c1CommandLink7,
            this.c1CommandLink8,
            this.c1CommandLink5,
            this.c1CommandLink6,
            this.c1CommandLink4,
            this.c1CommandLink3});
            this.c1ToolBar5.Location = new System.Drawing.Point(8, 8);
            this.c1ToolBar5.Movable = false;
            this.c1ToolBar5.Name = "c1ToolBar5";
            this.c1ToolBar5.Size = new System.Drawing.Size(400, 28);
            this.c1ToolBar5.Text = "c1ToolBar5";
            this.c1ToolBar5.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
            this.c1ToolBar5.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink1.Command = this.c1GotoPrevious;
            this.c1CommandLink1.Text = "<";
            this.c1CommandLink1.ToolTipText = "Go to previous picture";
            // 
            // c1GotoPrevious
            // 
            this.c1GotoPrevious.Name = "c1GotoPrevious";
            this.c1GotoPrevious.Text = "<";
            this.c1GotoPrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoPrevious_Click);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1GotoNext;
            this.c1CommandLink2.ToolTipText = "Go to next picture";
            // 
            // c1GotoNext
            // 
            this.c1GotoNext.Name = "c1GotoNext";
            this.c1GotoNext.Text = ">";
            this.c1GotoNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoNext_Click);
            // 
            // c1CommandLink56
            // 
            this.c1CommandLink56.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink56.Command = this.c1RemovePicture;
            this.c1CommandLink56.Delimiter = true;
            this.c1CommandLink56.Text = "Remove";
            // 
            // c1RemovePicture
            // 
            this.c1RemovePicture.Name = "c1RemovePicture";
            this.c1RemovePicture.Text = "Remove Picture";
            this.c1RemovePicture.Click += new C1.Win.C1Command.ClickEventHandler(this.c1RemovePicture_Click);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink7.Command = this.c1ChangeFileName;
            this.c1CommandLink7.Text = "Rename";
            // 
            // c1ChangeFileName
            // 
            this.c1ChangeFileName.Name = "c1ChangeFileName";
            this.c1ChangeFileName.Text = "Change File Name";
            this.c1ChangeFileName.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ChangeFileName_Click);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink8.Command = this.c1Rotate;
            // 
            // c1Rotate
            // 
            this.c1Rotate.Name = "c1Rotate";
            this.c1Rotate.Text = "Rotate";
            this.c1Rotate.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Rotate_Click);
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink5.Command = this.c1ZoomIn;
            this.c1CommandLink5.Delimiter = true;
            // 
            // c1ZoomIn
            // 
            this.c1ZoomIn.Name = "c1ZoomIn";
            this.c1ZoomIn.Text = "Zoom In";
            this.c1ZoomIn.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ZoomIn_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink6.Command = this.c1ZoomOut;
            // 
            // c1ZoomOut
            // 
            this.c1ZoomOut.Name = "c1ZoomOut";
            this.c1ZoomOut.Text = "Zoom Out";
            this.c1ZoomOut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ZoomOut_Click);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink4.Command = this.c1ZoomFit;
            // 
            // c1ZoomFit
            // 
            this.c1ZoomFit.Name = "c1ZoomFit";
            this.c1ZoomFit.Pressed = true;
            this.c1ZoomFit.Text = "Zoom Fit";
            this.c1ZoomFit.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ZoomFit_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink3.Command = this.c1Pan;
            // 
            // c1Pan
            // 
            this.c1Pan.Enabled = false;
            this.c1Pan.Name = "c1Pan";
            this.c1Pan.Text = "Pan";
            this.c1Pan.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Pan_Click);
            // 
            // c1ViewFull
            // 
            this.c1ViewFull.Name = "c1ViewFull";
            this.c1ViewFull.Text = "View Full Size";
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1ViewFull);
            this.c1CommandHolder1.Commands.Add(this.c1RemovePicture);
            this.c1CommandHolder1.Commands.Add(this.c1GotoPrevious);
            this.c1CommandHolder1.Commands.Add(this.c1GotoNext);
            this.c1CommandHolder1.Commands.Add(this.c1Zoom);
            this.c1CommandHolder1.Commands.Add(this.c1ZoomFit);
            this.c1CommandHolder1.Commands.Add(this.c1ZoomIn);
            this.c1CommandHolder1.Commands.Add(this.c1ZoomOut);
            this.c1CommandHolder1.Commands.Add(this.c1Pan);
            this.c1CommandHolder1.Commands.Add(this.c1ChangeFileName);
            this.c1CommandHolder1.Commands.Add(this.c1Rotate);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1Zoom
            // 
            this.c1Zoom.Name = "c1Zoom";
            this.c1Zoom.Text = "Manual Zoom";
            // 
            // splitter1
            // 
            this.splitter1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(448, 128);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.workspaceViewer1);
            this.panel1.Controls.Add(this.splitter4);
            this.panel1.Controls.Add(this.splitter3);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 128);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 311);
            this.panel1.TabIndex = 11;
            // 
            // workspaceViewer1
            // 
            this.workspaceViewer1.AutoZoom = Atalasoft.Imaging.WinControls.AutoZoomMode.FitAlways;
            this.workspaceViewer1.Centered = true;
            this.workspaceViewer1.DisplayProfile = null;
            this.workspaceViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workspaceViewer1.Location = new System.Drawing.Point(8, 0);
            this.workspaceViewer1.Magnifier.BackColor = System.Drawing.Color.White;
            this.workspaceViewer1.Magnifier.BorderColor = System.Drawing.Color.Black;
            this.workspaceViewer1.Magnifier.Size = new System.Drawing.Size(100, 100);
            this.workspaceViewer1.Name = "workspaceViewer1";
            this.workspaceViewer1.OutputProfile = null;
            this.workspaceViewer1.Selection = null;
            this.workspaceViewer1.Size = new System.Drawing.Size(432, 303);
            this.workspaceViewer1.TabIndex = 9;
            this.workspaceViewer1.Text = "workspaceViewer1";
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.SystemColors.Control;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter4.Location = new System.Drawing.Point(440, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(8, 303);
            this.splitter4.TabIndex = 2;
            this.splitter4.TabStop = false;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.SystemColors.Control;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(8, 303);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(440, 8);
            this.splitter3.TabIndex = 1;
            this.splitter3.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.Control;
            this.splitter2.Location = new System.Drawing.Point(0, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(8, 311);
            this.splitter2.TabIndex = 0;
            this.splitter2.TabStop = false;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 439);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(448, 22);
            this.statusBar1.TabIndex = 101;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Name = "status_Progress";
            this.status_Progress.Width = 431;
            // 
            // lblOpen
            // 
            this.lblOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpen.Location = new System.Drawing.Point(408, 44);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(32, 16);
            this.lblOpen.TabIndex = 102;
            this.lblOpen.Text = "Open";
            this.lblOpen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblOpen.Click += new System.EventHandler(this.lblOpen_Click);
            // 
            // ViewPicture
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(448, 461);
            this.Controls.Add(this.lblOpen);
            this.Controls.Add(this.c1ToolBar5);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.statusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(456, 488);
            this.Name = "ViewPicture";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "View Picture";
            this.Load += new System.EventHandler(this.ViewPicture_Load);
            this.Closed += new System.EventHandler(this.ViewPicture_Closed);
            this.Resize += new System.EventHandler(this.ViewPicture_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// This function loads the caption and the image for the given file.
        /// </summary>
        public void LoadImage(long WO_Estimate_ID, string FileName)
        {
            // The flag is set before the caption is assigned and cleared after the try/catch, so
            // it is cleared on both the success and the handled-error paths.
            mflgLoading = true;
            try
            {
                // The caption is loaded for this estimate or order and file name before the image
                // opens, so the caption and file name appear even when the image later fails to
                // open.
                myPic.LoadCaptionInfo(WO_Estimate_ID, FileName);
                txtCaption.Text = myPic.Caption;
                lblFileName.Text = FileName;
                workspaceViewer1.Open(myPic.FileName_FullPath);
                // Each new picture starts fitted, with the Selector tool and Pan disabled and
                // released, whatever zoom state the previous picture was left in.
                workspaceViewer1.MouseTool = Atalasoft.Imaging.WinControls.MouseToolType.Selector;
                workspaceViewer1.AutoZoom = Atalasoft.Imaging.WinControls.AutoZoomMode.FitAlways;
                this.c1ZoomFit.Pressed = true;
                this.c1Pan.Enabled = false;
                this.c1Pan.Pressed = false;
            }
            catch (Exception ex)
            {
                // Failures are sorted by their message text, case-insensitively; the two known
                // decoder messages offer to open the file with the program Windows associates with
                // it.
                if (ex.Message.ToLower().IndexOf("unrecognized image type") != -1)
                {
                    SetCursorWait(true);
                    if (MessageBox.Show(this, "The image is not in a format that EBis can read.\r\n\r\nDo you want to view the image with its default program?", "Invalid Image Format?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Process.Start with a file path goes through the shell, so the file's
                            // associated program opens it; failures are reported and do not reach
                            // the outer handler.
                            System.Diagnostics.Process.Start(myPic.FileName_FullPath);
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("The file could not be opened because of the following reason:\r\n\r\n" + ex1.Message);
                        }
                    }
                    SetCursorWait(false);
                }
                else if (ex.Message.ToLower().IndexOf("source and dest pixel formats cannot be equal") != -1)
                {
                    SetCursorWait(true);
                    if (MessageBox.Show(this, "The image could not be viewed on this computer.\r\n\r\nDo you want to view the image with its default program?", "Possible Invalid Image Format", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(myPic.FileName_FullPath);
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("The file could not be opened because of the following reason:\r\n\r\n" + ex1.Message);
                        }
                    }
                    SetCursorWait(false);
                }
                else
                {
                    // Any other load error goes to the shared error display with its own code and
                    // stack trace.
                    ShowErrorMessage.ShowProperMessage(ex.Message, "6502", ex.StackTrace);
                }
            }
            mflgLoading = false;
        }

        /// <summary>
        /// Reads the current name from the record, so after a rename it returns the new name.
        /// </summary>
        public string OnFileName
        {
            get{return myPic.FileName;}
        }

        /// <summary>
        /// This closes the screen and does not save the pending changes.
        /// </summary>
        public void CloseAndDoNotSave()
        {
            // Shut off the saving of the file
            myPic.DoNotSave();

            // DoNotSave must come before Close, because closing runs ViewPicture_Closed, which
            // calls SaveInfo.
            this.Close();
        }

        /// <summary>
        /// This function displays the Next or Previous Image.
        /// </summary>
        /// <param name="Previous"></param>
        private void GotoNextImage(bool Previous)
        {
            // Navigation is fully delegated to event handlers; if none is attached the raised
            // event throws and the empty catch makes the button do nothing.
            try
            {
                if (Previous.Equals(true))
                {
                    Goto_PreviousImage();
                }
                else
                {
                    Goto_NextImage();
                }
            }
            catch (Exception)
            {
            }
        }

        private void c1GotoPrevious_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            GotoNextImage(true);
        }

        private void c1GotoNext_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            GotoNextImage(false);
        }

        private void ViewPicture_Closed(object sender, System.EventArgs e)
        {
            try
            {
                // A save error is shown but does not stop the rest of the close work, so bounds
                // are still stored and the record is still disposed.
                myPic.SaveInfo();
            }
            catch (Exception ex)
            {
                ShowErrorMessage.ShowProperMessage(ex.Message, "6503", ex.StackTrace);
            }

            // Save the size of this form
            if (!bLaborKitMode && this.WindowState != FormWindowState.Maximized)
                RensaTra.Controls.WindowSettings.SetWindowSettings_Lists(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top, this.Width, this.Height);

            myPic.DisposeEverything();
            myPic = null;
        }

        private void txtCaption_TextChanged(object sender, System.EventArgs e)
        {
            // Outside LoadImage every change, keystroke by keystroke, is copied into the record;
            // nothing is written until SaveInfo runs on close, after a rename, or from the public
            // SaveInfo.
            if (mflgLoading.Equals(false))
                myPic.Caption = txtCaption.Text;            
        }

        /// <summary>
        /// Handles the record's Updated_Record event; both update and delete lead to the same list
        /// refresh.
        /// </summary>
        private void myPic_Updated_Record()
        {
            // Refresh the pics list
            FireRefresh_PicsList();
        }

        private void FireRefresh_PicsList()
        {
            // Refresh_PicsList is optional: with no handler the call throws and is ignored.
            try { Refresh_PicsList(); }
            catch (Exception) {}
        }


        private void myPic_Deleted_Record()
        {
            // Refresh the pics list
            FireRefresh_PicsList();
        }

        private void ViewPicture_Resize(object sender, System.EventArgs e)
        {
            // Caption width and Open label position grow by the form's extra width beyond its
            // minimum, keeping the label at the right edge; for example a 556 wide form against
            // the 456 minimum gives 100 extra, so the caption becomes 464 wide and the label moves
            // to 508.
            if (this.Width == this.MinimumSize.Width)
            {
                txtCaption.Width = 364;
                lblOpen.Left = 408;
            }
            else
            {
                int iNewWidth = this.Width - this.MinimumSize.Width;
                txtCaption.Width = 364 + iNewWidth;
                lblOpen.Left = 408 + iNewWidth;
            }
        }

        private void c1ZoomIn_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Ensure it is not fitted
            c1ZoomFit.Pressed = false;
            c1Pan.Enabled = true;
            workspaceViewer1.AutoZoom = Atalasoft.Imaging.WinControls.AutoZoomMode.None;
            // Zoom is a scale factor, so each click adds a tenth of full size, for example 1.0 to
            // 1.1.
            workspaceViewer1.Zoom += 0.1;

            // Turn on the pan tool
            ShowPan(true);
        }

        private void c1ZoomOut_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Ensure it is not fitted
            c1ZoomFit.Pressed = false;
            c1Pan.Enabled = true;
            workspaceViewer1.AutoZoom = Atalasoft.Imaging.WinControls.AutoZoomMode.None;
            // The check keeps the result at 0.1 or more: 0.2 becomes 0.1, while 0.15 stays
            // unchanged; unlike Zoom In this does not turn the pan tool on.
            if (workspaceViewer1.Zoom >= 0.2)
                workspaceViewer1.Zoom -= 0.1;
        }

        private void c1ZoomFit_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // The handler reads the state it set last time and flips it: fitting disables and
            // releases Pan and restores the Selector tool, while unfitting only enables Pan and
            // leaves the current zoom as the starting point.
            if (c1ZoomFit.Pressed.Equals(false))
            {
                // Fit it
                c1ZoomFit.Pressed = true;

                c1Pan.Enabled = false;
                c1Pan.Pressed = false;

                workspaceViewer1.MouseTool = Atalasoft.Imaging.WinControls.MouseToolType.Selector;
                workspaceViewer1.AutoZoom = Atalasoft.Imaging.WinControls.AutoZoomMode.FitAlways;
            }
            else
            {
                // Do not fit
                c1ZoomFit.Pressed = false;
                c1Pan.Enabled = true;
                c1Pan.Pressed = false;

                workspaceViewer1.AutoZoom = Atalasoft.Imaging.WinControls.AutoZoomMode.None;
            }
        }

        /// <summary>
        /// Pan toggles on its own pressed state; it can only be clicked once fit mode has been
        /// left, since fitting disables it.
        /// </summary>
        private void c1Pan_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            if (c1Pan.Pressed.Equals(false))
                ShowPan(true);
            else
                ShowPan(false);
        }

        /// <summary>
        /// The button's pressed state and the viewer's mouse tool are always set together here, so
        /// they cannot disagree after a call.
        /// </summary>
        private void ShowPan(bool Show)
        {
            if (Show == true)
            {
                c1Pan.Pressed = true;
                workspaceViewer1.MouseTool = Atalasoft.Imaging.WinControls.MouseToolType.Pan;
            }
            else
            {
                c1Pan.Pressed = false;
                workspaceViewer1.MouseTool = Atalasoft.Imaging.WinControls.MouseToolType.Selector;
            }
        }

        /// <summary>
        /// The confirmation defaults to No; on Yes the record deletes the file by name and order or
        /// estimate ID, and the host is then asked to show the previous picture.
        /// </summary>
        private void c1RemovePicture_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                // Confirm they want to delete this
                if (MessageBox.Show(this, "Remove \"" + myPic.FileName + "\" from this item number?  This will delete the photo and the caption.\r\n\r\nContinue?", "Delete Picture?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Proceed with the deletion
                    myPic.DeleteFile(myPic.FileName, myPic.WO_Estimate_ID);

                    // Goto the previous image
                    try { Goto_PreviousImage(); }
                    catch (Exception) { }
                }

            }
            catch (Exception ex)
            {
                // A failure anywhere in the delete, including the confirmation, is shown with code
                // 6501.
                ShowErrorMessage.ShowProperMessage(ex.Message, "6501", ex.StackTrace);
            }
        }

        /// <summary>
        /// This function saves the infor for this caption
        /// </summary>
        public void SaveInfo()
        {
            // Lets the host force the pending caption to be saved without closing the form.
            myPic.SaveInfo();
        }


        /// <summary>
        /// Repaints after the rename dialog closes; any exception, such as when the form has no MDI
        /// parent, is swallowed.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                this.Refresh();
                MdiParent.Refresh();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This form's cursor is set first, so it still changes when MdiParent throws; all
        /// exceptions are ignored.
        /// </summary>
        private void SetCursorWait(bool Wait)
        {
            try
            {
                if (Wait == true)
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

        /// <summary>
        /// The user edits only the name without its extension, and the old extension is added back
        /// after a non-empty answer.
        /// </summary>
        private void c1ChangeFileName_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                string OldName = CalvaTia.FileIO.FileInfo.ReturnFileName_NoExtension(myPic.FileName);
                string OldExt = CalvaTia.FileIO.FileInfo.ReturnFileExtension(myPic.FileName);

                string NewName = RensaTra.MultiUse.frm_Rename.ShowRenameItem_Generic("Rename File", OldName, OldName, 0, true, "Old File Name", "New File Name");

                RefreshScreen();

                // An empty answer ends the handler before the wait cursor is set.
                if (NewName == "")
                    return;

                SetCursorWait(true);

                if (NewName == "" || NewName == OldName)
                {
                    // Do nothing
                }
                else
                {
                    // The new name is the typed name, a dot, and OldExt, and that full name is
                    // checked in the directory the record returns for this ID.
                    NewName = NewName + "." + OldExt;
                    if (System.IO.File.Exists(myPic.Get_Directory(myPic.WO_Estimate_ID) + NewName) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("The file name specified already exists.");
                    }
                    else
                    {
                        // On success the label shows the name the record now holds, and SaveInfo
                        // stores it at once instead of waiting for close.
                        bool SuccessOrNot = myPic.ChangeFileName(NewName);

                        if (SuccessOrNot == true)
                        {
                            lblFileName.Text = myPic.FileName;
                            myPic.SaveInfo();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("The filename was not changed.  Please make sure you have proper access and the file you specified does not already exist.");
                        }
                    }
                }

                SetCursorWait(false);
            }
            catch (Exception ex)
            {
                SetCursorWait(false);
                ShowErrorMessage.ShowProperMessage(ex.Message, "6500", ex.StackTrace);
            }

        }

        /// <summary>
        /// The viewer rotates the image 90 degrees, then writes it back over the original file with
        /// an encoder chosen from the file name, so the change is permanent when an encoder is
        /// found.
        /// </summary>
        private void c1Rotate_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            SetCursorWait(true);
            try
            {
                // Perform the rotation operation
                Atalasoft.Imaging.ImageProcessing.Transforms.RotateCommand rot = new Atalasoft.Imaging.ImageProcessing.Transforms.RotateCommand(90.0);
                workspaceViewer1.ApplyCommand(rot);

                // Define the extension
                Atalasoft.Imaging.Codec.ImageType type;
                // The type comes from the extension of the file name, for example
                // "photo.bmp" gives "bmp" and then the BMP encoder.
                type = GetImageType(CalvaTia.FileIO.FileInfo.ReturnFileExtension(myPic.FileName));
                Atalasoft.Imaging.Codec.ImageEncoder encoder = GetEncoderFromType(type);

                // For an unknown type GetEncoderFromType has already told the user and returned
                // null, so the rotation stays on screen only and the file is not written.
                if (encoder != null)
                    workspaceViewer1.Save(myPic.FileName_FullPath, encoder);
            }
            catch (Exception ex)
            {
                // Any rotation or save failure is shown with code 6504 as the dialog title.
                MessageBox.Show("The picture could not be rotated due to the following reason.  Please re-open this screen and try again.\r\n\r\n" + ex.Message, "6504", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SetCursorWait(false);
        }

        /// <summary>
        /// Matching is case-insensitive through ToLower, so "JPG" and "jpg" both give Jfif; every
        /// other string gives Unknown.
        /// </summary>
        public static Atalasoft.Imaging.Codec.ImageType GetImageType(string ext)
        {
            switch (ext.ToLower())
            {
		        case "jpg":
                case "jpeg":
			        return Atalasoft.Imaging.Codec.ImageType.Jfif ;
		        case "tif" : 
                case "tiff":
			        return Atalasoft.Imaging.Codec.ImageType.Tiff;
		        case "bmp":
			        return Atalasoft.Imaging.Codec.ImageType.Bmp ;
		        case "gif":
			        return Atalasoft.Imaging.Codec.ImageType.Gif ;
		        default:
			        break;
	        }
	        return Atalasoft.Imaging.Codec.ImageType.Unknown;
        }

        /// <summary>
        /// Returns a new encoder for each call for the four supported types; for any other type it
        /// shows a message and returns null, which callers must check.
        /// </summary>
        private Atalasoft.Imaging.Codec.ImageEncoder GetEncoderFromType(Atalasoft.Imaging.Codec.ImageType type)
        {
            Atalasoft.Imaging.Codec.ImageEncoder encoder = null;
            switch (type)
            {
				case Atalasoft.Imaging.Codec.ImageType.Jfif :
					encoder = new Atalasoft.Imaging.Codec.JpegEncoder();
					break;
				case Atalasoft.Imaging.Codec.ImageType.Bmp :
					encoder = new Atalasoft.Imaging.Codec.BmpEncoder();
					break;
				case Atalasoft.Imaging.Codec.ImageType.Gif :
					encoder = new Atalasoft.Imaging.Codec.GifEncoder();
					break;
				case Atalasoft.Imaging.Codec.ImageType.Tiff :
					encoder = new Atalasoft.Imaging.Codec.TiffEncoder();
					break;
				default:
                    System.Windows.Forms.MessageBox.Show(this, "This image type cannot be saved.");
			        break;
            }
           return encoder;
        }

        /// <summary>
        /// Opens the current file with its associated program whether or not the viewer could show
        /// it; the finally block restores the cursor on both success and failure.
        /// </summary>
        private void lblOpen_Click(object sender, System.EventArgs e)
        {
            SetCursorWait(true);
            try
            {
                System.Diagnostics.Process.Start(myPic.FileName_FullPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The file could not be opened due to the following reason.\r\n\r\n" + ex.Message);
            }
            finally
            {
                SetCursorWait(false);
            }
        }




    }
}
