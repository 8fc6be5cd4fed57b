/*
 * Updates an aircraft's time or cycle counts from one number the user types, then offers to update
 * the aircraft's open work orders. The caller supplies a connection string, a user name, a
 * location and the aircraft's maintenance record, and can call Initialize to allow the cycle
 * options. Four check boxes act as one choice: checking one unchecks the others, and it also sets
 * the prompt label. Enter in the number box or the Update button runs StartUpdate, which works out
 * the amount and saves it. It then shows the work-order dialog if any orders need it, raises
 * Updated_AircraftTimes and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Customers
{
	/// <summary>
	/// Parameterless callback raised only after a save succeeds and the work-order step is
	/// finished.
	/// </summary>
	public delegate void UpdateAircraftTimes();

	/// <summary>
	/// Summary description for Maintenance_UpdateTimes.
	/// </summary>
	public class Maintenance_UpdateTimes : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkTach;
		private System.Windows.Forms.CheckBox chkSpecificAmount;
		private System.Windows.Forms.Button cmdUpdate;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label lblDescription;
		private C1.Win.C1Input.C1NumericEdit c1Number;
		private System.Windows.Forms.CheckBox chkCycles;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private EBisLib.Records.Customers.Aircraft_Maintenance myMaint;
		private string dbString = "";
		private string strLocID = "";
		private string strUserName = "";
		private System.Windows.Forms.CheckBox chkCyclesLandings;
		private System.Windows.Forms.Label lblCurrent;
		private System.Windows.Forms.CheckBox chkIsTC2;
		/// <summary>
		/// Raised without a subscriber check; StartUpdate swallows the NullReferenceException
		/// thrown when nobody has subscribed.
		/// </summary>
		public event UpdateAircraftTimes Updated_AircraftTimes;

		public Maintenance_UpdateTimes(string ConnectionString, string UserName, EBisLib.Records.Customers.Aircraft_Maintenance maintObject, string LocID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.c1Number.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.dbString = ConnectionString;
			this.strLocID = LocID;
			this.strUserName = UserName;
			this.myMaint = maintObject;
			// Prefixes the designer title with the registration number, so maintObject must not be
			// null.
			this.Text = this.myMaint.RegistrationNumber + ": " + this.Text;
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkTach = new System.Windows.Forms.CheckBox();
			this.chkSpecificAmount = new System.Windows.Forms.CheckBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.c1Number = new C1.Win.C1Input.C1NumericEdit();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.chkCycles = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkCyclesLandings = new System.Windows.Forms.CheckBox();
			this.lblCurrent = new System.Windows.Forms.Label();
			this.chkIsTC2 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.c1Number)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkTach
			// 
			this.chkTach.Checked = true;
			this.chkTach.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTach.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTach.Location = new System.Drawing.Point(8, 16);
			this.chkTach.Name = "chkTach";
			this.chkTach.Size = new System.Drawing.Size(204, 16);
			this.chkTach.TabIndex = 0;
			this.chkTach.Text = "Calculate from current tach on aircraft";
			this.chkTach.CheckedChanged += new System.EventHandler(this.chkTach_CheckedChanged);
			// 
			// chkSpecificAmount
			// 
			this.chkSpecificAmount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSpecificAmount.Location = new System.Drawing.Point(8, 36);
			this.chkSpecificAmount.Name = "chkSpecificAmount";
			this.chkSpecificAmount.Size = new System.Drawing.Size(256, 16);
			this.chkSpecificAmount.TabIndex = 1;
			this.chkSpecificAmount.Text = "Calculate from adding a specified amount of time";
			this.chkSpecificAmount.CheckedChanged += new System.EventHandler(this.chkSpecificAmount_CheckedChanged);
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(12, 120);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(280, 16);
			this.lblDescription.TabIndex = 0;
			this.lblDescription.Text = "Enter the current tach time on the aircraft";
			// 
			// c1Number
			// 
			this.c1Number.Location = new System.Drawing.Point(12, 136);
			this.c1Number.Name = "c1Number";
			this.c1Number.Size = new System.Drawing.Size(108, 21);
			this.c1Number.TabIndex = 3;
			this.c1Number.Tag = null;
			this.c1Number.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Number_KeyPress);
			// 
			// cmdUpdate
			// 
			this.cmdUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdUpdate.Location = new System.Drawing.Point(220, 136);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(76, 24);
			this.cmdUpdate.TabIndex = 5;
			this.cmdUpdate.Text = "&Update";
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(220, 164);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(76, 24);
			this.cmdCancel.TabIndex = 6;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// chkCycles
			// 
			this.chkCycles.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCycles.Location = new System.Drawing.Point(8, 56);
			this.chkCycles.Name = "chkCycles";
			this.chkCycles.Size = new System.Drawing.Size(180, 16);
			this.chkCycles.TabIndex = 2;
			this.chkCycles.Text = "Add a specified amount of cycles";
			this.chkCycles.CheckedChanged += new System.EventHandler(this.chkCycles_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.chkCyclesLandings,
																					this.chkCycles,
																					this.chkTach,
																					this.chkSpecificAmount});
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(284, 104);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Make a Selection";
			// 
			// chkCyclesLandings
			// 
			this.chkCyclesLandings.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCyclesLandings.Location = new System.Drawing.Point(8, 76);
			this.chkCyclesLandings.Name = "chkCyclesLandings";
			this.chkCyclesLandings.Size = new System.Drawing.Size(232, 16);
			this.chkCyclesLandings.TabIndex = 3;
			this.chkCyclesLandings.Text = "Add a specified amount of cycles && landings";
			this.chkCyclesLandings.CheckedChanged += new System.EventHandler(this.chkCyclesLandings_CheckedChanged);
			// 
			// lblCurrent
			// 
			this.lblCurrent.Location = new System.Drawing.Point(12, 160);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.Size = new System.Drawing.Size(187, 40);
			this.lblCurrent.TabIndex = 6;
			this.lblCurrent.Text = "lblCurrent";
			// 
			// chkIsTC2
			// 
			this.chkIsTC2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkIsTC2.Location = new System.Drawing.Point(132, 140);
			this.chkIsTC2.Name = "chkIsTC2";
			this.chkIsTC2.Size = new System.Drawing.Size(56, 16);
			this.chkIsTC2.TabIndex = 4;
			this.chkIsTC2.Text = "Is TC 2";
			this.chkIsTC2.Visible = false;
			// 
			// Maintenance_UpdateTimes
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(310, 200);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chkIsTC2,
																		  this.lblCurrent,
																		  this.groupBox1,
																		  this.cmdCancel,
																		  this.cmdUpdate,
																		  this.c1Number,
																		  this.lblDescription});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Maintenance_UpdateTimes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Update Aircraft Times";
			this.Load += new System.EventHandler(this.Maintenance_UpdateTimes_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1Number)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only turbine or jet aircraft may add cycles. Without this call both cycle boxes stay
		/// enabled, as the designer leaves them.
		/// </summary>
		public void Initialize(bool isTurbineJet)
		{
			if (isTurbineJet) 
			{
				this.chkCycles.Enabled = true;
				this.chkCyclesLandings.Enabled = true;
			}
			else 
			{
				this.chkCycles.Enabled = false;
				this.chkCyclesLandings.Enabled = false;
			}
		}

		/// <summary>
		/// Unchecking the other boxes fires their handlers, but those do nothing when unchecked, so
		/// there is no loop. Unchecking the current box leaves nothing chosen, and StartUpdate then
		/// saves nothing.
		/// </summary>
		private void chkTach_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkTach.Checked == true) 
			{
				if (this.chkSpecificAmount.Checked == true) 
				{
					this.chkSpecificAmount.Checked = false;
				}
				if (this.chkCycles.Checked == true) 
				{
					this.chkCycles.Checked = false;
				}
				if (this.chkCyclesLandings.Checked == true) 
				{
					this.chkCyclesLandings.Checked = false;
				}
				// The "Is TC 2" box only applies to the two cycle modes.
				this.chkIsTC2.Visible = false;
				SetDescription();
				this.c1Number.Select();
			}
		}

		private void chkSpecificAmount_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkSpecificAmount.Checked == true)
			{
				if (this.chkTach.Checked == true) 
				{
					this.chkTach.Checked = false;
				}
				if (this.chkCycles.Checked == true) 
				{
					this.chkCycles.Checked = false;
				}
				if (this.chkCyclesLandings.Checked == true) 
				{
					this.chkCyclesLandings.Checked = false;
				}
				this.chkIsTC2.Visible = false;
				SetDescription();
				this.c1Number.Select();
			}
		}

		private void chkCycles_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkCycles.Checked == true) 
			{
				// The cycle modes set the prompt directly, because SetDescription only covers the
				// two time modes.
				this.lblDescription.Text = "Enter the amount of cycles you want to add";
				if (this.chkTach.Checked == true) 
				{
					this.chkTach.Checked = false;
				}
				if (this.chkSpecificAmount.Checked == true) 
				{
					this.chkSpecificAmount.Checked = false;
				}
				if (this.chkCyclesLandings.Checked == true) 
				{
					this.chkCyclesLandings.Checked = false;
				}
				this.chkIsTC2.Visible = true;
				this.c1Number.Select();
			}
		}

		private void chkCyclesLandings_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chkCyclesLandings.Checked == true) 
			{
				this.lblDescription.Text = "Enter the amount of cycles you want to add";
				if (this.chkTach.Checked == true) 
				{
					this.chkTach.Checked = false;
				}
				if (this.chkSpecificAmount.Checked == true) 
				{
					this.chkSpecificAmount.Checked = false;
				}
				if (this.chkCycles.Checked == true) 
				{
					this.chkCycles.Checked = false;
				}
				this.chkIsTC2.Visible = true;
				this.c1Number.Select();
			}
		}

		/// <summary>
		/// Flight time takes precedence over hobbs, and both need a found record. Otherwise the
		/// generic tach wording is used, for example when no record was found.
		/// </summary>
		private void SetDescription()
		{
			if (this.chkTach.Checked == true) 
			{
				if (this.myMaint.DidFindRecord == true && myMaint.Aircraft_TachIsFlightTime == true) 
				{
					this.lblDescription.Text = "Enter the current flight time on the aircraft";
				}
				else if (this.myMaint.DidFindRecord == true && this.myMaint.Aircraft_Hobbs_Use == true)
				{
					this.lblDescription.Text = "Enter the current hobbs time on the aircraft";
				}
				else
				{
					this.lblDescription.Text = "Enter the current tach time on the aircraft";
				}
			}
			else if (this.chkSpecificAmount.Checked == true)
			{
				if(this.myMaint.DidFindRecord == true && myMaint.Aircraft_TachIsFlightTime == true) 
				{
					this.lblDescription.Text = "Enter amount of flight time you want to add";
				}
				else if(this.myMaint.DidFindRecord == true && this.myMaint.Aircraft_Hobbs_Use == true)
				{
					this.lblDescription.Text = "Enter amount of hobbs time you want to add";
				}
				else
				{
					this.lblDescription.Text = "Enter amount of time you want to add";
				}
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void c1Number_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (13) runs the update, and the return skips the ESC check.
			if (e.KeyChar ==13)
			{
				e.Handled = true;
				this.StartUpdate();
				return;
			}
			if (e.KeyChar == 27)
			{
				e.Handled = true;
				this.Close();
			}
		}

		private void cmdUpdate_Click(object sender, System.EventArgs e)
		{
			this.StartUpdate();
		}

		/// <summary>
		/// The dialog's own cursor changes first. Setting the parent's cursor throws when there is
		/// no MDI parent, and that exception is ignored.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if (Wait == true) 
				{
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}

			}
			catch (Exception){}
		}

		private void StartUpdate() 
		{
			//turn on cursor wait for user
			this.SetCursorWait(true);

			// With no option checked or no value entered, nothing is saved and only the cursor is
			// reset.
			if (this.chkCycles.Checked == true || this.chkSpecificAmount.Checked == true || this.chkTach.Checked == true || this.chkCyclesLandings.Checked == true) 
			{
				if (this.c1Number.Value.ToString().Length > 0) 
				{
					double dDouble = 0.0;
					string strOldTT = "";
					//ADD TIME
					if (this.chkTach.Checked == true) 
					{
						// In the reading mode the stored baseline is hobbs when the aircraft uses
						// hobbs, otherwise tach. The entered value is the new reading, and
						// FigureOutAmountToAdd turns the old and new readings into the amount to
						// add.
						if (myMaint.Aircraft_Hobbs_Use == true)
						{
							strOldTT = myMaint.Aircraft_Hobbs;
						}
						else
						{
							strOldTT = myMaint.Aircraft_Tach;
						}
						dDouble = EBisLib.Records.Customers.Aircraft_Maintenance.FigureOutAmountToAdd(strOldTT, this.c1Number.Value.ToString());
					}
					else
					{
						// In the other three modes the typed number is the amount itself.
						dDouble = Convert.ToDouble(this.c1Number.Value);
					}
					
					// A zero amount, such as a reading equal to the stored one or a typed 0, shows
					// the message below instead of saving.
					if (dDouble != 0.0)
					{
						// The confirmation defaults to No. Choosing No leaves the dialog open with
						// nothing saved.
						if (EBisLib.Records.Customers.Aircraft.IsEngineChecked(this.dbString, this.myMaint.RegistrationNumber) == false)
						{
							if (
								(MessageBox.Show(this, "You do not have \"Use Engine\" checked for the aircraft in the Maintenance > Engine tab.\r\n\r\nContinue?", "No engine used", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
								==
								DialogResult.No
								)
							{
								this.SetCursorWait(false);
								return;
							}
						}
						try 
						{
							// Both cycle modes go to UpdateCyclesInfo, which receives whether
							// landings are counted too and the TC 2 flag; the time modes go to
							// UpdateMaintenanceInfo.
							if (this.chkCycles.Checked == true || this.chkCyclesLandings.Checked == true)
							{
								EBisLib.Records.Customers.Aircraft_Maintenance.UpdateCyclesInfo(this.dbString, this.strUserName, this.myMaint, dDouble, this.chkCyclesLandings.Checked, this.chkIsTC2.Checked);
							}
							else
							{
								EBisLib.Records.Customers.Aircraft_Maintenance.UpdateMaintenanceInfo(this.dbString, this.strUserName, this.myMaint, dDouble);
							}
							//show screen to update WOs
							this.ShowUpdateWOs();
							//fire off event
							try
							{
								Updated_AircraftTimes();
							}
							catch (NullReferenceException){}

							//turn off cursor wait for user
							this.SetCursorWait(false);
							this.Close();
						}
						catch (ApplicationException ex) 
						{
							// Only ApplicationException is caught. It is reported with code "1500"
							// and the dialog stays open; other exceptions propagate.
							RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "1500", ex.StackTrace);
						}
					}
					else
					{
						MessageBox.Show("Your maintenance information is not set for this aircraft, so this must be set manually.");
					}
				}
			}
			//turn off cursor wait for user
			this.SetCursorWait(false);
		}

		/// <summary>
		/// Tach mode is checked by default, so calling SetDescription here matches the prompt to
		/// the record before the first selection. With no record, the designer's tach prompt stays.
		/// </summary>
		private void Maintenance_UpdateTimes_Load(object sender, System.EventArgs e)
		{
			if (this.myMaint.DidFindRecord == true) 
			{
				if (this.myMaint.Aircraft_TachIsFlightTime == true)
				{
					this.lblCurrent.Text = "Latest Flight Time: " + this.myMaint.Aircraft_TT;
				}
				else
				{
					this.lblCurrent.Text = "Latest A/C TT: " + this.myMaint.Aircraft_TT;
				}
				// The hobbs line is added only when hobbs is used and the stored value is neither
				// empty nor "0".
				if (this.myMaint.Aircraft_Hobbs_Use == true && this.myMaint.Aircraft_Hobbs != "" && this.myMaint.Aircraft_Hobbs != "0")
				{
					this.lblCurrent.Text += "\r\nLatest Hobbs: " + this.myMaint.Aircraft_Hobbs;
				}
				this.SetDescription();
			}
			else
			{
				this.lblCurrent.Text = "";
			}
		}
		/// <summary>
		/// Opens the modal work-order dialog only when the count of open orders needing an update
		/// is above zero. It uses the record's own connection string and looks up the user ID by
		/// name.
		/// </summary>
		private void ShowUpdateWOs() 
		{
			//see when WOs have come back to overview screen need updating
			if (EBisLib.Records.WO.Overview.UpdatedMaintInfo_List_OpenWOs_Num(this.myMaint.ConnString, this.myMaint.RegistrationNumber) > 0) 
			{
				Maintenance_UpdateWOs frmUpdateWOs = new Maintenance_UpdateWOs(this.myMaint.ConnString, this.myMaint.RegistrationNumber, LanraRel.Config.Users.GetID(this.myMaint.ConnString, this.strUserName), this.strUserName, this.strLocID);
				frmUpdateWOs.ShowDialog();
				frmUpdateWOs.Dispose();
				frmUpdateWOs = null;
			}
		}
	}
}
