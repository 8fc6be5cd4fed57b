/*
 * Edits one life-limit compliance record for the chosen aircraft and keeps the form fields in step
 * with the rows returned by the Airframe_Heli record calls. The host calls Initialize_Vars, then
 * SetAircraft, then LoadInfo or AddNewRecord. Every load, add, save or delete call returns a
 * DataTable, and ActualLoadInfoToScreen copies its first row onto the controls, including computed
 * readings that the panel only displays. Change handlers mark the record dirty through SetIsDirty,
 * which does nothing while mflgLoading is set, and unsaved edits are saved before another record
 * or aircraft is taken. SetActiveFields enables field groups from the checkboxes, and a meter
 * change relabels the reading fields and forces a save and reload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace BriroVia.Aircraft.compliance
{
	public class heli_airframe : System.Windows.Forms.UserControl
	{
		#region Events
		/// <summary>
		/// Raised on each user edit made outside a load, so the host can tell the record has
		/// unsaved changes.
		/// </summary>
		public event MadeChange EditedRecord;
		/// <summary>
		/// Raised at the end of every load that found a row, after the dirty flag has been cleared.
		/// </summary>
		public event MadeChange FinishedLoadingRecord;
		/// <summary>
		/// Raised after add and delete, and after a save that changed the name, when the set or
		/// names of records may differ.
		/// </summary>
		public event MadeChange UpdatedGotoList;
		/// <summary>
		/// Raised after every save that reaches the database, and after a delete.
		/// </summary>
		public event MadeChange FinishedSavingRecord;
		#endregion
		#region Vars
		/// <summary>
		/// Passed to every add, save and delete call.
		/// </summary>
		private long userID;
		/// <summary>
		/// Id of the record on screen. 0 means none, and SaveInfo does nothing while it is 0.
		/// </summary>
		private int loadedID = 0;
		/// <summary>
		/// Aircraft set by SetAircraft. AddNewRecord does nothing while it is 0, and LoadInfo uses
		/// it to keep navigation and name lookups within one aircraft.
		/// </summary>
		private long loadedACID = 0;
		/// <summary>
		/// Name as last loaded, compared in SaveInfo to detect a rename.
		/// </summary>
		private string loadedName = "";
		private string loadedRegNum = "";

		/// <summary>
		/// True while ActualLoadInfoToScreen fills the controls, so their change events neither
		/// mark the record dirty nor start a save.
		/// </summary>
		private bool mflgLoading = false;
		/// <summary>
		/// Set by any edit and cleared after a load, a clear or a save. While it is true, switching
		/// records saves first.
		/// </summary>
		private bool isDirty = false;

		/// <summary>
		/// Connection string passed to every record call; it stays empty until Initialize_Vars
		/// runs.
		/// </summary>
		private string dbString = "";

		/// <summary>
		/// When true, each loaded record is shown with the whole panel disabled.
		/// </summary>
		private bool bUseCannotEditScreen = false;
		#endregion
		#region Controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkInactive;
		private System.Windows.Forms.Label lblCycleLimit;
		private C1.Win.C1Input.C1NumericEdit c1CycleLimitofPart;
		private System.Windows.Forms.Label lblCyclesAtInstall;
		private C1.Win.C1Input.C1NumericEdit c1CyclesatInstall;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox txtC_TimeOnPart;
		private System.Windows.Forms.CheckBox chk_DisableTimeLimit;
		private System.Windows.Forms.TextBox txt_Chapter;
		private System.Windows.Forms.Label lblChapter;
		private System.Windows.Forms.Label lblNotes;
		private System.Windows.Forms.Button cmdRefresh;
		private System.Windows.Forms.TextBox txtC_CurrentACTT;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label lblACTTatInstall;
		private C1.Win.C1Input.C1NumericEdit c1ACTTatInstall;
		private System.Windows.Forms.Label lblTimeAtInstall;
		private C1.Win.C1Input.C1NumericEdit c1TimeatInstall;
		private System.Windows.Forms.Label lblDateInstalled;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lblTimeLimitOfPart;
		private C1.Win.C1Input.C1NumericEdit c1TimeLimit;
		private System.Windows.Forms.TextBox txt_Serial;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.TextBox txt_PartNumber;
		private System.Windows.Forms.Label lblPart;
		private System.Windows.Forms.TextBox txt_Name;
		private System.Windows.Forms.Label label14;
		private C1.Win.C1Input.C1DateEdit c1DateInstalled;
		private System.Windows.Forms.Label lblCalendarLimit;
		private C1.Win.C1Input.C1NumericEdit c1CalendarLimit;
		private System.Windows.Forms.Label lblCalendarTimeonPart;
		private C1.Win.C1Input.C1NumericEdit c1CalendarTimeLimit;
		private System.Windows.Forms.CheckBox chkCycles;
		private System.Windows.Forms.Label lblACCyclesatInstall;
		private C1.Win.C1Input.C1NumericEdit c1ACCyclesatInstall;
		private System.Windows.Forms.Label lblCyclesOnPart;
		private System.Windows.Forms.TextBox txtC_CurrentACTC;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtC_DueatACTT;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtC_DueatACTC;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtC_DueDate;
		private System.Windows.Forms.TextBox txtACTCRemain;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtC_ACTTRemain;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblMonth1;
		private System.Windows.Forms.Label lblMonth2;
		private System.Windows.Forms.Label lblChanges;
		private System.Windows.Forms.CheckBox chkDueDate;
		private System.Windows.Forms.TextBox txtC_CyclesOnPart;
		public BriroVia.MultiUse.EBisTextBox txtNotes;
		private System.Windows.Forms.CheckBox chkDays;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbMeter;
		#endregion
		#region General Form Code
		public heli_airframe()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// FireOnAnyChange makes each numeric and date editor raise ValueChanged on every
			// change, so the dirty flag tracks edits as they are typed.
			c1ACCyclesatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1ACTTatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1CalendarLimit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1CalendarTimeLimit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1CycleLimitofPart.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1CyclesatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DateInstalled.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TimeatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1TimeLimit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			// The notes box is wired here rather than in InitializeComponent. Its edits count as
			// non-calculation changes.
			txtNotes.TextChanged += new EventHandler(txtNotes_TextChanged);
		}


		/// <summary>
		/// Must run before any load, add, save or delete, because all of them use the stored
		/// connection string and user id.
		/// </summary>
		public void Initialize_Vars(string ConnectionString, long UserID, bool UseCannotEditScreen)
		{
			dbString = ConnectionString;
			userID = UserID;
			bUseCannotEditScreen = UseCannotEditScreen;
		}

		/// <summary>
		/// Any dirty edits to the current record are saved first. loadedID is then reset to 0, so
		/// saves are ignored until a record is loaded or added, although the controls keep showing
		/// the old values.
		/// </summary>
		public void SetAircraft(string RegNumber, long ACID)
		{
			if(loadedID != 0 && isDirty)
			{
				SaveInfo(false);
			}

			loadedID = 0;
			loadedACID = ACID;
			loadedRegNum = RegNumber;
		}

		public void LoadInfo(int LoadID, string GotoName, bool Navigate, int NavigateDirection)
		{
			if(loadedID != 0 && isDirty)
			{
				SaveInfo(false);
			}

			// Navigation and lookup by name stay within the current aircraft, while a plain id
			// load passes 0. Example: with Navigate true and loadedID 42, the lookup starts from
			// 42 using NavigateDirection and ignores LoadID.
			long ACID = ((Navigate || GotoName != "") ? loadedACID : 0);
			int useID = (Navigate ? loadedID : LoadID);

			DataTable dt = EBisLib.Records.Customers.Compliance.Airframe_Heli.LoadRecord(dbString, useID,
				GotoName, ACID, NavigateDirection);

			// When nothing matches, the panel is disabled and blanked, and loadedID becomes 0.
			if(dt.Rows.Count == 0)
			{
				this.Enabled = false;
				ClearAllVars();
				return;
			}

			ActualLoadInfoToScreen(dt);
		}
		#endregion
		#region Load/Clear Information
		/// <summary>
		/// Blanks every field and resets the meter, type and checkboxes to their defaults. loadedID
		/// is zeroed first so the change handlers fired by these resets cannot save, and isDirty is
		/// cleared last because those handlers set it.
		/// </summary>
		private void ClearAllVars()
		{
			loadedID = 0;

			txt_Name.Text = "";
			txt_PartNumber.Text = "";
			txt_Serial.Text = "";
			txt_Chapter.Text = "";

            c1TimeLimit.Value = DBNull.Value;
			chk_DisableTimeLimit.Checked = false;

            c1TimeatInstall.Value = DBNull.Value;
            c1ACTTatInstall.Value = DBNull.Value;

			txtC_TimeOnPart.Text = "";

			txtC_CurrentACTT.Text = "";
			txtC_CurrentACTC.Text = "";

			txtC_DueatACTT.Text = "";
			txtC_DueatACTC.Text = "";
			txtC_DueDate.Text = "";

			txtC_ACTTRemain.Text = "";
			txtACTCRemain.Text = "";

			cmbMeter.Text = "Default (ACTT/TC)";
			chkInactive.Checked = false;
			cmbType.Text = "SL";
			chkDueDate.Checked = false;

            c1DateInstalled.Value = DBNull.Value;
            c1CalendarLimit.Value = DBNull.Value;
            c1CalendarTimeLimit.Value = DBNull.Value;

			chkCycles.Checked = false;
            c1CycleLimitofPart.Value = DBNull.Value;
            c1CyclesatInstall.Value = DBNull.Value;
            c1ACCyclesatInstall.Value = DBNull.Value;

			txtC_CyclesOnPart.Text = "";

			txtNotes.Text = "";

			isDirty = false;
		}

		private void ActualLoadInfoToScreen(DataTable dt)
		{
			this.Enabled = true;
			// Setting this before any control changes stops the change handlers from marking the
			// record dirty or calling SaveInfo while the fields are filled.
			mflgLoading = true;
			// An empty table clears and disables the panel and ends the load without raising
			// FinishedLoadingRecord.
			if(dt.Rows.Count == 0)
			{
				ClearAllVars();
				this.Enabled = false;
				loadedID = 0;
				mflgLoading = false;
				return;
			}

			DataRow dr = dt.Rows[0];

            loadedID = Convert.ToInt32(dr["id"]);

			txt_Name.Text = dr["name"].ToString();
			this.loadedName = txt_Name.Text;
			txt_PartNumber.Text = dr["part_number"].ToString();
			txt_Serial.Text = dr["serial"].ToString();
			txt_Chapter.Text = dr["chapter_ref"].ToString();

            c1TimeLimit.Value = dr["time_limit"];
			chk_DisableTimeLimit.Checked = Convert.ToBoolean(dr["time_limit_disable"]);

            c1TimeatInstall.Value = dr["time_at_install"];
            c1ACTTatInstall.Value = dr["actt_at_install"];

			// The computed readings come straight from the returned row, and a DBNull value shows
			// as (n/a). Nothing in this panel calculates them.
			txtC_TimeOnPart.Text = (dr["c_time_on_part"] == DBNull.Value ? "(n/a)" : dr["c_time_on_part"].ToString());

			txtC_CurrentACTT.Text = (dr["c_current_actt"] == DBNull.Value ? "(n/a)" :
				dr["c_current_actt"].ToString());
			txtC_CurrentACTC.Text = (dr["c_current_actc"] == DBNull.Value ? "(n/a)" :
				dr["c_current_actc"].ToString());

			txtC_DueatACTT.Text = (dr["c_due_actt"] == DBNull.Value ? "(n/a)" :
				dr["c_due_actt"].ToString());
			txtC_DueatACTC.Text = (dr["c_due_actc"] == DBNull.Value ? "(n/a)" :
				dr["c_due_actc"].ToString());
			txtC_DueDate.Text = (dr["c_due_date"] == DBNull.Value ? "(n/a)" :
				Convert.ToDateTime(dr["c_due_date"].ToString()).ToShortDateString());

			// Remaining values are shown with two decimals in the current culture; for example,
			// 12.5 becomes 12.50.
			txtC_ACTTRemain.Text = (dr["c_actt_remain"] == DBNull.Value ? "(n/a)" :
				Convert.ToDouble(dr["c_actt_remain"].ToString()).ToString("n2"));
			txtACTCRemain.Text = (dr["c_actc_remain"] == DBNull.Value ? "(n/a)" :
				Convert.ToDouble(dr["c_actc_remain"].ToString()).ToString("n2"));

			chkInactive.Checked = Convert.ToBoolean(dr["inactive"]);

			// Meter code 1 maps to RINS, 2 to XTUBE LANDINGS, and any other value to the default.
			// SaveInfo sends the display text back.
			if(Convert.ToInt32(dr["meter"]) == 1)
			{
				cmbMeter.Text = "RINS";
			}
			else if(Convert.ToInt32(dr["meter"]) == 2)
			{
				cmbMeter.Text = "XTUBE LANDINGS";
			}
			else
			{
				cmbMeter.Text = "Default (ACTT/TC)";
			}

			// Must follow the meter text set just above, because the labels are chosen from it.
			SetProperLabels();

            chkDays.Checked = Convert.ToBoolean(dr["is_days"]);

			// Type code 1 is OH, 2 is OC, and anything else is SL.
			if(Convert.ToInt32(dr["type"]) == 1)
			{
				cmbType.Text = "OH";
			}
			else if(Convert.ToInt32(dr["type"]) == 2)
			{
				cmbType.Text = "OC";
			}
			else
			{
				cmbType.Text = "SL";
			}

			chkDueDate.Checked = Convert.ToBoolean(dr["date_due_use"]);

            c1DateInstalled.Value = dr["date_install"] == DBNull.Value ? DBNull.Value : dr["date_install"];
            c1CalendarLimit.Value = dr["calendar_limit_months"];
            c1CalendarTimeLimit.Value = dr["calendar_time_on_part"];

			chkCycles.Checked = Convert.ToBoolean(dr["cycles_use"]);
            c1CycleLimitofPart.Value = dr["cycles_limit_part"];
            c1CyclesatInstall.Value = dr["cycles_at_install"];
            c1ACCyclesatInstall.Value = dr["cycles_ac_at_install"];

			txtC_CyclesOnPart.Text = (dr["c_cycles_on_part"] == DBNull.Value ? "(n/a)" :
				dr["c_cycles_on_part"].ToString());

			txtNotes.Text = dr["notes"].ToString();

            // Called directly because setting a checkbox to the value it already has raises no
            // CheckedChanged. Without these calls the unit labels and enabled fields could keep
            // the previous record's settings.
            SetIfDays();
            SetActiveFields();

			// A fresh load shows recalculated values, so the pending-recalculation notice is
			// hidden.
			lblChanges.Visible = false;

			// Both flags are reset only after every control is filled, so the loaded values count
			// as saved.
			mflgLoading = false;
			isDirty = false;

			// An empty name, as on a newly added record, moves the cursor to the name box.
			if(txt_Name.Text == "")
			{
				txt_Name.Focus();
			}

			// In read-only mode the panel is disabled after loading, which overrides the Enabled
			// set at the start.
			if(bUseCannotEditScreen)
			{
				this.Enabled = false;
			}

			if(FinishedLoadingRecord != null)
			{
				this.FinishedLoadingRecord();
			}
		}

		/// <summary>
		/// Relabels the reading fields from the meter text. Only the labels on the ACTT side
		/// change; the ACTC and cycle labels stay fixed.
		/// </summary>
		private void SetProperLabels()
		{
			if(cmbMeter.Text == "RINS")
			{
				lblACTTatInstall.Text = "RINS at Install";
				label22.Text = "Current RINS";
				label6.Text = "Due at RINS";
				label10.Text = "RINS Remaining";
			}
			else if(cmbMeter.Text == "XTUBE LANDINGS")
			{
				lblACTTatInstall.Text = "XTUBE at Install";
				label22.Text = "Current XTUBE";
				label6.Text = "Due at XTUBE";
				label10.Text = "XTUBE Remaining";
			}
			else
			{
				lblACTTatInstall.Text = "ACTT at Install";
				label22.Text = "Current ACTT";
				label6.Text = "Due at ACTT";
				label10.Text = "ACTT Remaining";
			}
		}
		#endregion
		#region Add/Delete/Save
		/// <summary>
		/// Does nothing when no record is loaded. The confirmation dialog defaults to No.
		/// </summary>
		public void DeleteRecord()
		{
			if(loadedID != 0)
			{
				DialogResult check;
				check = MessageBox.Show("Are you sure you want to remove this airframe compliance record?\r\n\r\nThis cannot be undone.  Continue?", 
					"Delete airframe compliance record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if(check == DialogResult.Yes)
				{
				
					// The returned table is loaded afterwards, so whatever row it holds becomes
					// the shown record, and an empty table disables the panel.
					DataTable dt = EBisLib.Records.Customers.Compliance.Airframe_Heli.DeleteRecord(dbString, loadedID, userID, true);

					if(UpdatedGotoList != null)
					{
						UpdatedGotoList();
					}

					if(this.FinishedSavingRecord != null)
					{
						this.FinishedSavingRecord();
					}

					ActualLoadInfoToScreen(dt);
				}
			}
		}

		/// <summary>
		/// Needs an aircraft from SetAircraft. Pending edits are saved first, then the new record
		/// returned by the add call is loaded.
		/// </summary>
		public void AddNewRecord()
		{
			if(loadedACID != 0)
			{
				if(isDirty && loadedID != 0)
				{
					//if we are dirty, save our data
					SaveInfo(false);
				}

				DataTable dt = EBisLib.Records.Customers.Compliance.Airframe_Heli.AddNewRecord(dbString, userID, loadedACID);

				if(UpdatedGotoList != null)
				{
					UpdatedGotoList();
				}

				ActualLoadInfoToScreen(dt);
			}
		}

		/// <summary>
		/// Sends all editable fields in one call when a record is loaded, no load is running, and
		/// either edits exist or ReloadRecord is true. Passing true with no edits still saves,
		/// which is how Refresh and a meter change get recalculated readings.
		/// </summary>
		public void SaveInfo(bool ReloadRecord)
		{
			if(!mflgLoading && loadedID != 0)
			{
				if(isDirty || ReloadRecord)
				{
					// An empty numeric editor is sent as -1: a blank calendar limit goes as -1,
					// while 24 goes as 24. Type and meter are sent as their display text, and the
					// install date as its ToString text.
					DataTable dt = EBisLib.Records.Customers.Compliance.Airframe_Heli.SaveRecord(dbString, userID, 
						false, ReloadRecord, loadedID, txt_Name.Text, txt_PartNumber.Text, txt_Serial.Text,
						txt_Chapter.Text, txtNotes.Text, chkInactive.Checked, 
                        (c1TimeLimit.ValueIsDbNull ? -1 : Convert.ToDouble(c1TimeLimit.Value)), chk_DisableTimeLimit.Checked, 
                        (c1TimeatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1TimeatInstall.Value)), (c1ACTTatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1ACTTatInstall.Value)),
						cmbType.Text, c1DateInstalled.Value.ToString(), chkDueDate.Checked, (c1CalendarLimit.ValueIsDbNull ? -1 : Convert.ToInt32(c1CalendarLimit.Value)),
                        (c1CalendarTimeLimit.ValueIsDbNull ? -1 : Convert.ToInt32(c1CalendarTimeLimit.Value)), (c1CycleLimitofPart.ValueIsDbNull ? -1 : Convert.ToDouble(c1CycleLimitofPart.Value)),
						chkCycles.Checked, (c1CyclesatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1CyclesatInstall.Value)), (c1ACCyclesatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1ACCyclesatInstall.Value)),
                        chkDays.Checked, cmbMeter.Text, 0, 0, 0, 0, 0, 0, "", 0, 0);

					// Compared with the name from the last load.
					if(txt_Name.Text != loadedName && UpdatedGotoList != null)
					{
						UpdatedGotoList();
					}
					if(this.FinishedSavingRecord != null)
					{
						this.FinishedSavingRecord();
					}

					isDirty = false;

					// The computed fields refresh only on a reload; a save without one leaves them
					// as they were.
					if(ReloadRecord && dt.Rows.Count > 0)
					{
						ActualLoadInfoToScreen(dt);
					}
				}
			}
		}
		#endregion
		#region Enable/Disable fields per screen logic, etc
		/// <summary>
		/// Enables three field groups in turn using one flag, and Inactive disables all of them.
		/// Time fields need both Disable Time Limit and Inactive unchecked. Calendar fields need
		/// Use Due Date, and cycle fields need Use Cycles. Example: with Use Cycles and Inactive
		/// both checked, the cycle editors stay disabled.
		/// </summary>
		private void SetActiveFields()
		{
			bool useFlag = true;
			if(chk_DisableTimeLimit.Checked || chkInactive.Checked)
			{
				useFlag = false;
			}
			lblTimeLimitOfPart.Enabled = useFlag;
			lblTimeAtInstall.Enabled = useFlag;
			lblACTTatInstall.Enabled = useFlag;
			c1TimeLimit.Enabled = useFlag;
			c1TimeatInstall.Enabled = useFlag;
			c1ACTTatInstall.Enabled = useFlag;
			if(chkDueDate.Checked && chkInactive.Checked == false)
			{
				useFlag = true;
			}
			else
			{
				useFlag = false;
			}
			lblDateInstalled.Enabled = useFlag;
			lblCalendarLimit.Enabled = useFlag;
			lblCalendarTimeonPart.Enabled = useFlag;
			c1DateInstalled.Enabled = useFlag;
			c1CalendarLimit.Enabled = useFlag;
			c1CalendarTimeLimit.Enabled = useFlag;
            chkDays.Enabled = useFlag;
            lblMonth1.Enabled = useFlag;
            lblMonth2.Enabled = useFlag;
			if(chkCycles.Checked && chkInactive.Checked == false)
			{
				useFlag = true;
			}
			else
			{
				useFlag = false;
			}
			lblCycleLimit.Enabled = useFlag;
			lblCyclesAtInstall.Enabled = useFlag;
			lblACCyclesatInstall.Enabled = useFlag;
			c1CycleLimitofPart.Enabled = useFlag;
			c1CyclesatInstall.Enabled = useFlag;
			c1ACCyclesatInstall.Enabled = useFlag;

			// This last group covers the general fields and the three option checkboxes. The name
			// box, the meter box and Inactive are never disabled here, so a record can always be
			// reactivated.
			if(chkInactive.Checked)
			{
				useFlag = false;
			}
			else
			{
				useFlag = true;
			}
			lblPart.Enabled = useFlag;
			lblSerial.Enabled = useFlag;
			lblChanges.Enabled = useFlag;
			lblNotes.Enabled = useFlag;
			lblType.Enabled = useFlag;
			cmbType.Enabled = useFlag;

			txtNotes.Enabled = useFlag;
			txt_Chapter.Enabled = useFlag;
			txt_Serial.Enabled = useFlag;
			txt_PartNumber.Enabled = useFlag;
			chk_DisableTimeLimit.Enabled = useFlag;
			chkCycles.Enabled = useFlag;
			chkDueDate.Enabled = useFlag;
		}
		#endregion


		#region Form Management
		private void txtNotes_TextChanged(object sender, EventArgs e)
		{
			SetIsDirty(true);
		}

		/// <summary>
		/// The parameterless form treats the change as affecting calculations, so the recalculation
		/// notice appears.
		/// </summary>
		private void SetIsDirty()
		{
			SetIsDirty(false);
		}

		/// <summary>
		/// Changing a use flag both marks the record dirty and reapplies the field enabling.
		/// </summary>
		private void chkDueDate_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
			SetActiveFields();
		}

		/// <summary>
		/// Does nothing while loading. With NotaCalculationChange true, the record is marked dirty
		/// without showing the notice; name, part, serial, chapter, type and notes use this form.
		/// EditedRecord fires in both cases.
		/// </summary>
		private void SetIsDirty(bool NotaCalculationChange)
		{
			if(!mflgLoading)
			{
				isDirty = true;
				if(NotaCalculationChange)
				{
					//leave be
				}
				else
				{
					lblChanges.Visible = true;
				}

				if(this.EditedRecord != null)
				{
					EditedRecord();
				}
			}
		}

		private void txt_Name_TextChanged(object sender, System.EventArgs e)
		{
			SetIsDirty(true);
		}

		private void txt_PartNumber_TextChanged(object sender, System.EventArgs e)
		{
			SetIsDirty(true);
		}

		private void txt_Serial_TextChanged(object sender, System.EventArgs e)
		{
			SetIsDirty(true);
		}

		private void txt_Chapter_TextChanged(object sender, System.EventArgs e)
		{
			SetIsDirty(true);
		}

        private void c1TimeLimit_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		private void chk_DisableTimeLimit_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
			SetActiveFields();
		}

        private void c1TimeatInstall_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

        private void c1ACTTatInstall_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		private void chkInactive_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
			SetActiveFields();
		}

		/// <summary>
		/// A type change is treated as not affecting calculations.
		/// </summary>
		private void cmbType_SelectedValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty(true);
		}

        private void c1DateInstalled_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

        private void c1CalendarLimit_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

        private void c1CalendarTimeLimit_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}
		
        private void c1CycleLimitofPart_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		private void chkCycles_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
			SetActiveFields();
		}

        private void c1CyclesatInstall_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

        private void c1ACCyclesatInstall_ValueChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}
        
        /// <summary>
        /// Saves and reloads even with no edits, to refresh the computed readings.
        /// </summary>
        private void cmdRefresh_Click(object sender, System.EventArgs e)
		{
			SaveInfo(true);
		}

		/// <summary>
		/// Clipboard commands are passed to FormAccess together with the focused child control.
		/// </summary>
		public void Edit_Cut()
		{
			FormAccess.Cut(this.ActiveControl);
		}

		public void Edit_Copy()
		{
			FormAccess.Copy(this.ActiveControl);
		}

		public void Edit_Paste()
		{
			FormAccess.Paste(this.ActiveControl);
		}

		public void Edit_SelectAll()
		{
			FormAccess.SelectAll(this.ActiveControl);
		}

		private void chkDays_CheckedChanged(object sender, EventArgs e)
		{
			SetIsDirty();
			SetIfDays();
		}

		/// <summary>
		/// Only switches the unit labels; the numbers already entered stay the same.
		/// </summary>
		private void SetIfDays()
		{
            if (chkDays.Checked)
            {
                lblMonth1.Text = "Days";
                lblMonth2.Text = "Days";
            }
            else
            {
                lblMonth1.Text = "Months";
                lblMonth2.Text = "Months";
            }
		}

		/// <summary>
		/// Choosing a meter saves and reloads at once, so the labels and readings follow the new
		/// meter. During a load, mflgLoading makes both calls do nothing, and with no record loaded
		/// the labels stay as they were.
		/// </summary>
		private void cmbMeter_SelectedValueChanged(object sender, EventArgs e)
		{
			SetIsDirty();
			SaveInfo(true);
		}
		#endregion
		#region Dispose/InitializeComponent
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on explicit disposal; the base control then
			// releases its own resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkInactive = new System.Windows.Forms.CheckBox();
			this.lblCycleLimit = new System.Windows.Forms.Label();
			this.c1CycleLimitofPart = new C1.Win.C1Input.C1NumericEdit();
			this.lblCyclesAtInstall = new System.Windows.Forms.Label();
			this.c1CyclesatInstall = new C1.Win.C1Input.C1NumericEdit();
			this.label53 = new System.Windows.Forms.Label();
			this.txtC_TimeOnPart = new System.Windows.Forms.TextBox();
			this.chk_DisableTimeLimit = new System.Windows.Forms.CheckBox();
			this.txt_Chapter = new System.Windows.Forms.TextBox();
			this.lblChapter = new System.Windows.Forms.Label();
			this.lblNotes = new System.Windows.Forms.Label();
			this.cmdRefresh = new System.Windows.Forms.Button();
			this.txtC_CurrentACTT = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.lblACTTatInstall = new System.Windows.Forms.Label();
			this.c1ACTTatInstall = new C1.Win.C1Input.C1NumericEdit();
			this.lblTimeAtInstall = new System.Windows.Forms.Label();
			this.c1TimeatInstall = new C1.Win.C1Input.C1NumericEdit();
			this.lblDateInstalled = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.lblTimeLimitOfPart = new System.Windows.Forms.Label();
			this.c1TimeLimit = new C1.Win.C1Input.C1NumericEdit();
			this.txt_Serial = new System.Windows.Forms.TextBox();
			this.lblSerial = new System.Windows.Forms.Label();
			this.txt_PartNumber = new System.Windows.Forms.TextBox();
			this.lblPart = new System.Windows.Forms.Label();
			this.txt_Name = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.c1DateInstalled = new C1.Win.C1Input.C1DateEdit();
			this.lblCalendarLimit = new System.Windows.Forms.Label();
			this.c1CalendarLimit = new C1.Win.C1Input.C1NumericEdit();
			this.lblCalendarTimeonPart = new System.Windows.Forms.Label();
			this.c1CalendarTimeLimit = new C1.Win.C1Input.C1NumericEdit();
			this.chkCycles = new System.Windows.Forms.CheckBox();
			this.lblACCyclesatInstall = new System.Windows.Forms.Label();
			this.c1ACCyclesatInstall = new C1.Win.C1Input.C1NumericEdit();
			this.lblCyclesOnPart = new System.Windows.Forms.Label();
			this.txtC_CurrentACTC = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtC_DueatACTT = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtC_DueatACTC = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtC_DueDate = new System.Windows.Forms.TextBox();
			this.txtACTCRemain = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtC_ACTTRemain = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.lblMonth1 = new System.Windows.Forms.Label();
			this.lblMonth2 = new System.Windows.Forms.Label();
			this.lblChanges = new System.Windows.Forms.Label();
			this.chkDueDate = new System.Windows.Forms.CheckBox();
			this.txtC_CyclesOnPart = new System.Windows.Forms.TextBox();
			this.txtNotes = new BriroVia.MultiUse.EBisTextBox();
			this.chkDays = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbMeter = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.c1CycleLimitofPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CyclesatInstall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ACTTatInstall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TimeatInstall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TimeLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateInstalled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CalendarLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CalendarTimeLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ACCyclesatInstall)).BeginInit();
			this.SuspendLayout();
			// 
			// chkInactive
			// 
			this.chkInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInactive.Location = new System.Drawing.Point(304, 0);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(76, 20);
			this.chkInactive.TabIndex = 20;
			this.chkInactive.TabStop = false;
			this.chkInactive.Text = "Inactive";
			this.chkInactive.CheckedChanged += new System.EventHandler(this.chkInactive_CheckedChanged);
			// 
			// lblCycleLimit
			// 
			this.lblCycleLimit.Location = new System.Drawing.Point(301, 235);
			this.lblCycleLimit.Name = "lblCycleLimit";
			this.lblCycleLimit.Size = new System.Drawing.Size(96, 20);
			this.lblCycleLimit.TabIndex = 163;
			this.lblCycleLimit.Text = "Cycle Limit of Part";
			this.lblCycleLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1CycleLimitofPart
			// 
			this.c1CycleLimitofPart.EmptyAsNull = true;
			this.c1CycleLimitofPart.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1CycleLimitofPart.Location = new System.Drawing.Point(428, 236);
			this.c1CycleLimitofPart.Name = "c1CycleLimitofPart";
			this.c1CycleLimitofPart.Size = new System.Drawing.Size(84, 21);
			this.c1CycleLimitofPart.TabIndex = 29;
			this.c1CycleLimitofPart.Tag = null;
			this.c1CycleLimitofPart.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1CycleLimitofPart.ValueChanged += new System.EventHandler(this.c1CycleLimitofPart_ValueChanged);
			// 
			// lblCyclesAtInstall
			// 
			this.lblCyclesAtInstall.Location = new System.Drawing.Point(301, 261);
			this.lblCyclesAtInstall.Name = "lblCyclesAtInstall";
			this.lblCyclesAtInstall.Size = new System.Drawing.Size(92, 20);
			this.lblCyclesAtInstall.TabIndex = 155;
			this.lblCyclesAtInstall.Text = "Cycles at Install";
			this.lblCyclesAtInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1CyclesatInstall
			// 
			this.c1CyclesatInstall.EmptyAsNull = true;
			this.c1CyclesatInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1CyclesatInstall.Location = new System.Drawing.Point(428, 262);
			this.c1CyclesatInstall.Name = "c1CyclesatInstall";
			this.c1CyclesatInstall.Size = new System.Drawing.Size(84, 21);
			this.c1CyclesatInstall.TabIndex = 30;
			this.c1CyclesatInstall.Tag = null;
			this.c1CyclesatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1CyclesatInstall.ValueChanged += new System.EventHandler(this.c1CyclesatInstall_ValueChanged);
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(1, 184);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(100, 20);
			this.label53.TabIndex = 154;
			this.label53.Text = "Time on Part";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_TimeOnPart
			// 
			this.txtC_TimeOnPart.Location = new System.Drawing.Point(123, 184);
			this.txtC_TimeOnPart.MaxLength = 50;
			this.txtC_TimeOnPart.Name = "txtC_TimeOnPart";
			this.txtC_TimeOnPart.ReadOnly = true;
			this.txtC_TimeOnPart.Size = new System.Drawing.Size(84, 21);
			this.txtC_TimeOnPart.TabIndex = 153;
			this.txtC_TimeOnPart.TabStop = false;
			// 
			// chk_DisableTimeLimit
			// 
			this.chk_DisableTimeLimit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chk_DisableTimeLimit.Location = new System.Drawing.Point(215, 105);
			this.chk_DisableTimeLimit.Name = "chk_DisableTimeLimit";
			this.chk_DisableTimeLimit.Size = new System.Drawing.Size(72, 28);
			this.chk_DisableTimeLimit.TabIndex = 152;
			this.chk_DisableTimeLimit.TabStop = false;
			this.chk_DisableTimeLimit.Text = "Disable Time Limit";
			this.chk_DisableTimeLimit.CheckedChanged += new System.EventHandler(this.chk_DisableTimeLimit_CheckedChanged);
			// 
			// txt_Chapter
			// 
			this.txt_Chapter.Location = new System.Drawing.Point(123, 78);
			this.txt_Chapter.MaxLength = 50;
			this.txt_Chapter.Name = "txt_Chapter";
			this.txt_Chapter.Size = new System.Drawing.Size(160, 21);
			this.txt_Chapter.TabIndex = 3;
			this.txt_Chapter.TextChanged += new System.EventHandler(this.txt_Chapter_TextChanged);
			// 
			// lblChapter
			// 
			this.lblChapter.Location = new System.Drawing.Point(1, 78);
			this.lblChapter.Name = "lblChapter";
			this.lblChapter.Size = new System.Drawing.Size(116, 20);
			this.lblChapter.TabIndex = 151;
			this.lblChapter.Text = "Chapter Reference";
			this.lblChapter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNotes
			// 
			this.lblNotes.Location = new System.Drawing.Point(301, 346);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(84, 20);
			this.lblNotes.TabIndex = 147;
			this.lblNotes.Text = "Notes";
			this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdRefresh
			// 
			this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRefresh.Location = new System.Drawing.Point(123, 419);
			this.cmdRefresh.Name = "cmdRefresh";
			this.cmdRefresh.Size = new System.Drawing.Size(84, 24);
			this.cmdRefresh.TabIndex = 31;
			this.cmdRefresh.Text = "&Refresh";
			this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
			// 
			// txtC_CurrentACTT
			// 
			this.txtC_CurrentACTT.Location = new System.Drawing.Point(123, 211);
			this.txtC_CurrentACTT.MaxLength = 50;
			this.txtC_CurrentACTT.Name = "txtC_CurrentACTT";
			this.txtC_CurrentACTT.ReadOnly = true;
			this.txtC_CurrentACTT.Size = new System.Drawing.Size(84, 21);
			this.txtC_CurrentACTT.TabIndex = 141;
			this.txtC_CurrentACTT.TabStop = false;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(1, 213);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(96, 16);
			this.label22.TabIndex = 140;
			this.label22.Text = "Current ACTT";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblACTTatInstall
			// 
			this.lblACTTatInstall.Location = new System.Drawing.Point(1, 156);
			this.lblACTTatInstall.Name = "lblACTTatInstall";
			this.lblACTTatInstall.Size = new System.Drawing.Size(96, 20);
			this.lblACTTatInstall.TabIndex = 138;
			this.lblACTTatInstall.Text = "ACTT at Install";
			this.lblACTTatInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1ACTTatInstall
			// 
			this.c1ACTTatInstall.EmptyAsNull = true;
			this.c1ACTTatInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1ACTTatInstall.Location = new System.Drawing.Point(123, 157);
			this.c1ACTTatInstall.Name = "c1ACTTatInstall";
			this.c1ACTTatInstall.Size = new System.Drawing.Size(84, 21);
			this.c1ACTTatInstall.TabIndex = 13;
			this.c1ACTTatInstall.Tag = null;
			this.c1ACTTatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1ACTTatInstall.ValueChanged += new System.EventHandler(this.c1ACTTatInstall_ValueChanged);
			// 
			// lblTimeAtInstall
			// 
			this.lblTimeAtInstall.Location = new System.Drawing.Point(1, 130);
			this.lblTimeAtInstall.Name = "lblTimeAtInstall";
			this.lblTimeAtInstall.Size = new System.Drawing.Size(92, 20);
			this.lblTimeAtInstall.TabIndex = 136;
			this.lblTimeAtInstall.Text = "Time at Install";
			this.lblTimeAtInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1TimeatInstall
			// 
			this.c1TimeatInstall.EmptyAsNull = true;
			this.c1TimeatInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1TimeatInstall.Location = new System.Drawing.Point(123, 131);
			this.c1TimeatInstall.Name = "c1TimeatInstall";
			this.c1TimeatInstall.Size = new System.Drawing.Size(84, 21);
			this.c1TimeatInstall.TabIndex = 12;
			this.c1TimeatInstall.Tag = null;
			this.c1TimeatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TimeatInstall.ValueChanged += new System.EventHandler(this.c1TimeatInstall_ValueChanged);
			// 
			// lblDateInstalled
			// 
			this.lblDateInstalled.Location = new System.Drawing.Point(301, 104);
			this.lblDateInstalled.Name = "lblDateInstalled";
			this.lblDateInstalled.Size = new System.Drawing.Size(88, 20);
			this.lblDateInstalled.TabIndex = 135;
			this.lblDateInstalled.Text = "Date Installed";
			this.lblDateInstalled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(301, 53);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(80, 20);
			this.lblType.TabIndex = 134;
			this.lblType.Text = "Type";
			this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbType
			// 
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Items.AddRange(new object[] {
            "SL",
            "OH",
            "OC"});
			this.cmbType.Location = new System.Drawing.Point(428, 52);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(84, 21);
			this.cmbType.TabIndex = 22;
			this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
			// 
			// lblTimeLimitOfPart
			// 
			this.lblTimeLimitOfPart.Location = new System.Drawing.Point(1, 104);
			this.lblTimeLimitOfPart.Name = "lblTimeLimitOfPart";
			this.lblTimeLimitOfPart.Size = new System.Drawing.Size(96, 20);
			this.lblTimeLimitOfPart.TabIndex = 132;
			this.lblTimeLimitOfPart.Text = "Time Limit of Part";
			this.lblTimeLimitOfPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1TimeLimit
			// 
			this.c1TimeLimit.EmptyAsNull = true;
			this.c1TimeLimit.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1TimeLimit.Location = new System.Drawing.Point(123, 105);
			this.c1TimeLimit.Name = "c1TimeLimit";
			this.c1TimeLimit.Size = new System.Drawing.Size(84, 21);
			this.c1TimeLimit.TabIndex = 10;
			this.c1TimeLimit.Tag = null;
			this.c1TimeLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1TimeLimit.ValueChanged += new System.EventHandler(this.c1TimeLimit_ValueChanged);
			// 
			// txt_Serial
			// 
			this.txt_Serial.Location = new System.Drawing.Point(123, 52);
			this.txt_Serial.MaxLength = 50;
			this.txt_Serial.Name = "txt_Serial";
			this.txt_Serial.Size = new System.Drawing.Size(160, 21);
			this.txt_Serial.TabIndex = 2;
			this.txt_Serial.TextChanged += new System.EventHandler(this.txt_Serial_TextChanged);
			// 
			// lblSerial
			// 
			this.lblSerial.Location = new System.Drawing.Point(1, 52);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(84, 20);
			this.lblSerial.TabIndex = 125;
			this.lblSerial.Text = "Serial Number";
			this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_PartNumber
			// 
			this.txt_PartNumber.Location = new System.Drawing.Point(123, 26);
			this.txt_PartNumber.MaxLength = 50;
			this.txt_PartNumber.Name = "txt_PartNumber";
			this.txt_PartNumber.Size = new System.Drawing.Size(160, 21);
			this.txt_PartNumber.TabIndex = 1;
			this.txt_PartNumber.TextChanged += new System.EventHandler(this.txt_PartNumber_TextChanged);
			// 
			// lblPart
			// 
			this.lblPart.Location = new System.Drawing.Point(1, 26);
			this.lblPart.Name = "lblPart";
			this.lblPart.Size = new System.Drawing.Size(92, 20);
			this.lblPart.TabIndex = 121;
			this.lblPart.Text = "Part Number";
			this.lblPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_Name
			// 
			this.txt_Name.Location = new System.Drawing.Point(123, 0);
			this.txt_Name.MaxLength = 50;
			this.txt_Name.Name = "txt_Name";
			this.txt_Name.Size = new System.Drawing.Size(160, 21);
			this.txt_Name.TabIndex = 0;
			this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(1, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(92, 20);
			this.label14.TabIndex = 118;
			this.label14.Text = "Name";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1DateInstalled
			// 
			this.c1DateInstalled.Calendar.DayNameLength = 1;
			this.c1DateInstalled.EmptyAsNull = true;
			this.c1DateInstalled.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateInstalled.Location = new System.Drawing.Point(428, 104);
			this.c1DateInstalled.Name = "c1DateInstalled";
			this.c1DateInstalled.Size = new System.Drawing.Size(117, 21);
			this.c1DateInstalled.TabIndex = 24;
			this.c1DateInstalled.Tag = null;
			this.c1DateInstalled.ValueChanged += new System.EventHandler(this.c1DateInstalled_ValueChanged);
			// 
			// lblCalendarLimit
			// 
			this.lblCalendarLimit.Location = new System.Drawing.Point(301, 157);
			this.lblCalendarLimit.Name = "lblCalendarLimit";
			this.lblCalendarLimit.Size = new System.Drawing.Size(111, 20);
			this.lblCalendarLimit.TabIndex = 169;
			this.lblCalendarLimit.Text = "Calendar Limit ";
			this.lblCalendarLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1CalendarLimit
			// 
			this.c1CalendarLimit.EmptyAsNull = true;
			this.c1CalendarLimit.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1CalendarLimit.Location = new System.Drawing.Point(428, 156);
			this.c1CalendarLimit.Name = "c1CalendarLimit";
			this.c1CalendarLimit.Size = new System.Drawing.Size(84, 21);
			this.c1CalendarLimit.TabIndex = 26;
			this.c1CalendarLimit.Tag = null;
			this.c1CalendarLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1CalendarLimit.ValueChanged += new System.EventHandler(this.c1CalendarLimit_ValueChanged);
			// 
			// lblCalendarTimeonPart
			// 
			this.lblCalendarTimeonPart.Location = new System.Drawing.Point(301, 183);
			this.lblCalendarTimeonPart.Name = "lblCalendarTimeonPart";
			this.lblCalendarTimeonPart.Size = new System.Drawing.Size(121, 20);
			this.lblCalendarTimeonPart.TabIndex = 171;
			this.lblCalendarTimeonPart.Text = "Calendar Time on Part";
			this.lblCalendarTimeonPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1CalendarTimeLimit
			// 
			this.c1CalendarTimeLimit.EmptyAsNull = true;
			this.c1CalendarTimeLimit.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1CalendarTimeLimit.Location = new System.Drawing.Point(428, 182);
			this.c1CalendarTimeLimit.Name = "c1CalendarTimeLimit";
			this.c1CalendarTimeLimit.Size = new System.Drawing.Size(84, 21);
			this.c1CalendarTimeLimit.TabIndex = 27;
			this.c1CalendarTimeLimit.Tag = null;
			this.c1CalendarTimeLimit.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1CalendarTimeLimit.ValueChanged += new System.EventHandler(this.c1CalendarTimeLimit_ValueChanged);
			// 
			// chkCycles
			// 
			this.chkCycles.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCycles.Location = new System.Drawing.Point(428, 210);
			this.chkCycles.Name = "chkCycles";
			this.chkCycles.Size = new System.Drawing.Size(86, 16);
			this.chkCycles.TabIndex = 28;
			this.chkCycles.Text = "Use Cycles";
			this.chkCycles.CheckedChanged += new System.EventHandler(this.chkCycles_CheckedChanged);
			// 
			// lblACCyclesatInstall
			// 
			this.lblACCyclesatInstall.Location = new System.Drawing.Point(301, 289);
			this.lblACCyclesatInstall.Name = "lblACCyclesatInstall";
			this.lblACCyclesatInstall.Size = new System.Drawing.Size(117, 20);
			this.lblACCyclesatInstall.TabIndex = 174;
			this.lblACCyclesatInstall.Text = "AC Cycles at Install";
			this.lblACCyclesatInstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1ACCyclesatInstall
			// 
			this.c1ACCyclesatInstall.EmptyAsNull = true;
			this.c1ACCyclesatInstall.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
			this.c1ACCyclesatInstall.Location = new System.Drawing.Point(428, 289);
			this.c1ACCyclesatInstall.Name = "c1ACCyclesatInstall";
			this.c1ACCyclesatInstall.Size = new System.Drawing.Size(84, 21);
			this.c1ACCyclesatInstall.TabIndex = 31;
			this.c1ACCyclesatInstall.Tag = null;
			this.c1ACCyclesatInstall.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1ACCyclesatInstall.ValueChanged += new System.EventHandler(this.c1ACCyclesatInstall_ValueChanged);
			// 
			// lblCyclesOnPart
			// 
			this.lblCyclesOnPart.Location = new System.Drawing.Point(301, 316);
			this.lblCyclesOnPart.Name = "lblCyclesOnPart";
			this.lblCyclesOnPart.Size = new System.Drawing.Size(117, 20);
			this.lblCyclesOnPart.TabIndex = 176;
			this.lblCyclesOnPart.Text = "Cycles on Part";
			this.lblCyclesOnPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_CurrentACTC
			// 
			this.txtC_CurrentACTC.Location = new System.Drawing.Point(123, 238);
			this.txtC_CurrentACTC.MaxLength = 50;
			this.txtC_CurrentACTC.Name = "txtC_CurrentACTC";
			this.txtC_CurrentACTC.ReadOnly = true;
			this.txtC_CurrentACTC.Size = new System.Drawing.Size(84, 21);
			this.txtC_CurrentACTC.TabIndex = 178;
			this.txtC_CurrentACTC.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(1, 240);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 177;
			this.label5.Text = "Current ACTC";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_DueatACTT
			// 
			this.txtC_DueatACTT.Location = new System.Drawing.Point(123, 265);
			this.txtC_DueatACTT.MaxLength = 50;
			this.txtC_DueatACTT.Name = "txtC_DueatACTT";
			this.txtC_DueatACTT.ReadOnly = true;
			this.txtC_DueatACTT.Size = new System.Drawing.Size(84, 21);
			this.txtC_DueatACTT.TabIndex = 180;
			this.txtC_DueatACTT.TabStop = false;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(1, 267);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 179;
			this.label6.Text = "Due at ACTT";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_DueatACTC
			// 
			this.txtC_DueatACTC.Location = new System.Drawing.Point(123, 292);
			this.txtC_DueatACTC.MaxLength = 50;
			this.txtC_DueatACTC.Name = "txtC_DueatACTC";
			this.txtC_DueatACTC.ReadOnly = true;
			this.txtC_DueatACTC.Size = new System.Drawing.Size(84, 21);
			this.txtC_DueatACTC.TabIndex = 182;
			this.txtC_DueatACTC.TabStop = false;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(1, 294);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 181;
			this.label8.Text = "Due at ACTC";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(1, 321);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 16);
			this.label9.TabIndex = 183;
			this.label9.Text = "Due at Date";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_DueDate
			// 
			this.txtC_DueDate.Location = new System.Drawing.Point(123, 319);
			this.txtC_DueDate.MaxLength = 50;
			this.txtC_DueDate.Name = "txtC_DueDate";
			this.txtC_DueDate.ReadOnly = true;
			this.txtC_DueDate.Size = new System.Drawing.Size(84, 21);
			this.txtC_DueDate.TabIndex = 184;
			this.txtC_DueDate.TabStop = false;
			this.txtC_DueDate.Text = "12/31/2011";
			// 
			// txtACTCRemain
			// 
			this.txtACTCRemain.Location = new System.Drawing.Point(123, 373);
			this.txtACTCRemain.MaxLength = 50;
			this.txtACTCRemain.Name = "txtACTCRemain";
			this.txtACTCRemain.ReadOnly = true;
			this.txtACTCRemain.Size = new System.Drawing.Size(84, 21);
			this.txtACTCRemain.TabIndex = 188;
			this.txtACTCRemain.TabStop = false;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(1, 374);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 187;
			this.label7.Text = "ACTC Remaining";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtC_ACTTRemain
			// 
			this.txtC_ACTTRemain.Location = new System.Drawing.Point(123, 346);
			this.txtC_ACTTRemain.MaxLength = 50;
			this.txtC_ACTTRemain.Name = "txtC_ACTTRemain";
			this.txtC_ACTTRemain.ReadOnly = true;
			this.txtC_ACTTRemain.Size = new System.Drawing.Size(84, 21);
			this.txtC_ACTTRemain.TabIndex = 186;
			this.txtC_ACTTRemain.TabStop = false;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(1, 347);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 185;
			this.label10.Text = "ACTT Remaining";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMonth1
			// 
			this.lblMonth1.Location = new System.Drawing.Point(518, 155);
			this.lblMonth1.Name = "lblMonth1";
			this.lblMonth1.Size = new System.Drawing.Size(61, 20);
			this.lblMonth1.TabIndex = 189;
			this.lblMonth1.Text = "Months";
			this.lblMonth1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMonth2
			// 
			this.lblMonth2.Location = new System.Drawing.Point(518, 181);
			this.lblMonth2.Name = "lblMonth2";
			this.lblMonth2.Size = new System.Drawing.Size(61, 20);
			this.lblMonth2.TabIndex = 190;
			this.lblMonth2.Text = "Months";
			this.lblMonth2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblChanges
			// 
			this.lblChanges.ForeColor = System.Drawing.Color.Red;
			this.lblChanges.Location = new System.Drawing.Point(120, 448);
			this.lblChanges.Name = "lblChanges";
			this.lblChanges.Size = new System.Drawing.Size(374, 34);
			this.lblChanges.TabIndex = 191;
			this.lblChanges.Text = "Calculations will not be recalculated until the Refresh button is pressed or the " +
				"record is reloaded to the screen.";
			this.lblChanges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblChanges.Visible = false;
			// 
			// chkDueDate
			// 
			this.chkDueDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDueDate.Location = new System.Drawing.Point(428, 81);
			this.chkDueDate.Name = "chkDueDate";
			this.chkDueDate.Size = new System.Drawing.Size(86, 16);
			this.chkDueDate.TabIndex = 23;
			this.chkDueDate.Text = "Use Due Date";
			this.chkDueDate.CheckedChanged += new System.EventHandler(this.chkDueDate_CheckedChanged);
			// 
			// txtC_CyclesOnPart
			// 
			this.txtC_CyclesOnPart.Location = new System.Drawing.Point(428, 315);
			this.txtC_CyclesOnPart.MaxLength = 50;
			this.txtC_CyclesOnPart.Name = "txtC_CyclesOnPart";
			this.txtC_CyclesOnPart.ReadOnly = true;
			this.txtC_CyclesOnPart.Size = new System.Drawing.Size(84, 21);
			this.txtC_CyclesOnPart.TabIndex = 192;
			this.txtC_CyclesOnPart.TabStop = false;
			// 
			// txtNotes
			// 
			this.txtNotes.Location = new System.Drawing.Point(300, 373);
			this.txtNotes.MaxLength = 199;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ReadOnly = false;
			this.txtNotes.SelectedText = "";
			this.txtNotes.SelectionLength = 0;
			this.txtNotes.SelectionStart = 0;
			this.txtNotes.Size = new System.Drawing.Size(292, 71);
			this.txtNotes.TabIndex = 32;
			// 
			// chkDays
			// 
			this.chkDays.AutoSize = true;
			this.chkDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDays.Location = new System.Drawing.Point(428, 131);
			this.chkDays.Name = "chkDays";
			this.chkDays.Size = new System.Drawing.Size(114, 18);
			this.chkDays.TabIndex = 25;
			this.chkDays.Text = "Calendar Is Days";
			this.chkDays.UseVisualStyleBackColor = true;
			this.chkDays.CheckedChanged += new System.EventHandler(this.chkDays_CheckedChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(302, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 20);
			this.label4.TabIndex = 203;
			this.label4.Text = "Meter";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbMeter
			// 
			this.cmbMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMeter.Items.AddRange(new object[] {
            "Default (ACTT/TC)",
            "RINS",
            "XTUBE LANDINGS"});
			this.cmbMeter.Location = new System.Drawing.Point(428, 26);
			this.cmbMeter.Name = "cmbMeter";
			this.cmbMeter.Size = new System.Drawing.Size(164, 21);
			this.cmbMeter.TabIndex = 21;
			this.cmbMeter.SelectedValueChanged += new System.EventHandler(this.cmbMeter_SelectedValueChanged);
			// 
			// heli_airframe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmbMeter);
			this.Controls.Add(this.chkDays);
			this.Controls.Add(this.txtC_CyclesOnPart);
			this.Controls.Add(this.chkDueDate);
			this.Controls.Add(this.lblChanges);
			this.Controls.Add(this.lblMonth2);
			this.Controls.Add(this.lblMonth1);
			this.Controls.Add(this.txtACTCRemain);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtC_ACTTRemain);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txtC_DueDate);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtC_DueatACTC);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtC_DueatACTT);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtC_CurrentACTC);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblCyclesOnPart);
			this.Controls.Add(this.lblACCyclesatInstall);
			this.Controls.Add(this.c1ACCyclesatInstall);
			this.Controls.Add(this.chkCycles);
			this.Controls.Add(this.lblCalendarTimeonPart);
			this.Controls.Add(this.c1CalendarTimeLimit);
			this.Controls.Add(this.lblCalendarLimit);
			this.Controls.Add(this.c1CalendarLimit);
			this.Controls.Add(this.chkInactive);
			this.Controls.Add(this.lblCycleLimit);
			this.Controls.Add(this.c1CycleLimitofPart);
			this.Controls.Add(this.lblCyclesAtInstall);
			this.Controls.Add(this.c1CyclesatInstall);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.txtC_TimeOnPart);
			this.Controls.Add(this.chk_DisableTimeLimit);
			this.Controls.Add(this.txt_Chapter);
			this.Controls.Add(this.lblChapter);
			this.Controls.Add(this.txtNotes);
			this.Controls.Add(this.lblNotes);
			this.Controls.Add(this.cmdRefresh);
			this.Controls.Add(this.txtC_CurrentACTT);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.lblACTTatInstall);
			this.Controls.Add(this.c1ACTTatInstall);
			this.Controls.Add(this.lblTimeAtInstall);
			this.Controls.Add(this.c1TimeatInstall);
			this.Controls.Add(this.lblDateInstalled);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.lblTimeLimitOfPart);
			this.Controls.Add(this.c1TimeLimit);
			this.Controls.Add(this.txt_Serial);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.txt_PartNumber);
			this.Controls.Add(this.lblPart);
			this.Controls.Add(this.txt_Name);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.c1DateInstalled);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "heli_airframe";
			this.Size = new System.Drawing.Size(600, 507);
			((System.ComponentModel.ISupportInitialize)(this.c1CycleLimitofPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CyclesatInstall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ACTTatInstall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TimeatInstall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1TimeLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateInstalled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CalendarLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CalendarTimeLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ACCyclesatInstall)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
