/*
 * Shows and edits one logbook record of helicopter counters using numeric boxes, a date box and a
 * weight text box, and writes it back through the Aircraft_Maint_Helicopter record class. LoadInfo
 * or RefreshLogBookValues fetches a DataTable and passes its first row to ActualLoadInfoToScreen.
 * That method fills every control while mflgLoading is set, so the ValueChanged events those
 * assignments raise do not count as edits. Each later change goes through SetIsDirty, which sets
 * isDirty and raises EditedRecord. SaveInfo sends all fields only while isDirty is set, and clears
 * it on success. LoadInfo must run first, because it stores the connection string and user id that
 * the refresh and save paths read from fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EBisLib.Records.Customers;

namespace BriroVia.Aircraft
{
	/// <summary>
	/// A user control whose state lives in the controls plus a few fields. loadedID names the
	/// record, and mflgLoading and isDirty decide whether a change is counted as an edit and
	/// whether a save happens.
	/// </summary>
	public class Maint_Helicopter : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised with no arguments each time a control or the Notes property changes outside a
		/// load. Hosts can use it to show that there are unsaved edits.
		/// </summary>
		public event MadeChange EditedRecord;
		/// <summary>
		/// Raised with no arguments at the end of every successful ActualLoadInfoToScreen, after
		/// isDirty has been reset. It is not raised when the fetch returns a message or no rows.
		/// </summary>
		public event MadeChange FinishedLoadingRecord;

		/// <summary>
		/// User id stored by LoadInfo and passed to every later load, refresh and save call.
		/// </summary>
		private long userID;
		/// <summary>
		/// Id of the record on screen, read from the row's id column. It stays 0 until the first
		/// successful load, and LoadInfo uses that to skip the save-before-reload step.
		/// </summary>
		private int loadedID = 0;
		/// <summary>
		/// True only while ActualLoadInfoToScreen is assigning control values. SetIsDirty ignores
		/// changes while it is set, and SaveInfo refuses to save.
		/// </summary>
		private bool mflgLoading = false;
		/// <summary>
		/// True once the user has changed something since the last load or successful save.
		/// SaveInfo does nothing while it is false.
		/// </summary>
		private bool isDirty = false;
        /// <summary>
        /// Connection string from the last LoadInfo call. SaveInfo and RefreshLogBookValues read it
        /// from here.
        /// </summary>
        private string dbString = "";
        /// <summary>
        /// Last-modified stamp of the loaded row as short date, a space and short time in the
        /// current culture. LoadInfo empties it once any pending save has succeeded, until a row is shown.
        /// </summary>
        public string LastUpdated = "";


        /// <summary>
        /// Backing field for Notes. The loader writes it directly so that loading notes does not
        /// mark the record dirty, and SaveInfo sends it with the counters.
        /// </summary>
        private string NotesOnLoad = "";

        /// <summary>
        /// Numeric entry boxes, each paired with the label declared after it. All of them have
        /// EmptyAsNull set, so a blank box reports ValueIsDbNull, which SaveInfo turns into -1.
        /// </summary>
        private C1.Win.C1Input.C1NumericEdit c1ACTT;
        private System.Windows.Forms.Label lblProp_TSMOHL;
        private C1.Win.C1Input.C1NumericEdit c1ACTC;
        private System.Windows.Forms.Label label1;
        private C1.Win.C1Input.C1NumericEdit c1HOISTTRQ;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1Input.C1NumericEdit c1ACTRQ;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1Input.C1NumericEdit c1IIDS;
        private System.Windows.Forms.Label label4;
        private C1.Win.C1Input.C1NumericEdit c1RINS;
        private System.Windows.Forms.Label label5;
        private C1.Win.C1Input.C1NumericEdit c1HOBBS;
        private System.Windows.Forms.Label label6;
        private C1.Win.C1Input.C1NumericEdit c1EngCompTTSOH1;
        private System.Windows.Forms.Label label7;
        private C1.Win.C1Input.C1NumericEdit c1EngCompTCSN1;
        private System.Windows.Forms.Label label8;
        private C1.Win.C1Input.C1NumericEdit c1EngCompTTSN1;
        private System.Windows.Forms.Label label9;
        private C1.Win.C1Input.C1NumericEdit c1EngCSO1;
        private System.Windows.Forms.Label label10;
        private C1.Win.C1Input.C1NumericEdit c1EngTSO1;
        private System.Windows.Forms.Label label11;
        private C1.Win.C1Input.C1NumericEdit c1EngTCSN1;
        private System.Windows.Forms.Label label12;
        private C1.Win.C1Input.C1NumericEdit c1EngTTSN1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private C1.Win.C1Input.C1NumericEdit c1EngGearTTSOH1;
        private System.Windows.Forms.Label label15;
        private C1.Win.C1Input.C1NumericEdit c1EngGearTCSN1;
        private System.Windows.Forms.Label label16;
        private C1.Win.C1Input.C1NumericEdit c1EngGearTTSN1;
        private System.Windows.Forms.Label label17;
        private C1.Win.C1Input.C1NumericEdit c1EngTurbTTSOH1;
        private System.Windows.Forms.Label label19;
        private C1.Win.C1Input.C1NumericEdit c1EngTurbTCSN1;
        private System.Windows.Forms.Label label20;
        private C1.Win.C1Input.C1NumericEdit c1EngTurbTTSN1;
        private System.Windows.Forms.Label label25;
        private C1.Win.C1Input.C1NumericEdit c1EngTurbTTSOH2;
        private C1.Win.C1Input.C1NumericEdit c1EngTurbTCSN2;
        private C1.Win.C1Input.C1NumericEdit c1EngTurbTTSN2;
        private C1.Win.C1Input.C1NumericEdit c1EngCompTTSOH2;
        private C1.Win.C1Input.C1NumericEdit c1EngCompTCSN2;
        private C1.Win.C1Input.C1NumericEdit c1EngCompTTSN2;
        private C1.Win.C1Input.C1NumericEdit c1EngCSO2;
        private C1.Win.C1Input.C1NumericEdit c1EngTSO2;
        private C1.Win.C1Input.C1NumericEdit c1EngTCSN2;
        private C1.Win.C1Input.C1NumericEdit c1EngTTSN2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls, then switches each input to fire ValueChanged on any change.
        /// Without that, a typed value might not mark the record dirty until the box commits it.
        /// </summary>
        public Maint_Helicopter()
		{
            // Required for Windows Form Designer support

            InitializeComponent();

            ((C1.Win.C1Input.C1TextBox)c1ACTT).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1ACTC).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1ACTRQ).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1HOISTTRQ).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1HOBBS).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1Correction).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1IIDS).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1RINS).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1XTubeLandings).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            ((C1.Win.C1Input.C1TextBox)c1EngGearTCSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngGearTTSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngGearTTSOH1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTTSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTCSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTSO1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCSO1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCompTCSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngNG).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngNP).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCorr1).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            ((C1.Win.C1Input.C1TextBox)c1EngTTSN2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTCSN2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTSO2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCSO2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSN2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCompTCSN2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            ((C1.Win.C1Input.C1TextBox)c1EngCorr2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            ((C1.Win.C1Input.C1TextBox)c1RegExpires).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

		}

		/// <summary>
		/// Notes held for the loaded record. The host reads it after FinishedLoadingRecord and may
		/// replace it; a replacement counts as an edit.
		/// </summary>
		public string Notes
		{
			get
			{
				return NotesOnLoad;
			}
			// Assigning marks the record dirty and raises EditedRecord unless a load is in
			// progress. Assigning the same text again still counts as an edit.
			set
			{
				NotesOnLoad = value;
                SetIsDirty();
			}
		}
        /// <summary>
        /// Copies the first row of dt into every control and resets the dirty state. Callers must
        /// pass a table with at least one row that has every column named here, or the indexer
        /// throws. LockScreen decides whether the control stays enabled afterwards.
        /// </summary>
        private void ActualLoadInfoToScreen(DataTable dt, bool LockScreen)
        {
            // Re-enabled first, because an earlier failed load or a locked load may have left the
            // control disabled.
            this.Enabled = true;
            // Set before any assignment, so the ValueChanged handlers fired by the following lines
            // leave isDirty alone.
            mflgLoading = true;
            DataRow dr;
            // Only the first row is used; any further rows are ignored.
            dr = dt.Rows[0];

            // The id column must hold a number, because Convert.ToInt32 throws on DBNull.
            loadedID = Convert.ToInt32(dr["id"]);


            ((C1.Win.C1Input.C1TextBox)c1ACTT).Value = dr["actt"];
            ((C1.Win.C1Input.C1TextBox)c1ACTC).Value = dr["actc"];
            ((C1.Win.C1Input.C1TextBox)c1ACTRQ).Value = dr["ac_trq"];
            ((C1.Win.C1Input.C1TextBox)c1HOISTTRQ).Value = dr["hoist_trq"];

            ((C1.Win.C1Input.C1TextBox)c1RINS).Value = dr["rins"];
            ((C1.Win.C1Input.C1TextBox)c1IIDS).Value = dr["iids"];
            ((C1.Win.C1Input.C1TextBox)c1HOBBS).Value = dr["hobbs"];
            ((C1.Win.C1Input.C1TextBox)c1Correction).Value = dr["correction"];
            ((C1.Win.C1Input.C1TextBox)c1XTubeLandings).Value = dr["xtube_landings"];

            // A DBNull or empty column converts to an empty string, so the date box is set to
            // DBNull.Value and shows blank instead of receiving text it cannot read as a date.
            if (dr["reg_expires"].ToString() == "")
            {
                ((C1.Win.C1Input.C1TextBox)c1RegExpires).Value = DBNull.Value;
            }
            else
            {
                ((C1.Win.C1Input.C1TextBox)c1RegExpires).Value = dr["reg_expires"].ToString();
            }
            // Gross weight is kept as free text in a plain TextBox with at most 50 characters, and
            // SaveInfo sends it back unchanged.
            txtWeight.Text = dr["gross_weight"].ToString();

            ((C1.Win.C1Input.C1TextBox)c1EngGearTCSN1).Value = dr["eng1_gear_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngGearTTSN1).Value = dr["eng1_gear_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngGearTTSOH1).Value = dr["eng1_gear_ttsoh"];

            ((C1.Win.C1Input.C1TextBox)c1EngTTSN1).Value = dr["eng1_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTCSN1).Value = dr["eng1_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTSO1).Value = dr["eng1_tso"];
            ((C1.Win.C1Input.C1TextBox)c1EngCSO1).Value = dr["eng1_cso"];
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSN1).Value = dr["eng1_comp_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngCompTCSN1).Value = dr["eng1_comp_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH1).Value = dr["eng1_comp_ttsoh"];
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN1).Value = dr["eng1_turb_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN1).Value = dr["eng1_turb_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH1).Value = dr["eng1_ttsoh"];
            ((C1.Win.C1Input.C1TextBox)c1EngCorr1).Value = dr["eng1_correction"];

            ((C1.Win.C1Input.C1TextBox)c1EngGearTTSN1).Value = dr["eng1_gear_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngGearTCSN1).Value = dr["eng1_gear_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngGearTTSOH1).Value = dr["eng1_gear_ttsoh"];
            ((C1.Win.C1Input.C1TextBox)c1EngNG).Value = dr["eng1_ng"];
            ((C1.Win.C1Input.C1TextBox)c1EngNP).Value = dr["eng1_np"];

            ((C1.Win.C1Input.C1TextBox)c1EngTTSN2).Value = dr["eng2_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTCSN2).Value = dr["eng2_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTSO2).Value = dr["eng2_tso"];
            ((C1.Win.C1Input.C1TextBox)c1EngCSO2).Value = dr["eng2_cso"];
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSN2).Value = dr["eng2_comp_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngCompTCSN2).Value = dr["eng2_comp_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH2).Value = dr["eng2_comp_ttsoh"];
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN2).Value = dr["eng2_turb_ttsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN2).Value = dr["eng2_turb_tcsn"];
            ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH2).Value = dr["eng2_ttsoh"];
            ((C1.Win.C1Input.C1TextBox)c1EngCorr2).Value = dr["eng2_correction"];

            // Written to the field and not through Notes, so loading notes neither marks the
            // record dirty nor raises EditedRecord.
            NotesOnLoad = dr["notes"].ToString();

            // The column must hold text that DateTime.Parse accepts. The same value is parsed
            // twice, once for the date part and once for the time part.
            LastUpdated = DateTime.Parse(dr["last_modified"].ToString()).ToShortDateString() + " " + DateTime.Parse(dr["last_modified"].ToString()).ToShortTimeString();

            // Cleared before the optional lock and the dirty reset, so edits made after this point
            // count again.
            mflgLoading = false;
            if (LockScreen)
            {
                // A locked load still fills every control; disabling only stops the user from
                // editing them.
                this.Enabled = false;
            }


            // Drops any dirty state left from the record that was on screen before, because the
            // freshly loaded values match the database row.
            isDirty = false;

            if (FinishedLoadingRecord != null)
            {
                FinishedLoadingRecord();
            }

        }

        /// <summary>
        /// Replaces the screen with values the record class derives from the maintenance section
        /// for work order WO_ID, after the user confirms. The call uses the connection string and
        /// user id stored by the last LoadInfo, so LoadInfo must have run first. It always loads
        /// unlocked.
        /// </summary>
        public void RefreshLogBookValues(string ConnectionString, long UserID, long WO_ID)
        {
            // Answering No leaves the screen and the dirty state untouched.
            if (System.Windows.Forms.MessageBox.Show("Do you want to update these values with the current values in the Maintenance section for this aircraft.\r\n\r\nThis cannot be undone.  Continue?", "Update Log Book Values", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable dt = new DataTable();
                // Fetched with the stored dbString and userID fields.
                dt = EBisLib.Records.Customers.Aircraft_Maint_Helicopter.RefreshLogBookValuesFromMaintenanceRecord(dbString, WO_ID, userID);

                // A one-column, one-row result is treated as a message from the record class, not
                // as data. The text is shown and the panel is disabled.
                if (dt.Columns.Count == 1 && dt.Rows.Count == 1)
                {
                    this.Enabled = false;
                    System.Windows.Forms.MessageBox.Show(dt.Rows[0][0].ToString());
                }
                else
                {
                    // An empty result disables the panel and returns, leaving the previous values
                    // visible but not editable.
                    if (dt.Rows.Count == 0)
                    {
                        this.Enabled = false;
                        System.Windows.Forms.MessageBox.Show("No data was retrieved.  Please close the screen and try again.");
                        return;
                    }

                    // Pending edits are discarded here without being saved. Because the load also
                    // leaves isDirty false, a later SaveInfo writes nothing until the user edits
                    // again.
                    isDirty = false;
                    ActualLoadInfoToScreen(dt, false);
                }
            }
        }
		/// <summary>
		/// Loads the record for RegNumber and WO_ID and shows it, locking the panel when LockScreen
		/// is true. It first saves unsaved edits from the record already on screen. The connection
		/// string and user id given here are kept for later save and refresh calls.
		/// </summary>
		public void LoadInfo(string ConnectionString, long UserID, string RegNumber, long WO_ID, bool LockScreen)
		{
            // Stored before the save step below, so that save already uses the connection and user
            // passed to this call.
            dbString = ConnectionString;
            userID = UserID;

            // The pending save runs only when a record has been loaded (loadedID not 0) and
            // something changed.
            if (loadedID != 0 && isDirty)
            {
                // SaveInfo returns "OK" on success; any other string is the error text.
                string strRetVal = SaveInfo();
                if (strRetVal != "OK")
                {
                    System.Windows.Forms.MessageBox.Show("The following error occurred when saving the changes:\r\n\r\n" + strRetVal);
                    // A failed save stops the reload, so the unsaved values stay on screen and
                    // isDirty stays true for another attempt.
                    return;
                }
            }

            // Both public values start empty for the new load (after the pending save, which sends
            // the notes), so a failed load leaves no stale notes or timestamp.
            NotesOnLoad = "";
            LastUpdated = "";

			DataTable dt = new DataTable();
            // The record class returns either the record row or a single cell holding a message.
            dt = EBisLib.Records.Customers.Aircraft_Maint_Helicopter.LoadRecord(dbString, RegNumber, WO_ID, userID);

            // The same message convention as in RefreshLogBookValues: show the text and disable
            // the panel.
            if (dt.Columns.Count == 1 && dt.Rows.Count == 1)
            {
                this.Enabled = false;
                System.Windows.Forms.MessageBox.Show(dt.Rows[0][0].ToString());
            }
            else
            {
                // No row means there is nothing to edit, so the panel is disabled and the user is
                // asked to reopen the screen.
                if (dt.Rows.Count == 0)
                {
                    this.Enabled = false;
                    System.Windows.Forms.MessageBox.Show("No record could be loaded.  Please close the screen and try again.");
                    return;
                }

                // Passes LockScreen through, so the panel ends up disabled for read-only viewing
                // when it is true.
                ActualLoadInfoToScreen(dt, LockScreen);
            }
		}

		/// <summary>
		/// Writes every field of the loaded record in one call and returns "OK" or the error text
		/// from the record class. It also returns "OK" without writing when nothing changed or a
		/// load is in progress, so callers cannot tell a skipped save from a real one.
		/// </summary>
		public string SaveInfo()
		{
			string strRetVal = "OK";

			// Skipping during a load stops a save from being triggered with half-filled controls.
			if ((!mflgLoading) && isDirty)
			{


                // Each numeric box that is empty (ValueIsDbNull) is sent as -1, and any other
                // value as a double. For example, an empty HOBBS box sends -1 and 1234.5 sends
                // 1234.5. The date goes as its string form and the weight as raw text. The
                // argument order must match the record class's SaveRecord parameters exactly,
                // since every numeric field has the same type and a swap would still compile.
                strRetVal = EBisLib.Records.Customers.Aircraft_Maint_Helicopter.SaveRecord(dbString, loadedID, userID, NotesOnLoad,
                    ((C1.Win.C1Input.C1TextBox)c1ACTT).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1ACTT).Value),
                    ((C1.Win.C1Input.C1TextBox)c1ACTC).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1ACTC).Value),
                    ((C1.Win.C1Input.C1TextBox)c1ACTRQ).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1ACTRQ).Value),
                    ((C1.Win.C1Input.C1TextBox)c1HOISTTRQ).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1HOISTTRQ).Value),
                    ((C1.Win.C1Input.C1TextBox)c1RINS).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1RINS).Value),
                    ((C1.Win.C1Input.C1TextBox)c1IIDS).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1IIDS).Value),
                    ((C1.Win.C1Input.C1TextBox)c1HOBBS).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1HOBBS).Value),
                    ((C1.Win.C1Input.C1TextBox)c1Correction).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1Correction).Value),

                    ((C1.Win.C1Input.C1TextBox)c1EngTTSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTTSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTCSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTCSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTSO1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTSO1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCSO1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCSO1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCompTTSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCompTTSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCompTCSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCompTCSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngGearTTSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngGearTTSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngGearTCSN1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngGearTCSN1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngGearTTSOH1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngGearTTSOH1).Value),

                    ((C1.Win.C1Input.C1TextBox)c1EngTTSN2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTTSN2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTCSN2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTCSN2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTSO2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTSO2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCSO2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCSO2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCompTTSN2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCompTTSN2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCompTCSN2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCompTCSN2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCompTTSOH2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTurbTTSN2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTurbTCSN2).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngTurbTTSOH2).Value),

                    ((C1.Win.C1Input.C1TextBox)c1RegExpires).Value.ToString(), txtWeight.Text,

                    ((C1.Win.C1Input.C1TextBox)c1EngNG).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngNG).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngNP).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngNP).Value),
                    ((C1.Win.C1Input.C1TextBox)c1XTubeLandings).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1XTubeLandings).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCorr1).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCorr1).Value),
                    ((C1.Win.C1Input.C1TextBox)c1EngCorr2).ValueIsDbNull ? -1 : Convert.ToDouble(((C1.Win.C1Input.C1TextBox)c1EngCorr2).Value)
                    );

				// isDirty is cleared only on "OK". After an error the edits stay marked, so the
				// next LoadInfo or save tries again.
				if (strRetVal == "OK")
				{
					isDirty = false;
				}
			}
			return strRetVal;
		}

		/// <summary>
		/// The single place where an edit is recorded. Every control handler and the Notes setter
		/// route through it.
		/// </summary>
		private void SetIsDirty()
		{
			// Changes raised by the loader's own assignments are ignored here.
			if (!mflgLoading)
			{
				isDirty = true;
				// EditedRecord fires on every counted change, not only the first, so subscribers
				// may see it many times per edit session.
				if (EditedRecord != null)
				{
					EditedRecord();
				}
			}
		}

        /// <summary>
        /// This handler and the ones after it for the numeric and date boxes only mark the record
        /// dirty. InitializeComponent wires each one to its box's ValueChanged event.
        /// </summary>
        private void c1ACTT_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1ACTC_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1ACTRQ_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1HOISTTRQ_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1RINS_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1IIDS_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1HOBBS_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTTSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTCSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTSO1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngCSO1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngCompTTSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Despite its spelling, this is the handler InitializeComponent attaches to
        /// c1EngCompTCSN1.
        /// </summary>
        private void c1EmgCompTCSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngCompTTSOH1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTurbTTSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTurbTCSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTurbTTSOH1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngGearTTSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngGearTCSN1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngGearTTSOH1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTTSN2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTCSN2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTSO2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngCSO2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngCompTTSN2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngCompTCSN2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// InitializeComponent attaches this handler to c1EngCompTTSOH2, the engine #2 compressor
        /// overhaul box.
        /// </summary>
        private void c1EngTTSOH2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTurbTTSN2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTurbTCSN2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngTurbTTSOH2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Clearing the date also counts as an edit; SaveInfo then sends the text of DBNull.Value.
        /// </summary>
        private void c1RegExpires_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// TextChanged fires on every keystroke, and also when the loader sets Text, which
        /// mflgLoading suppresses.
        /// </summary>
        private void txtWeight_TextChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Controls added after the first block of fields: the registration date picker with its
        /// drop-down button, the free-text weight box, and the engine #1 NG and NP boxes. They
        /// follow the same load, dirty and save path as the others.
        /// </summary>
        private C1.Win.C1Input.C1DateEdit c1RegExpires;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label label18;
        private C1.Win.C1Input.C1NumericEdit c1EngNP;
        private System.Windows.Forms.Label label24;
        private C1.Win.C1Input.C1NumericEdit c1EngNG;
        private System.Windows.Forms.Label label36;

        /// <summary>
        /// NG and NP exist only for engine #1; SaveInfo sends them after the date and weight
        /// arguments.
        /// </summary>
        private void c1EngNG_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        private void c1EngNP_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Airframe correction box, loaded from the correction column and saved after HOBBS.
        /// </summary>
        private C1.Win.C1Input.C1NumericEdit c1Correction;
        private System.Windows.Forms.Label label37;

        /// <summary>
        /// Marks the airframe correction value as edited.
        /// </summary>
        private void c1Correction_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }
        /// <summary>
        /// Cross-tube landings and the per-engine correction boxes. They are loaded from
        /// xtube_landings, eng1_correction and eng2_correction, and are the last arguments SaveInfo
        /// sends.
        /// </summary>
        private C1.Win.C1Input.C1NumericEdit c1XTubeLandings;
        private System.Windows.Forms.Label label38;
        private C1.Win.C1Input.C1NumericEdit c1EngCorr1;
        private System.Windows.Forms.Label label39;
        private C1.Win.C1Input.C1NumericEdit c1EngCorr2;
        private System.Windows.Forms.Label label40;

        /// <summary>
        /// Marks the cross-tube landing count as edited.
        /// </summary>
        private void c1XTubeLandings_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Marks the engine #2 correction as edited.
        /// </summary>
        private void c1EngCorr2_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Marks the engine #1 correction as edited.
        /// </summary>
        private void c1EngCorr1_ValueChanged(object sender, System.EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Component cleanup runs only for an explicit Dispose, not from a finalizer.
            if( disposing )
            {
                // components is null unless the designer created a container, so the check avoids
                // a null dereference.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base call disposes the child controls added in InitializeComponent.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.c1ACTT = new C1.Win.C1Input.C1NumericEdit();
            this.lblProp_TSMOHL = new System.Windows.Forms.Label();
            this.c1ACTC = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.c1HOISTTRQ = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.c1ACTRQ = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.c1IIDS = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.c1RINS = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.c1HOBBS = new C1.Win.C1Input.C1NumericEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.c1EngCompTTSOH1 = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.c1EngCompTCSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.c1EngCompTTSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.c1EngCSO1 = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.c1EngTSO1 = new C1.Win.C1Input.C1NumericEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.c1EngTCSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.c1EngTTSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.c1EngGearTTSOH1 = new C1.Win.C1Input.C1NumericEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.c1EngGearTCSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.c1EngGearTTSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.c1EngTurbTTSOH1 = new C1.Win.C1Input.C1NumericEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.c1EngTurbTCSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.c1EngTurbTTSN1 = new C1.Win.C1Input.C1NumericEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.c1EngTurbTTSOH2 = new C1.Win.C1Input.C1NumericEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.c1EngTurbTCSN2 = new C1.Win.C1Input.C1NumericEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.c1EngTurbTTSN2 = new C1.Win.C1Input.C1NumericEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.c1EngCompTTSOH2 = new C1.Win.C1Input.C1NumericEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.c1EngCompTCSN2 = new C1.Win.C1Input.C1NumericEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.c1EngCompTTSN2 = new C1.Win.C1Input.C1NumericEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.c1EngCSO2 = new C1.Win.C1Input.C1NumericEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.c1EngTSO2 = new C1.Win.C1Input.C1NumericEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.c1EngTCSN2 = new C1.Win.C1Input.C1NumericEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.c1EngTTSN2 = new C1.Win.C1Input.C1NumericEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.c1RegExpires = new C1.Win.C1Input.C1DateEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.c1EngNP = new C1.Win.C1Input.C1NumericEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.c1EngNG = new C1.Win.C1Input.C1NumericEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.c1Correction = new C1.Win.C1Input.C1NumericEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.c1XTubeLandings = new C1.Win.C1Input.C1NumericEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.c1EngCorr1 = new C1.Win.C1Input.C1NumericEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.c1EngCorr2 = new C1.Win.C1Input.C1NumericEdit();
            this.label40 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1HOISTTRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTRQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1IIDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RINS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1HOBBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSOH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTCSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCSO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTSO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTCSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTTSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngGearTTSOH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngGearTCSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngGearTTSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSOH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTCSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSOH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTCSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSOH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTCSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCSO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTSO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTCSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTTSN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RegExpires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngNP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngNG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Correction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1XTubeLandings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCorr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCorr2)).BeginInit();
            this.SuspendLayout();
            // 
            // c1ACTT
            //
            this.c1ACTT.EmptyAsNull = true;
            this.c1ACTT.Location = new System.Drawing.Point(3, 35);
            this.c1ACTT.Name = "c1ACTT";
            this.c1ACTT.Size = new System.Drawing.Size(96, 21);
            this.c1ACTT.TabIndex = 0;
            this.c1ACTT.Tag = null;
            this.c1ACTT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ACTT.ValueChanged += new System.EventHandler(this.c1ACTT_ValueChanged);
            // 
            // lblProp_TSMOHL
            // 
            this.lblProp_TSMOHL.Location = new System.Drawing.Point(3, 19);
            this.lblProp_TSMOHL.Name = "lblProp_TSMOHL";
            this.lblProp_TSMOHL.Size = new System.Drawing.Size(88, 16);
            this.lblProp_TSMOHL.TabIndex = 28;
            this.lblProp_TSMOHL.Text = "ACTT";
            // 
            // c1ACTC
            // 
            this.c1ACTC.EmptyAsNull = true;
            this.c1ACTC.Location = new System.Drawing.Point(103, 35);
            this.c1ACTC.Name = "c1ACTC";
            this.c1ACTC.Size = new System.Drawing.Size(96, 21);
            this.c1ACTC.TabIndex = 1;
            this.c1ACTC.Tag = null;
            this.c1ACTC.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ACTC.ValueChanged += new System.EventHandler(this.c1ACTC_ValueChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(103, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "ACTC";
            // 
            // c1HOISTTRQ
            // 
            this.c1HOISTTRQ.EmptyAsNull = true;
            this.c1HOISTTRQ.Location = new System.Drawing.Point(103, 75);
            this.c1HOISTTRQ.Name = "c1HOISTTRQ";
            this.c1HOISTTRQ.Size = new System.Drawing.Size(96, 21);
            this.c1HOISTTRQ.TabIndex = 3;
            this.c1HOISTTRQ.Tag = null;
            this.c1HOISTTRQ.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1HOISTTRQ.ValueChanged += new System.EventHandler(this.c1HOISTTRQ_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(103, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 16);
            this.label2.TabIndex = 34;
            this.label2.Text = "HOIST TRQ EVNT";
            // 
            // c1ACTRQ
            // 
            this.c1ACTRQ.EmptyAsNull = true;
            this.c1ACTRQ.Location = new System.Drawing.Point(3, 75);
            this.c1ACTRQ.Name = "c1ACTRQ";
            this.c1ACTRQ.Size = new System.Drawing.Size(96, 21);
            this.c1ACTRQ.TabIndex = 2;
            this.c1ACTRQ.Tag = null;
            this.c1ACTRQ.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ACTRQ.ValueChanged += new System.EventHandler(this.c1ACTRQ_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 16);
            this.label3.TabIndex = 32;
            this.label3.Text = "A/C TRQ EVNT";
            // 
            // c1IIDS
            // 
            this.c1IIDS.EmptyAsNull = true;
            this.c1IIDS.Location = new System.Drawing.Point(103, 115);
            this.c1IIDS.Name = "c1IIDS";
            this.c1IIDS.Size = new System.Drawing.Size(96, 21);
            this.c1IIDS.TabIndex = 5;
            this.c1IIDS.Tag = null;
            this.c1IIDS.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1IIDS.ValueChanged += new System.EventHandler(this.c1IIDS_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(103, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 38;
            this.label4.Text = "IIDS";
            // 
            // c1RINS
            // 
            this.c1RINS.EmptyAsNull = true;
            this.c1RINS.Location = new System.Drawing.Point(3, 115);
            this.c1RINS.Name = "c1RINS";
            this.c1RINS.Size = new System.Drawing.Size(96, 21);
            this.c1RINS.TabIndex = 4;
            this.c1RINS.Tag = null;
            this.c1RINS.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1RINS.ValueChanged += new System.EventHandler(this.c1RINS_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 36;
            this.label5.Text = "RINS";
            // 
            // c1HOBBS
            // 
            this.c1HOBBS.EmptyAsNull = true;
            this.c1HOBBS.Location = new System.Drawing.Point(3, 155);
            this.c1HOBBS.Name = "c1HOBBS";
            this.c1HOBBS.Size = new System.Drawing.Size(96, 21);
            this.c1HOBBS.TabIndex = 6;
            this.c1HOBBS.Tag = null;
            this.c1HOBBS.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1HOBBS.ValueChanged += new System.EventHandler(this.c1HOBBS_ValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 16);
            this.label6.TabIndex = 40;
            this.label6.Text = "HOBBS";
            // 
            // c1EngCompTTSOH1
            // 
            this.c1EngCompTTSOH1.EmptyAsNull = true;
            this.c1EngCompTTSOH1.Location = new System.Drawing.Point(206, 155);
            this.c1EngCompTTSOH1.Name = "c1EngCompTTSOH1";
            this.c1EngCompTTSOH1.Size = new System.Drawing.Size(96, 21);
            this.c1EngCompTTSOH1.TabIndex = 26;
            this.c1EngCompTTSOH1.Tag = null;
            this.c1EngCompTTSOH1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCompTTSOH1.ValueChanged += new System.EventHandler(this.c1EngCompTTSOH1_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(206, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 54;
            this.label7.Text = "COMP TTS O/H";
            // 
            // c1EngCompTCSN1
            // 
            this.c1EngCompTCSN1.EmptyAsNull = true;
            this.c1EngCompTCSN1.Location = new System.Drawing.Point(306, 115);
            this.c1EngCompTCSN1.Name = "c1EngCompTCSN1";
            this.c1EngCompTCSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngCompTCSN1.TabIndex = 25;
            this.c1EngCompTCSN1.Tag = null;
            this.c1EngCompTCSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCompTCSN1.ValueChanged += new System.EventHandler(this.c1EmgCompTCSN1_ValueChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(306, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 16);
            this.label8.TabIndex = 52;
            this.label8.Text = "COMP TCSN";
            // 
            // c1EngCompTTSN1
            // 
            this.c1EngCompTTSN1.EmptyAsNull = true;
            this.c1EngCompTTSN1.Location = new System.Drawing.Point(206, 115);
            this.c1EngCompTTSN1.Name = "c1EngCompTTSN1";
            this.c1EngCompTTSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngCompTTSN1.TabIndex = 24;
            this.c1EngCompTTSN1.Tag = null;
            this.c1EngCompTTSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCompTTSN1.ValueChanged += new System.EventHandler(this.c1EngCompTTSN1_ValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(206, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 50;
            this.label9.Text = "COMP TTSN";
            // 
            // c1EngCSO1
            // 
            this.c1EngCSO1.EmptyAsNull = true;
            this.c1EngCSO1.Location = new System.Drawing.Point(306, 75);
            this.c1EngCSO1.Name = "c1EngCSO1";
            this.c1EngCSO1.Size = new System.Drawing.Size(96, 21);
            this.c1EngCSO1.TabIndex = 23;
            this.c1EngCSO1.Tag = null;
            this.c1EngCSO1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCSO1.ValueChanged += new System.EventHandler(this.c1EngCSO1_ValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(306, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 16);
            this.label10.TabIndex = 48;
            this.label10.Text = "CSO";
            // 
            // c1EngTSO1
            // 
            this.c1EngTSO1.EmptyAsNull = true;
            this.c1EngTSO1.Location = new System.Drawing.Point(206, 75);
            this.c1EngTSO1.Name = "c1EngTSO1";
            this.c1EngTSO1.Size = new System.Drawing.Size(96, 21);
            this.c1EngTSO1.TabIndex = 22;
            this.c1EngTSO1.Tag = null;
            this.c1EngTSO1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTSO1.ValueChanged += new System.EventHandler(this.c1EngTSO1_ValueChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(206, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 16);
            this.label11.TabIndex = 46;
            this.label11.Text = "TSO";
            // 
            // c1EngTCSN1
            // 
            this.c1EngTCSN1.EmptyAsNull = true;
            this.c1EngTCSN1.Location = new System.Drawing.Point(306, 35);
            this.c1EngTCSN1.Name = "c1EngTCSN1";
            this.c1EngTCSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngTCSN1.TabIndex = 21;
            this.c1EngTCSN1.Tag = null;
            this.c1EngTCSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTCSN1.ValueChanged += new System.EventHandler(this.c1EngTCSN1_ValueChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(306, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 16);
            this.label12.TabIndex = 44;
            this.label12.Text = "TCSN";
            // 
            // c1EngTTSN1
            // 
            this.c1EngTTSN1.EmptyAsNull = true;
            this.c1EngTTSN1.Location = new System.Drawing.Point(206, 35);
            this.c1EngTTSN1.Name = "c1EngTTSN1";
            this.c1EngTTSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngTTSN1.TabIndex = 20;
            this.c1EngTTSN1.Tag = null;
            this.c1EngTTSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTTSN1.ValueChanged += new System.EventHandler(this.c1EngTTSN1_ValueChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(206, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 16);
            this.label13.TabIndex = 42;
            this.label13.Text = "TTSN";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label21.Location = new System.Drawing.Point(3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 16);
            this.label21.TabIndex = 69;
            this.label21.Text = "General";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label22.Location = new System.Drawing.Point(203, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(88, 16);
            this.label22.TabIndex = 70;
            this.label22.Text = "Engine #1";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label23.Location = new System.Drawing.Point(406, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 16);
            this.label23.TabIndex = 71;
            this.label23.Text = "Engine #2";
            // 
            // c1EngGearTTSOH1
            // 
            this.c1EngGearTTSOH1.EmptyAsNull = true;
            this.c1EngGearTTSOH1.Location = new System.Drawing.Point(206, 316);
            this.c1EngGearTTSOH1.Name = "c1EngGearTTSOH1";
            this.c1EngGearTTSOH1.Size = new System.Drawing.Size(96, 21);
            this.c1EngGearTTSOH1.TabIndex = 37;
            this.c1EngGearTTSOH1.Tag = null;
            this.c1EngGearTTSOH1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngGearTTSOH1.ValueChanged += new System.EventHandler(this.c1EngGearTTSOH1_ValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(206, 300);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 16);
            this.label15.TabIndex = 87;
            this.label15.Text = "GEARBOX TTS O/H";
            // 
            // c1EngGearTCSN1
            // 
            this.c1EngGearTCSN1.EmptyAsNull = true;
            this.c1EngGearTCSN1.Location = new System.Drawing.Point(306, 276);
            this.c1EngGearTCSN1.Name = "c1EngGearTCSN1";
            this.c1EngGearTCSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngGearTCSN1.TabIndex = 36;
            this.c1EngGearTCSN1.Tag = null;
            this.c1EngGearTCSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngGearTCSN1.ValueChanged += new System.EventHandler(this.c1EngGearTCSN1_ValueChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(306, 260);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 16);
            this.label16.TabIndex = 85;
            this.label16.Text = "GEARBOX TCSN";
            // 
            // c1EngGearTTSN1
            // 
            this.c1EngGearTTSN1.EmptyAsNull = true;
            this.c1EngGearTTSN1.Location = new System.Drawing.Point(206, 276);
            this.c1EngGearTTSN1.Name = "c1EngGearTTSN1";
            this.c1EngGearTTSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngGearTTSN1.TabIndex = 35;
            this.c1EngGearTTSN1.Tag = null;
            this.c1EngGearTTSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngGearTTSN1.ValueChanged += new System.EventHandler(this.c1EngGearTTSN1_ValueChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(206, 260);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.TabIndex = 83;
            this.label17.Text = "GEARBOX TTSN";
            // 
            // c1EngTurbTTSOH1
            // 
            this.c1EngTurbTTSOH1.EmptyAsNull = true;
            this.c1EngTurbTTSOH1.Location = new System.Drawing.Point(206, 236);
            this.c1EngTurbTTSOH1.Name = "c1EngTurbTTSOH1";
            this.c1EngTurbTTSOH1.Size = new System.Drawing.Size(96, 21);
            this.c1EngTurbTTSOH1.TabIndex = 30;
            this.c1EngTurbTTSOH1.Tag = null;
            this.c1EngTurbTTSOH1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTurbTTSOH1.ValueChanged += new System.EventHandler(this.c1EngTurbTTSOH1_ValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(206, 220);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 16);
            this.label19.TabIndex = 79;
            this.label19.Text = "TURB TTS O/H";
            // 
            // c1EngTurbTCSN1
            // 
            this.c1EngTurbTCSN1.EmptyAsNull = true;
            this.c1EngTurbTCSN1.Location = new System.Drawing.Point(306, 196);
            this.c1EngTurbTCSN1.Name = "c1EngTurbTCSN1";
            this.c1EngTurbTCSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngTurbTCSN1.TabIndex = 29;
            this.c1EngTurbTCSN1.Tag = null;
            this.c1EngTurbTCSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTurbTCSN1.ValueChanged += new System.EventHandler(this.c1EngTurbTCSN1_ValueChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(306, 180);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 16);
            this.label20.TabIndex = 77;
            this.label20.Text = "TURB TCSN";
            // 
            // c1EngTurbTTSN1
            // 
            this.c1EngTurbTTSN1.EmptyAsNull = true;
            this.c1EngTurbTTSN1.Location = new System.Drawing.Point(206, 196);
            this.c1EngTurbTTSN1.Name = "c1EngTurbTTSN1";
            this.c1EngTurbTTSN1.Size = new System.Drawing.Size(96, 21);
            this.c1EngTurbTTSN1.TabIndex = 28;
            this.c1EngTurbTTSN1.Tag = null;
            this.c1EngTurbTTSN1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTurbTTSN1.ValueChanged += new System.EventHandler(this.c1EngTurbTTSN1_ValueChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(206, 180);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 16);
            this.label25.TabIndex = 75;
            this.label25.Text = "TURB TTSN";
            // 
            // c1EngTurbTTSOH2
            // 
            this.c1EngTurbTTSOH2.EmptyAsNull = true;
            this.c1EngTurbTTSOH2.Location = new System.Drawing.Point(409, 236);
            this.c1EngTurbTTSOH2.Name = "c1EngTurbTTSOH2";
            this.c1EngTurbTTSOH2.Size = new System.Drawing.Size(96, 21);
            this.c1EngTurbTTSOH2.TabIndex = 60;
            this.c1EngTurbTTSOH2.Tag = null;
            this.c1EngTurbTTSOH2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTurbTTSOH2.ValueChanged += new System.EventHandler(this.c1EngTurbTTSOH2_ValueChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(409, 220);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(96, 16);
            this.label26.TabIndex = 107;
            this.label26.Text = "TURB TTS O/H";
            // 
            // c1EngTurbTCSN2
            // 
            this.c1EngTurbTCSN2.EmptyAsNull = true;
            this.c1EngTurbTCSN2.Location = new System.Drawing.Point(509, 196);
            this.c1EngTurbTCSN2.Name = "c1EngTurbTCSN2";
            this.c1EngTurbTCSN2.Size = new System.Drawing.Size(96, 21);
            this.c1EngTurbTCSN2.TabIndex = 59;
            this.c1EngTurbTCSN2.Tag = null;
            this.c1EngTurbTCSN2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTurbTCSN2.ValueChanged += new System.EventHandler(this.c1EngTurbTCSN2_ValueChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(509, 180);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 16);
            this.label27.TabIndex = 105;
            this.label27.Text = "TURB TCSN";
            // 
            // c1EngTurbTTSN2
            // 
            this.c1EngTurbTTSN2.EmptyAsNull = true;
            this.c1EngTurbTTSN2.Location = new System.Drawing.Point(409, 196);
            this.c1EngTurbTTSN2.Name = "c1EngTurbTTSN2";
            this.c1EngTurbTTSN2.Size = new System.Drawing.Size(96, 21);
            this.c1EngTurbTTSN2.TabIndex = 58;
            this.c1EngTurbTTSN2.Tag = null;
            this.c1EngTurbTTSN2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTurbTTSN2.ValueChanged += new System.EventHandler(this.c1EngTurbTTSN2_ValueChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(409, 180);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(88, 16);
            this.label28.TabIndex = 103;
            this.label28.Text = "TURB TTSN";
            // 
            // c1EngCompTTSOH2
            // 
            this.c1EngCompTTSOH2.EmptyAsNull = true;
            this.c1EngCompTTSOH2.Location = new System.Drawing.Point(409, 155);
            this.c1EngCompTTSOH2.Name = "c1EngCompTTSOH2";
            this.c1EngCompTTSOH2.Size = new System.Drawing.Size(96, 21);
            this.c1EngCompTTSOH2.TabIndex = 56;
            this.c1EngCompTTSOH2.Tag = null;
            this.c1EngCompTTSOH2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCompTTSOH2.ValueChanged += new System.EventHandler(this.c1EngTTSOH2_ValueChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(409, 139);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(88, 16);
            this.label29.TabIndex = 101;
            this.label29.Text = "COMP TTS O/H";
            // 
            // c1EngCompTCSN2
            // 
            this.c1EngCompTCSN2.EmptyAsNull = true;
            this.c1EngCompTCSN2.Location = new System.Drawing.Point(509, 115);
            this.c1EngCompTCSN2.Name = "c1EngCompTCSN2";
            this.c1EngCompTCSN2.Size = new System.Drawing.Size(96, 21);
            this.c1EngCompTCSN2.TabIndex = 55;
            this.c1EngCompTCSN2.Tag = null;
            this.c1EngCompTCSN2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCompTCSN2.ValueChanged += new System.EventHandler(this.c1EngCompTCSN2_ValueChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(509, 99);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 16);
            this.label30.TabIndex = 99;
            this.label30.Text = "COMP TCSN";
            // 
            // c1EngCompTTSN2
            // 
            this.c1EngCompTTSN2.EmptyAsNull = true;
            this.c1EngCompTTSN2.Location = new System.Drawing.Point(409, 115);
            this.c1EngCompTTSN2.Name = "c1EngCompTTSN2";
            this.c1EngCompTTSN2.Size = new System.Drawing.Size(96, 21);
            this.c1EngCompTTSN2.TabIndex = 54;
            this.c1EngCompTTSN2.Tag = null;
            this.c1EngCompTTSN2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCompTTSN2.ValueChanged += new System.EventHandler(this.c1EngCompTTSN2_ValueChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(409, 99);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 16);
            this.label31.TabIndex = 97;
            this.label31.Text = "COMP TTSN";
            // 
            // c1EngCSO2
            // 
            this.c1EngCSO2.EmptyAsNull = true;
            this.c1EngCSO2.Location = new System.Drawing.Point(509, 75);
            this.c1EngCSO2.Name = "c1EngCSO2";
            this.c1EngCSO2.Size = new System.Drawing.Size(96, 21);
            this.c1EngCSO2.TabIndex = 53;
            this.c1EngCSO2.Tag = null;
            this.c1EngCSO2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCSO2.ValueChanged += new System.EventHandler(this.c1EngCSO2_ValueChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(509, 59);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 16);
            this.label32.TabIndex = 95;
            this.label32.Text = "CSO";
            // 
            // c1EngTSO2
            // 
            this.c1EngTSO2.EmptyAsNull = true;
            this.c1EngTSO2.Location = new System.Drawing.Point(409, 75);
            this.c1EngTSO2.Name = "c1EngTSO2";
            this.c1EngTSO2.Size = new System.Drawing.Size(96, 21);
            this.c1EngTSO2.TabIndex = 52;
            this.c1EngTSO2.Tag = null;
            this.c1EngTSO2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTSO2.ValueChanged += new System.EventHandler(this.c1EngTSO2_ValueChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(409, 59);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 16);
            this.label33.TabIndex = 93;
            this.label33.Text = "TSO";
            // 
            // c1EngTCSN2
            // 
            this.c1EngTCSN2.EmptyAsNull = true;
            this.c1EngTCSN2.Location = new System.Drawing.Point(509, 35);
            this.c1EngTCSN2.Name = "c1EngTCSN2";
            this.c1EngTCSN2.Size = new System.Drawing.Size(96, 21);
            this.c1EngTCSN2.TabIndex = 51;
            this.c1EngTCSN2.Tag = null;
            this.c1EngTCSN2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTCSN2.ValueChanged += new System.EventHandler(this.c1EngTCSN2_ValueChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(509, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 16);
            this.label34.TabIndex = 91;
            this.label34.Text = "TCSN";
            // 
            // c1EngTTSN2
            // 
            this.c1EngTTSN2.EmptyAsNull = true;
            this.c1EngTTSN2.Location = new System.Drawing.Point(409, 35);
            this.c1EngTTSN2.Name = "c1EngTTSN2";
            this.c1EngTTSN2.Size = new System.Drawing.Size(96, 21);
            this.c1EngTTSN2.TabIndex = 50;
            this.c1EngTTSN2.Tag = null;
            this.c1EngTTSN2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngTTSN2.ValueChanged += new System.EventHandler(this.c1EngTTSN2_ValueChanged);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(409, 19);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 16);
            this.label35.TabIndex = 89;
            this.label35.Text = "TTSN";
            // 
            // c1RegExpires
            // 
            this.c1RegExpires.Calendar.DayNameLength = 1;
            this.c1RegExpires.EmptyAsNull = true;
            this.c1RegExpires.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1RegExpires.Location = new System.Drawing.Point(3, 236);
            this.c1RegExpires.Name = "c1RegExpires";
            this.c1RegExpires.Size = new System.Drawing.Size(96, 21);
            this.c1RegExpires.TabIndex = 9;
            this.c1RegExpires.Tag = null;
            this.c1RegExpires.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1RegExpires.ValueChanged += new System.EventHandler(this.c1RegExpires_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(3, 220);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 109;
            this.label14.Text = "REG. EXPIRES";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(103, 236);
            this.txtWeight.MaxLength = 50;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(96, 21);
            this.txtWeight.TabIndex = 10;
            this.txtWeight.TextChanged += new System.EventHandler(this.txtWeight_TextChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(103, 220);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 16);
            this.label18.TabIndex = 111;
            this.label18.Text = "GROSS WEIGHT";
            // 
            // c1EngNP
            // 
            this.c1EngNP.EmptyAsNull = true;
            this.c1EngNP.Location = new System.Drawing.Point(306, 356);
            this.c1EngNP.Name = "c1EngNP";
            this.c1EngNP.Size = new System.Drawing.Size(96, 21);
            this.c1EngNP.TabIndex = 39;
            this.c1EngNP.Tag = null;
            this.c1EngNP.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngNP.ValueChanged += new System.EventHandler(this.c1EngNP_ValueChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(306, 340);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 16);
            this.label24.TabIndex = 115;
            this.label24.Text = "NP";
            // 
            // c1EngNG
            // 
            this.c1EngNG.EmptyAsNull = true;
            this.c1EngNG.Location = new System.Drawing.Point(206, 356);
            this.c1EngNG.Name = "c1EngNG";
            this.c1EngNG.Size = new System.Drawing.Size(96, 21);
            this.c1EngNG.TabIndex = 38;
            this.c1EngNG.Tag = null;
            this.c1EngNG.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngNG.ValueChanged += new System.EventHandler(this.c1EngNG_ValueChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(206, 340);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(88, 16);
            this.label36.TabIndex = 114;
            this.label36.Text = "NG";
            // 
            // c1Correction
            // 
            this.c1Correction.EmptyAsNull = true;
            this.c1Correction.Location = new System.Drawing.Point(103, 155);
            this.c1Correction.Name = "c1Correction";
            this.c1Correction.Size = new System.Drawing.Size(96, 21);
            this.c1Correction.TabIndex = 7;
            this.c1Correction.Tag = null;
            this.c1Correction.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Correction.ValueChanged += new System.EventHandler(this.c1Correction_ValueChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(103, 139);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(88, 16);
            this.label37.TabIndex = 117;
            this.label37.Text = "CORRECTION";
            // 
            // c1XTubeLandings
            // 
            this.c1XTubeLandings.EmptyAsNull = true;
            this.c1XTubeLandings.Location = new System.Drawing.Point(3, 196);
            this.c1XTubeLandings.Name = "c1XTubeLandings";
            this.c1XTubeLandings.Size = new System.Drawing.Size(96, 21);
            this.c1XTubeLandings.TabIndex = 8;
            this.c1XTubeLandings.Tag = null;
            this.c1XTubeLandings.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1XTubeLandings.ValueChanged += new System.EventHandler(this.c1XTubeLandings_ValueChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(3, 180);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(88, 16);
            this.label38.TabIndex = 119;
            this.label38.Text = "XTUBE LNDGS";
            // 
            // c1EngCorr1
            // 
            this.c1EngCorr1.EmptyAsNull = true;
            this.c1EngCorr1.Location = new System.Drawing.Point(306, 155);
            this.c1EngCorr1.Name = "c1EngCorr1";
            this.c1EngCorr1.Size = new System.Drawing.Size(96, 21);
            this.c1EngCorr1.TabIndex = 27;
            this.c1EngCorr1.Tag = null;
            this.c1EngCorr1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCorr1.ValueChanged += new System.EventHandler(this.c1EngCorr1_ValueChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(306, 139);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(88, 16);
            this.label39.TabIndex = 121;
            this.label39.Text = "CORRECTION";
            // 
            // c1EngCorr2
            // 
            this.c1EngCorr2.EmptyAsNull = true;
            this.c1EngCorr2.Location = new System.Drawing.Point(509, 155);
            this.c1EngCorr2.Name = "c1EngCorr2";
            this.c1EngCorr2.Size = new System.Drawing.Size(96, 21);
            this.c1EngCorr2.TabIndex = 57;
            this.c1EngCorr2.Tag = null;
            this.c1EngCorr2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1EngCorr2.ValueChanged += new System.EventHandler(this.c1EngCorr2_ValueChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(509, 139);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 16);
            this.label40.TabIndex = 123;
            this.label40.Text = "CORRECTION";
            // 
            // Maint_Helicopter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1EngCorr2);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.c1EngCorr1);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.c1XTubeLandings);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.c1Correction);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.c1EngNP);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.c1EngNG);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.c1RegExpires);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.c1EngTurbTTSOH2);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.c1EngTurbTCSN2);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.c1EngTurbTTSN2);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.c1EngCompTTSOH2);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.c1EngCompTCSN2);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.c1EngCompTTSN2);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.c1EngCSO2);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.c1EngTSO2);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.c1EngTCSN2);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.c1EngTTSN2);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.c1EngGearTTSOH1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.c1EngGearTCSN1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.c1EngGearTTSN1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.c1EngTurbTTSOH1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.c1EngTurbTCSN1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.c1EngTurbTTSN1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.c1EngCompTTSOH1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.c1EngCompTCSN1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.c1EngCompTTSN1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.c1EngCSO1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.c1EngTSO1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.c1EngTCSN1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.c1EngTTSN1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.c1HOBBS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.c1IIDS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.c1RINS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.c1HOISTTRQ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1ACTRQ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.c1ACTC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.c1ACTT);
            this.Controls.Add(this.lblProp_TSMOHL);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Name = "Maint_Helicopter";
            this.Size = new System.Drawing.Size(608, 384);
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1HOISTTRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ACTRQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1IIDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RINS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1HOBBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSOH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTCSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCSO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTSO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTCSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTTSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngGearTTSOH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngGearTCSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngGearTTSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSOH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTCSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSOH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTCSN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTurbTTSN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSOH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTCSN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCompTTSN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCSO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTSO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTCSN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngTTSN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RegExpires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngNP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngNG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Correction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1XTubeLandings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCorr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EngCorr2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
