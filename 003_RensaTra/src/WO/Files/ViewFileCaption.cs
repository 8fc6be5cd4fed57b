/*
 * Shows one work-order file's caption for editing and lets the user step to the previous or next
 * file, delete it, rename it or open it. A Files record created in the constructor holds the
 * loaded file and caption. The record is saved when the form closes and then disposed, so the form
 * cannot be reused after closing. The owner calls LoadFile to load a file and handles Goto_Caption
 * to load the next one. Delete and update notices from the record are passed on through
 * Refresh_FilesList so the owner can reload its file list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using RensaTra.Errors;

namespace RensaTra.WO.Files
{
	public class ViewFileCaption : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtCaption;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Command.C1ToolBar c1ToolBar5;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1GotoPrevious;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1Command c1GotoNext;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1Remove;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1Command c1ChangeName;
		private System.Windows.Forms.Button cmdOpenFile;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private Settings mySettings;
		/// <summary>
		/// Holds the current file and its caption for the form's whole life. It is created in the
		/// constructor and disposed and set to null in the Closed handler.
		/// </summary>
		private EBisLib.Records.WO.Files myFile;

		private bool bHasFileAccess;	// true=user can modify files, false=user is read-only
		/// <summary>
		/// Set while LoadFile fills the text box, so that txtCaption_TextChanged does not write the
		/// loaded caption back into myFile.
		/// </summary>
		private bool mflgLoading;
		
		public ViewFileCaption(Settings settings, string MappedDrive, bool HasFileAccess, 
            bool IsLaborKitMode)
		{
			InitializeComponent();
			mySettings = settings;
			bHasFileAccess = HasFileAccess;
			// Both record events are relayed through FireRefresh_FilesList.
			myFile = new EBisLib.Records.WO.Files(mySettings.dbString, mySettings.strUserName, MappedDrive);
			myFile.Deleted_Record +=new EBisLib.GeneralDelegate(myFile_Deleted_Record);
			myFile.Updated_Record +=new EBisLib.GeneralDelegate(myFile_Updated_Record);
            // In labor kit mode the dialog centres on its parent and no stored position is read or
            // written. Otherwise the designer's Manual start position lets the stored Left and
            // Top, keyed by user and form Name, take effect.
            if (IsLaborKitMode) {
                this.bLaborKitMode = true;
                this.myFile.LaborKitMode = true;
                this.StartPosition = FormStartPosition.CenterParent;
            } else {
		
		    int[] arrFormInfo = RensaTra.Controls.WindowSettings.GetWindowSettings(this.mySettings.dbString, mySettings.strUserName,	this.Name);
		    	this.Left=arrFormInfo[0];
		    	this.Top=arrFormInfo[1];
            }
		}

		private void ViewFileCaption_Closed(object sender, System.EventArgs e)
		{
			try {
				// The caption is saved before the record is disposed at the end of this handler,
				// so this call must stay first.
				myFile.SaveInfo();
			} catch (Exception Ex) {
				// A failed save is reported, and cleanup still continues.
				ShowErrorMessage.ShowProperMessage(Ex.Message, "6601", Ex.StackTrace);
			}

	        if (!this.bLaborKitMode) {
                // save location of window
		        RensaTra.Controls.WindowSettings.SetWindowSettings(this.mySettings.dbString, mySettings.strUserName,	
                    this.Name, this.Left, this.Top);
            }
			
			myFile.DisposeEverything();
			myFile = null;
		}

		/// <summary>
		/// 清除任何使用中的資源。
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
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
		/// 修改此方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFileCaption));
			this.txtCaption = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.c1ToolBar5 = new C1.Win.C1Command.C1ToolBar();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1GotoPrevious = new C1.Win.C1Command.C1Command();
			this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
			this.c1GotoNext = new C1.Win.C1Command.C1Command();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1Remove = new C1.Win.C1Command.C1Command();
			this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
			this.c1ChangeName = new C1.Win.C1Command.C1Command();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.cmdOpenFile = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			this.SuspendLayout();
			// 
			// txtCaption
			// 
			this.txtCaption.Location = new System.Drawing.Point(80, 76);
			this.txtCaption.MaxLength = 3999;
			this.txtCaption.Multiline = true;
			this.txtCaption.Name = "txtCaption";
			this.txtCaption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCaption.Size = new System.Drawing.Size(364, 88);
			this.txtCaption.TabIndex = 8;
			this.txtCaption.TextChanged += new System.EventHandler(this.txtCaption_TextChanged);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(12, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 7;
			this.label3.Text = "Caption:";
			// 
			// lblFileName
			// 
			this.lblFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFileName.Location = new System.Drawing.Point(80, 52);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(340, 16);
			this.lblFileName.TabIndex = 6;
			this.lblFileName.Text = "lblFileName";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "FileName:";
			// 
			// c1ToolBar5
			// 
			this.c1ToolBar5.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
			this.c1ToolBar5.CommandHolder = null;
			this.c1ToolBar5.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink3,
            this.c1CommandLink1,
            this.c1CommandLink2,
            this.c1CommandLink4});
			this.c1ToolBar5.Location = new System.Drawing.Point(12, 12);
			this.c1ToolBar5.Movable = false;
			this.c1ToolBar5.Name = "c1ToolBar5";
			this.c1ToolBar5.Size = new System.Drawing.Size(206, 28);
			this.c1ToolBar5.Text = "c1ToolBar5";
			this.c1ToolBar5.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
			this.c1ToolBar5.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Silver;
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
			this.c1CommandLink3.Command = this.c1GotoPrevious;
			// 
			// c1GotoPrevious
			// 
			this.c1GotoPrevious.Name = "c1GotoPrevious";
			this.c1GotoPrevious.Text = "<";
			this.c1GotoPrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoPrevious_Click);
			// 
			// c1CommandLink1
			// 
			this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
			this.c1CommandLink1.Command = this.c1GotoNext;
			// 
			// c1GotoNext
			// 
			this.c1GotoNext.Name = "c1GotoNext";
			this.c1GotoNext.Text = ">";
			this.c1GotoNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoNext_Click);
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
			this.c1CommandLink2.Command = this.c1Remove;
			this.c1CommandLink2.Delimiter = true;
			// 
			// c1Remove
			// 
			this.c1Remove.Name = "c1Remove";
			this.c1Remove.Text = "Remove File";
			this.c1Remove.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Remove_Click);
			// 
			// c1CommandLink4
			// 
			this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Image;
			this.c1CommandLink4.Command = this.c1ChangeName;
			// 
			// c1ChangeName
			// 
			this.c1ChangeName.Name = "c1ChangeName";
			this.c1ChangeName.Text = "Change Name";
			this.c1ChangeName.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ChangeName_Click);
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.Add(this.c1GotoPrevious);
			this.c1CommandHolder1.Commands.Add(this.c1GotoNext);
			this.c1CommandHolder1.Commands.Add(this.c1Remove);
			this.c1CommandHolder1.Commands.Add(this.c1ChangeName);
			this.c1CommandHolder1.Owner = this;
			// 
			// cmdOpenFile
			// 
			this.cmdOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOpenFile.Location = new System.Drawing.Point(80, 176);
			this.cmdOpenFile.Name = "cmdOpenFile";
			this.cmdOpenFile.Size = new System.Drawing.Size(172, 24);
			this.cmdOpenFile.TabIndex = 11;
			this.cmdOpenFile.Text = "Open File";
			this.cmdOpenFile.Click += new System.EventHandler(this.cmdOpenFile_Click);
			// 
			// ViewFileCaption
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(457, 212);
			this.Controls.Add(this.cmdOpenFile);
			this.Controls.Add(this.c1ToolBar5);
			this.Controls.Add(this.txtCaption);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ViewFileCaption";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "View File Information";
			this.Closed += new System.EventHandler(this.ViewFileCaption_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public void LoadFile (long WO_Estimate_ID, string FileName)
		{
			mflgLoading=true;
			try {
				// The flag is cleared after the try/catch, so it is reset even when loading fails.
				myFile.LoadCaptionInfo(WO_Estimate_ID, FileName);
				txtCaption.Text = myFile.Caption;
				lblFileName.Text = FileName;
			} catch (Exception er) {
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "6600", er.StackTrace);
			}
			mflgLoading=false;
		}

		public void SetAccessForItem (bool Lock)
		{
			// Lock makes the caption read-only and disables rename and remove. Opening the file
			// and moving between files stay available.
			if (Lock) {
				txtCaption.ReadOnly=true;
				c1ChangeName.Enabled = false;
				c1Remove.Enabled = false;
			} else {
				txtCaption.ReadOnly=false;
				c1ChangeName.Enabled = true;
				c1Remove.Enabled = true;
			}
		}

		#region "System Forms"
        private bool bLaborKitMode;

		/// <summary>
		/// The argument is true for previous and false for next. The owner is expected to load the
		/// target file through LoadFile.
		/// </summary>
		public event GotoCaption Goto_Caption;
		private void FireGoto_Caption(bool MovePrevious)
		{
			try {
				// Invoking an event with no subscribers throws NullReferenceException. That
				// exception, and any exception from a handler, is swallowed here.
				Goto_Caption(MovePrevious);
			} catch (Exception) {}
		}
		public event GeneralDelegate Refresh_FilesList;
		private void FireRefresh_FilesList()
		{
			try {
				Refresh_FilesList();
			} catch (Exception) {}
		}

		#endregion

		public string OnFileName
		{
			get { return myFile.FileName; }
		}

		#region "Miscellaneous"
		public void CloseAndDoNotSave ()
		{
			// DoNotSave runs before Close, so it applies before the Closed handler calls SaveInfo.
			myFile.DoNotSave();
			Close();
		}
		private void RefreshScreen()
		{
			try {
				Refresh();
				// Refresh runs before the parent refresh. If MdiParent is null, only the exception
				// that follows is swallowed.
				this.MdiParent.Refresh();
			} catch (Exception) {
			}
		}
		private void SetCursorWait(bool Wait)
		{
			try {
				if (Wait) {
					// The form's own cursor is set before the parent's, so it still changes when
					// MdiParent is null.
					Cursor = System.Windows.Forms.Cursors.WaitCursor;
					MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				} else {
					Cursor = System.Windows.Forms.Cursors.Default;
					MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
				}
			} catch (Exception) {
			}
		}
		#endregion

		private void txtCaption_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading) {
				myFile.Caption = txtCaption.Text;
			}
		}

		private void c1GotoPrevious_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			FireGoto_Caption(true);
		}

		private void c1GotoNext_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			FireGoto_Caption(false);
		}

		private void c1Remove_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			try {
				if (System.Windows.Forms.MessageBox.Show(this,
						"Remove \"" + myFile.FileName + "\" from this item number?  This will delete the file and the caption.\r\n\r\nContinue?", 
						"Delete File?", System.Windows.Forms.MessageBoxButtons.YesNo, 
						System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2
					)==System.Windows.Forms.DialogResult.Yes) {
					// After the delete, the owner is asked to move to the previous file, because
					// the current one no longer exists.
					myFile.DeleteFile(myFile.FileName, myFile.WO_Estimate_ID);
					FireGoto_Caption(true);
				}
			} catch (Exception Ex) {
				ShowErrorMessage.ShowProperMessage(Ex.Message, "6602", Ex.StackTrace);
			}
		}

		private void c1ChangeName_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			try {
				// The rename dialog shows the name without its extension. The old extension is
				// added back afterwards, so "report.pdf" renamed to "summary" becomes
				// "summary.pdf".
				string OldName = CalvaTia.FileIO.FileInfo.ReturnFileName_NoExtension(myFile.FileName);
				string OldFileExtension = CalvaTia.FileIO.FileInfo.ReturnFileExtension(myFile.FileName);

				string FileName = RensaTra.MultiUse.frm_Rename.ShowRenameItem_Generic("Rename File", OldName, OldName, 0, 
					true, "Old File Name", "New File Name");
				RefreshScreen();
				// An empty result means the user cancelled. The method returns before the wait
				// cursor is set.
				if (FileName == "") {
					return;
				}
				SetCursorWait(true);

				if (FileName!="" && FileName!=OldName) {
					FileName = FileName + "." + OldFileExtension;
					// The directory string is joined directly to the new name to test for a
					// collision in the estimate's folder.
					if (System.IO.File.Exists(myFile.Get_Directory(myFile.WO_Estimate_ID) + FileName)) {
						System.Windows.Forms.MessageBox.Show("The file name specified already exists.");
					} else {
						bool Changed = myFile.ChangeFileName(FileName);
						if (Changed) {
							// The label is refreshed from the record rather than from the typed
							// name, and then the change is saved.
							lblFileName.Text = myFile.FileName;
							myFile.SaveInfo();
						} else {

							System.Windows.Forms.MessageBox.Show("The filename was not changed.  Please make sure you have proper access and the file you specified does not already exist.");
						}
					}
				}
				SetCursorWait(false);
			} catch (Exception Ex) {
				SetCursorWait(false);
				ShowErrorMessage.ShowProperMessage(Ex.Message, "6603", Ex.StackTrace);
			}
		}

		private void cmdOpenFile_Click(object sender, System.EventArgs e)
		{
			OpenFile();
		}

		private void OpenFile()
		{
			try {
				SetCursorWait(true);
				// Process.Start with a file path opens the file in the shell's associated
				// application.
				System.Diagnostics.Process.Start(myFile.FileName_FullPath);
			} catch (Exception Ex) {
				System.Windows.Forms.MessageBox.Show("The file could not be opened because of the following reason:\r\n\r\n" + 
					Ex.Message);
			}
			// This runs after the try/catch, so the cursor is restored on both success and
			// failure.
			SetCursorWait(false);
		}

		private void myFile_Deleted_Record()
		{
			FireRefresh_FilesList();
		}

		private void myFile_Updated_Record()
		{
			FireRefresh_FilesList();
		}

	}


}
