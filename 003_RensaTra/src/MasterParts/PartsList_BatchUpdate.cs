/*
 * Runs a batch update of one supplier's parts on a background thread and reports its progress. The
 * user picks a supplier and a set of options that the checkbox handlers keep mutually exclusive.
 * Update starts a thread that builds a GetListInfo, subscribes to its start, per-part and done
 * events, and runs either the supplier-only update or the full update. Because those events fire
 * on the worker thread, each handler uses Invoke to change the cursor, status text and progress
 * bar. Starting a new run or closing the dialog first aborts any thread that is still running.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace RensaTra.MasterParts
{
	public class PartsList_BatchUpdate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkDontLowerPrices;
		private System.Windows.Forms.CheckBox chkNoCostRetail;
		private System.Windows.Forms.Button cmdUpdate;
		private System.Windows.Forms.Label label2;
		private C1.Win.C1List.C1Combo c1Cmb_Supplier;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdCancel;

		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel status_Progress;
		private Settings mySettings;
		private System.Threading.Thread thrUpdate;
		/// <summary>
		/// Passed unchanged to the GetListInfo constructor along with bDoNotUseMarkup.
		/// </summary>
		private bool bDealerIsOverCost;

		private System.Windows.Forms.ProgressBar progressBar1;

		/// <summary>
		/// Raised from DoneWithUpdate_Actual after each completed run.
		/// </summary>
		public event DoneWithBatchUpdate Done_WithBatchUpdate;

		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.CheckBox chkOnlyUpdateSupplier;
		private bool bDoNotUseMarkup = false;
		private System.Windows.Forms.CheckBox chkOnlyRetail;
		private System.Windows.Forms.CheckBox chkNoUpdateDescrip;

		public PartsList_BatchUpdate(Settings settings, string Supplier, bool DealerIsOverCost, bool DoNotUseMarkup)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;
			if (!mySettings.ColorfulUI)
			{
				grpOptions.BackColor = System.Windows.Forms.Control.DefaultBackColor;
			}
			this.bDealerIsOverCost = DealerIsOverCost;
			this.bDoNotUseMarkup = DoNotUseMarkup;

			//populate the combo box			
			this.c1Cmb_Supplier.DataSource = EBisLib.Records.VariousLists.ListSuppliers(mySettings.dbString);
			// DoUpdate_Actual reads the supplier from this combo's Text, so the caller's supplier
			// becomes the default target.
			this.c1Cmb_Supplier.Text = Supplier; //activate defaults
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsList_BatchUpdate));
			this.label1 = new System.Windows.Forms.Label();
			this.chkDontLowerPrices = new System.Windows.Forms.CheckBox();
			this.chkNoCostRetail = new System.Windows.Forms.CheckBox();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.c1Cmb_Supplier = new C1.Win.C1List.C1Combo();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.chkOnlyRetail = new System.Windows.Forms.CheckBox();
			this.chkOnlyUpdateSupplier = new System.Windows.Forms.CheckBox();
			this.chkNoUpdateDescrip = new System.Windows.Forms.CheckBox();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status_Progress = new System.Windows.Forms.StatusBarPanel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).BeginInit();
			this.grpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(284, 44);
			this.label1.TabIndex = 0;
			this.label1.Text = @"This will update all parts that are in Master Parts for the current supplier.  Please carefully select the options below before clicking on the ""Update Parts"" button.";
			// 
			// chkDontLowerPrices
			// 
			this.chkDontLowerPrices.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDontLowerPrices.Location = new System.Drawing.Point(8, 20);
			this.chkDontLowerPrices.Name = "chkDontLowerPrices";
			this.chkDontLowerPrices.Size = new System.Drawing.Size(232, 20);
			this.chkDontLowerPrices.TabIndex = 0;
			this.chkDontLowerPrices.Text = "Do Not Lower Prices When Updating Retails";
			this.chkDontLowerPrices.CheckedChanged += new System.EventHandler(this.chkDontLowerPrices_CheckedChanged);
			// 
			// chkNoCostRetail
			// 
			this.chkNoCostRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNoCostRetail.Location = new System.Drawing.Point(8, 44);
			this.chkNoCostRetail.Name = "chkNoCostRetail";
			this.chkNoCostRetail.Size = new System.Drawing.Size(220, 24);
			this.chkNoCostRetail.TabIndex = 1;
			this.chkNoCostRetail.Text = "Do Not Update Cost && Retail Information";
			this.chkNoCostRetail.CheckedChanged += new System.EventHandler(this.chkNoCostRetail_CheckedChanged);
			// 
			// cmdUpdate
			// 
			this.cmdUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUpdate.Location = new System.Drawing.Point(292, 204);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(84, 24);
			this.cmdUpdate.TabIndex = 2;
			this.cmdUpdate.Text = "&Update";
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(292, 232);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(84, 24);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "&Close";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(160, 20);
			this.label2.TabIndex = 5;
			this.label2.Text = "Current Supplier";
			// 
			// c1Cmb_Supplier
			// 
			this.c1Cmb_Supplier.AddItemSeparator = ';';
			this.c1Cmb_Supplier.AllowColMove = false;
			this.c1Cmb_Supplier.AutoCompletion = true;
			this.c1Cmb_Supplier.AutoDropDown = true;
			this.c1Cmb_Supplier.Caption = "";
			this.c1Cmb_Supplier.CaptionHeight = 17;
			this.c1Cmb_Supplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Cmb_Supplier.ColumnCaptionHeight = 17;
			this.c1Cmb_Supplier.ColumnFooterHeight = 17;
			this.c1Cmb_Supplier.ColumnHeaders = false;
			this.c1Cmb_Supplier.ContentHeight = 15;
			this.c1Cmb_Supplier.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Cmb_Supplier.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Cmb_Supplier.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Cmb_Supplier.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Cmb_Supplier.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Cmb_Supplier.EditorHeight = 15;
			this.c1Cmb_Supplier.ExtendRightColumn = true;
			this.c1Cmb_Supplier.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Cmb_Supplier.Images"))));
			this.c1Cmb_Supplier.ItemHeight = 15;
			this.c1Cmb_Supplier.Location = new System.Drawing.Point(12, 76);
			this.c1Cmb_Supplier.MatchEntryTimeout = ((long)(100));
			this.c1Cmb_Supplier.MaxDropDownItems = ((short)(5));
			this.c1Cmb_Supplier.MaxLength = 32767;
			this.c1Cmb_Supplier.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Cmb_Supplier.Name = "c1Cmb_Supplier";
			this.c1Cmb_Supplier.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Cmb_Supplier.Size = new System.Drawing.Size(200, 21);
			this.c1Cmb_Supplier.TabIndex = 0;
			this.c1Cmb_Supplier.PropBag = resources.GetString("c1Cmb_Supplier.PropBag");
			// 
			// grpOptions
			// 
			this.grpOptions.BackColor = System.Drawing.SystemColors.Control;
			this.grpOptions.Controls.Add(this.chkOnlyRetail);
			this.grpOptions.Controls.Add(this.chkOnlyUpdateSupplier);
			this.grpOptions.Controls.Add(this.chkNoCostRetail);
			this.grpOptions.Controls.Add(this.chkDontLowerPrices);
			this.grpOptions.Controls.Add(this.chkNoUpdateDescrip);
			this.grpOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpOptions.Location = new System.Drawing.Point(12, 104);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(272, 152);
			this.grpOptions.TabIndex = 1;
			this.grpOptions.TabStop = false;
			this.grpOptions.Text = "Options";
			// 
			// chkOnlyRetail
			// 
			this.chkOnlyRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOnlyRetail.Location = new System.Drawing.Point(8, 96);
			this.chkOnlyRetail.Name = "chkOnlyRetail";
			this.chkOnlyRetail.Size = new System.Drawing.Size(180, 20);
			this.chkOnlyRetail.TabIndex = 3;
			this.chkOnlyRetail.Text = "Only Update Retails (Not Costs)";
			this.chkOnlyRetail.CheckedChanged += new System.EventHandler(this.chkOnlyRetail_CheckedChanged);
			// 
			// chkOnlyUpdateSupplier
			// 
			this.chkOnlyUpdateSupplier.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOnlyUpdateSupplier.Location = new System.Drawing.Point(8, 72);
			this.chkOnlyUpdateSupplier.Name = "chkOnlyUpdateSupplier";
			this.chkOnlyUpdateSupplier.Size = new System.Drawing.Size(244, 20);
			this.chkOnlyUpdateSupplier.TabIndex = 2;
			this.chkOnlyUpdateSupplier.Text = "Only Update Supplier Field For Matching Parts";
			this.chkOnlyUpdateSupplier.CheckedChanged += new System.EventHandler(this.chkOnlyUpdateSupplier_CheckedChanged);
			// 
			// chkNoUpdateDescrip
			// 
			this.chkNoUpdateDescrip.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNoUpdateDescrip.Location = new System.Drawing.Point(8, 120);
			this.chkNoUpdateDescrip.Name = "chkNoUpdateDescrip";
			this.chkNoUpdateDescrip.Size = new System.Drawing.Size(156, 20);
			this.chkNoUpdateDescrip.TabIndex = 4;
			this.chkNoUpdateDescrip.Text = "Do Not Update Descriptions";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 295);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this.status_Progress});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(390, 22);
			this.statusBar1.TabIndex = 61;
			// 
			// status_Progress
			// 
			this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.status_Progress.Name = "status_Progress";
			this.status_Progress.Width = 373;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 268);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(364, 12);
			this.progressBar1.TabIndex = 97;
			// 
			// PartsList_BatchUpdate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(390, 317);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.c1Cmb_Supplier);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdUpdate);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PartsList_BatchUpdate";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Batch Update Options";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PartsList_BatchUpdate_Closing);
			((System.ComponentModel.ISupportInitialize)(this.c1Cmb_Supplier)).EndInit();
			this.grpOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdUpdate_Click(object sender, System.EventArgs e)
		{
			// With no supplier text, clicking Update does nothing.
			if (this.c1Cmb_Supplier.Text != "")
			{
				StartBatchUpdate();
			}
		}

		private void PartsList_BatchUpdate_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CloseThread();
		}


		#region UPDATE OF SELECTED SUPPLIER/PARTS

		/// <summary>
		/// Set again by each StartBatchUpdate and handed to GetListInfo as UpdateIndivPricingInfo.
		/// </summary>
		bool _updateIndivPricing = true;

		private void StartBatchUpdate()
		{
			this.CloseThread();
			// This configuration option decides whether per-part retail records are updated for
			// the current location.
			_updateIndivPricing = LanraRel.Config.Options.Parts_ExternalPriceUpdate_DoIndividualParts(mySettings.dbString, mySettings.glb_LocNow);

			// Only when glb_LocType is positive, per-part updates are enabled and the user cannot
			// access all locations, the user must confirm running without per-part retail updates.
			if ((mySettings.glb_LocType > 0) && (_updateIndivPricing == true) && (!LanraRel.Config.Users.CanAccessAllLocations(mySettings.dbString, mySettings.strUserName)))
			{
				if (System.Windows.Forms.MessageBox.Show(this, "This will not update the individual retail records for each part because this user does not have access to all locations.\r\n\r\nContinue without updating individual retail part records per part?", "Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					this.status_Progress.Text = "";
					this.statusBar1.Refresh();
					this.progressBar1.Value = 0;
					return;
				}
				// The run continues, but without per-part retail record updates.
				_updateIndivPricing = false;
			}
			thrUpdate = new System.Threading.Thread(new ThreadStart(this.DoUpdate_Actual));
			thrUpdate.Name = "BatchUpdateFromPartsList"; //can't call it with the periods because they cause the dll to be loaded twice causing significant problems
			thrUpdate.Start();

		}
		private void CloseThread()
		{
			try
			{
				// Before the first run thrUpdate is null, so IsAlive throws, and the empty catch
				// swallows it.
				if (thrUpdate.IsAlive)
				{
					thrUpdate.Abort();
				}
			}
			catch
			{

			}
			try
			{
				// Puts the cursor back in case an aborted run left the wait cursor showing.
				this.Invoke(new DLG_SetCursorWait(this.SetCursorDefault));
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.InnerException.Message, "ERROR: INVOKE005");
			}
		}

		private delegate void DLG_SetCursorWait();

		private void SetCursorWait()
		{
			this.Cursor = Cursors.WaitCursor;
		}
		private void SetCursorDefault()
		{
			this.Cursor = Cursors.Default;
		}

		private void SetProgressBar_ThreadSafe(String text)
		{
			GeneralDelegate_String ou = new GeneralDelegate_String(this.SetProgressBar_Actual);
			this.Invoke(ou, new Object[] { text }); //we send it to SetProgressBar because we want the InvokeRequired method to run in the Main Program Thread.  We are currently running in the secondary thread.  Invoke(ou) says "invoke ou" in the main thread
		}

		private void SetProgressBar_Actual(String text)
		{
			this.status_Progress.Text = text;
			this.statusBar1.Refresh();
		}

		private void DoUpdate_Actual()
		{
			try
			{
				this.Invoke(new DLG_SetCursorWait(this.SetCursorWait));
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.InnerException.Message, "ERROR: INVOKE006");
			}
			EBisLib.Records.MasterParts.PartsLists.GetListInfo myObj;
			myObj = new EBisLib.Records.MasterParts.PartsLists.GetListInfo(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, bDealerIsOverCost, bDoNotUseMarkup, Application.StartupPath);
			// Every callback from GetListInfo runs on this worker thread, which is why each
			// handler marshals through Invoke.
			myObj.After_PartNumber += new EBisLib.Records.MasterParts.PartsLists.AfterPartNumberGet(this.UpdateProgress_ThreadSafe);
			myObj.Done_WithSearch += new EBisLib.Records.MasterParts.PartsLists.DoneWithSearch(this.DoneWithUpdate);
			myObj.Start_Search += new EBisLib.GeneralDelegate(this.myObj_Start_Search);
			myObj.UpdateIndivPricingInfo = _updateIndivPricing;
			try
			{
				// The supplier-only path ignores the other option checkboxes.
				if (this.chkOnlyUpdateSupplier.Checked)
				{
					myObj.StartBatchUpdate_SupplierOnly(this.c1Cmb_Supplier.Text);
				}
				else
				{
					myObj.StartBatchUpdate(this.c1Cmb_Supplier.Text, this.chkDontLowerPrices.Checked, this.chkNoCostRetail.Checked, chkOnlyRetail.Checked, this.chkNoUpdateDescrip.Checked);
				}
			}
			catch (System.Exception ex)
			{
				// Aborting from CloseThread raises a ThreadAbortException here, and its "Thread
				// was being aborted" message is filtered out so a deliberate abort shows no error.
				if (ex.Message.ToLower().IndexOf("thread was") == -1) //will return error if we abort the thread
				{
					SetProgressBar_ThreadSafe("");
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "6700", ex.StackTrace);
					try
					{
						this.Invoke(new DLG_SetCursorWait(this.SetCursorDefault));
					}
					catch (System.Exception e)
					{
						MessageBox.Show(e.InnerException.Message, "ERROR: INVOKE007");
					}
				}
			}
		}

		private delegate void dlgUpdateProgress(String PartNumber, int OnRecord, int TotalRecords);

		private void UpdateProgress_ThreadSafe(String PartNumber, int OnRecord, int TotalRecords)
		{
			dlgUpdateProgress ou = new dlgUpdateProgress(this.UpdateProgress_Actual);
			this.Invoke(ou, new Object[] { PartNumber, OnRecord, TotalRecords });
		}

		private void ResetProgressBarValue_ThreadSafe()
		{
			GeneralDelegate ou = new GeneralDelegate(this.ResetProgressBarValue_Actual);
			this.Invoke(ou);
		}
		private void ResetProgressBarValue_Actual()
		{
			progressBar1.Value = 0;
			progressBar1.Refresh();
		}

		private void UpdateProgress_Actual(String PartNumber, int OnRecord, int TotalRecords)
		{
			this.status_Progress.Text = PartNumber;
			// Maximum is set before Value so that Value stays within range. For example, record 25
			// of 200 gives Maximum 200 and Value 25, a bar about 12.5% full. An OnRecord larger
			// than TotalRecords would make the ProgressBar throw.
			this.progressBar1.Maximum = TotalRecords;
			this.progressBar1.Value = OnRecord;
			this.statusBar1.Refresh();
			// Processes pending window messages so the dialog repaints between part updates.
			Application.DoEvents();
		}

		private void myObj_Start_Search()
		{
			SetProgressBar_ThreadSafe("Initializing Parts File");
		}

		private void DoneWithUpdate()
		{
			GeneralDelegate ou = new GeneralDelegate(this.DoneWithUpdate_Actual);
			this.Invoke(ou);
		}

		/// <summary>
		/// This already runs on the UI thread, so the nested Invoke calls below execute directly.
		/// </summary>
		private void DoneWithUpdate_Actual()
		{
			SetProgressBar_ThreadSafe("");
			ResetProgressBarValue_ThreadSafe();
			try
			{
				// With no subscriber the event is null and calling it throws
				// NullReferenceException. That exception is caught so the cursor reset and success
				// message still run.
				Done_WithBatchUpdate();
			}catch (System.NullReferenceException)
			{
				//raised an exception but we want to keep going anyway
			}
			try
			{
				this.Invoke(new DLG_SetCursorWait(this.SetCursorDefault));
				System.Windows.Forms.MessageBox.Show("Done updating your parts info.","Success",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.InnerException.Message, "ERROR: INVOKE008");
			}
		}

		#endregion

		/// <summary>
		/// Acts as a re-entrancy guard. Setting Checked inside a handler fires the other handlers,
		/// and this flag stops them from clearing further boxes in turn.
		/// </summary>
		private bool mflgLoading;
		private void chkOnlyUpdateSupplier_CheckedChanged(object sender, System.EventArgs e)
		{
			// Supplier-only excludes every pricing option: checking it clears No Cost/Retail,
			// Don't Lower Prices and Only Retail.
			if (!mflgLoading && this.chkOnlyUpdateSupplier.Checked)
			{
				mflgLoading = true;
				this.chkNoCostRetail.Checked = false;
				this.chkDontLowerPrices.Checked = false;
				this.chkOnlyRetail.Checked = false;
				mflgLoading = false;
			}
		}

		private void chkNoCostRetail_CheckedChanged(object sender, System.EventArgs e)
		{
			// Skipping cost and retail excludes supplier-only, retail-only and don't-lower-prices.
			if (!mflgLoading && this.chkNoCostRetail.Checked)
			{
				mflgLoading = true;
				this.chkOnlyUpdateSupplier.Checked = false;
				this.chkOnlyRetail.Checked = false;
				this.chkDontLowerPrices.Checked = false;
				mflgLoading = false;
			}

		}

		private void chkDontLowerPrices_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeping prices from dropping still updates prices, so it only clears supplier-only.
			if (!mflgLoading && this.chkDontLowerPrices.Checked)
			{
				mflgLoading = true;
				this.chkOnlyUpdateSupplier.Checked = false;
				mflgLoading = false;
			}
		}

		private void chkOnlyRetail_CheckedChanged(object sender, System.EventArgs e)
		{
			// Updating only retails still updates prices, so checking it clears No Cost/Retail
			// and supplier-only.
			if (!mflgLoading && this.chkOnlyRetail.Checked)
			{
				mflgLoading = true;
				this.chkNoCostRetail.Checked = false;
				this.chkOnlyUpdateSupplier.Checked = false;
				mflgLoading = false;
			}
		}


	}
}
