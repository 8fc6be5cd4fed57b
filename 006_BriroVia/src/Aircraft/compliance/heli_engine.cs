/*
 * Shows and edits one engine compliance record for an aircraft inside a host form, and uses
 * EBisLib's Engine_Heli calls for every load, add, save and delete. The host calls Initialize_Vars
 * first, then SetAircraft, then LoadInfo or AddNewRecord. ActualLoadInfoToScreen copies the first
 * row of each returned DataTable onto the controls, and it raises mflgLoading while it does so,
 * which keeps the change handlers from marking the record dirty or saving it. Edits pass through
 * SetIsDirty, which sets isDirty and raises EditedRecord, and pending edits are saved before
 * another record or aircraft replaces them. The read-only computed boxes come only from a returned
 * row, so they change only on a load or on a save that reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EBisLib;

namespace BriroVia.Aircraft.compliance
{
    public partial class heli_engine : UserControl
    {
        // Events 
        // ------------------------------------------------------------------------------------------------
        //             Event             |   When It Happens
        // ------------------------------------------------------------------------------------------------
        //     EditedRecord              -  The record was changed (dirty) or saved
        //     FinishedLoadingRecord     -  The record was finished loading
        //     UpdatedGotoList           -  The Goto List has changed
        //     FinishedSavingRecord      -  The record was finished saving
        // ------------------------------------------------------------------------------------------------
        public event MadeChange EditedRecord;           // Record has been edited
        public event MadeChange FinishedLoadingRecord;  // Record has been loaded
        public event MadeChange UpdatedGotoList;        // GotoList has changed.  The Goto List has been updated to reflect a change in its items.
        /// <summary>
        /// Raised after SaveInfo has written a record, and after a delete, before the returned
        /// table is loaded.
        /// </summary>
        public event MadeChange FinishedSavingRecord;

        /// <summary>
        /// Passed to every add, save and delete call so the library can attribute the change.
        /// </summary>
        private long userID = 0;            // From the UserName database
        /// <summary>
        /// Id of the record on screen. Zero means nothing is loaded, and SaveInfo, DeleteRecord and
        /// the pre-load saves then do nothing.
        /// </summary>
        private int loadedID = 0;
        /// <summary>
        /// Aircraft set by SetAircraft. It scopes navigation and GotoName lookups in LoadInfo, and
        /// AddNewRecord refuses to run while it is zero.
        /// </summary>
        private long loadedACID = 0;
        /// <summary>
        /// True only while ActualLoadInfoToScreen fills the controls. SetIsDirty and SaveInfo both
        /// check it, so loading values does not count as an edit and the combo handlers cannot
        /// start a save in the middle of a load.
        /// </summary>
        private bool mflgLoading = false;
        private bool isDirty = false;       // Are there unsaved changes on the screen?
        /// <summary>
        /// When true, every load ends with the whole control disabled, so the record can be viewed
        /// but not edited.
        /// </summary>
        private bool bUseCannotEditScreen = false;
        /// <summary>
        /// Name as last loaded. SaveInfo compares it with the name box to decide whether the goto
        /// list changed. Only a load updates it, so every save without a reload after a rename
        /// raises UpdatedGotoList again.
        /// </summary>
        private string loadedName = "";
        private string loadedRegNum = "";
        private string dbString = "";

        public heli_engine()
        {
            InitializeComponent();

            // FireOnAnyChange makes each numeric and date edit raise ValueChanged on every change
            // rather than only when the value is committed. The warning label and EditedRecord
            // therefore react while the user types.
            c1EngCyclesatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1EngTTatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1CalendarLimit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1CalendarTimeLimit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1CycleLimitofPart.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1CyclesatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1DateInstalled.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1TimeatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1TimeLimit.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1ACTTatInstall.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            // The notes box's TextChanged handler is attached here rather than in the designer
            // layout. Notes count as a non-calculation change, so they do not show the
            // recalculation warning.
            txtNotes.TextChanged += new EventHandler(txtNotes_TextChanged);
        }

        /// <summary>
        /// Must be called before any load, add, save or delete, because every library call takes
        /// dbString and userID from here.
        /// </summary>
        public void Initialize_Vars(string ConnectionString, long UserID, bool UseCannotEditScreen)
        {
            dbString = ConnectionString;
            userID = UserID;
            bUseCannotEditScreen = UseCannotEditScreen;
        }
        public void SetAircraft(string RegNumber, long ACID)
        {
            // Saves unsaved edits to the current record before the aircraft changes, so they are
            // stored under the record they belong to.
            if (loadedID != 0 && isDirty)
            {
                SaveInfo(false);
            }
            // Clearing loadedID means a later LoadInfo will not save again, and nothing is saved
            // until a new record is loaded.
            loadedID = 0;
            loadedACID = ACID;
            loadedRegNum = RegNumber;
        }
        /// <summary>
        /// Loads a record, saving any unsaved edits on the current one first. With Navigate set,
        /// the search starts from the record on screen and moves in NavigateDirection. Otherwise
        /// LoadID is used directly.
        /// </summary>
        public void LoadInfo(int LoadID, string GotoName, bool Navigate, int NavigateDirection)
        {
            // 2007-02-26: This function loads the info for the record specified by LoadID

            // 2007-02-20
            if (loadedID != 0 && isDirty)
            {
                SaveInfo(false);
            }
            
            // The aircraft id is passed only for navigation or a name lookup and is zero
            // otherwise. For example, with Navigate true, loadedID 42 and loadedACID 7, the call
            // becomes LoadRecord(db, 42, GotoName, 7, NavigateDirection). With Navigate false,
            // GotoName empty and LoadID 15, it becomes LoadRecord(db, 15, "", 0,
            // NavigateDirection).
            long ID = (Navigate || GotoName != "" ? loadedACID : 0);
            int BeginID = (Navigate ? loadedID : LoadID);

            DataTable dt = EBisLib.Records.Customers.Compliance.Engine_Heli.LoadRecord(dbString,
                                BeginID,
                                GotoName,
                                ID,
                                NavigateDirection);

            // No matching row: the screen is blanked and disabled instead of keeping the old
            // record's values.
            if (dt.Rows.Count == 0)
            {
                this.Enabled = false;
                ClearAllVars();
                return;
            }
             ActualLoadInfoToScreen(dt);
        }
        
        /// <summary>
        /// Empties every field and resets the type and engine lists to SL and #1. loadedID is
        /// zeroed first so that the engine-number handler's SaveInfo call finds no record and
        /// writes nothing.
        /// </summary>
        private void ClearAllVars()
        {
            loadedID = 0;

            txt_Name.Text = "";
            txt_PartNumber.Text = "";
            txt_Serial.Text = "";
            txt_Chapter.Text = "";

            c1TimeLimit.Value = DBNull.Value;
            c1TimeatInstall.Value = DBNull.Value;
            c1EngTTatInstall.Value = DBNull.Value;

            txtC_TimeOnPart.Text = "";
            txtC_CurrentEngTT.Text = "";
            txtC_CurrentEngTC.Text = "";
            txtC_DueatEngTT.Text = "";
            txtC_DueatEngTC.Text = "";
            txtC_DueDate.Text = "";
            txtC_EngTTRemain.Text = "";
            txtEngTCRemain.Text = "";
            txtC_CalendarRemaining.Text = "";

            chkInactive.Checked = false;

            cmbType.Text = "SL";
            cmbEngineNum.Text = "#1";

            c1DateInstalled.Value = DBNull.Value;
            c1CalendarLimit.Value = DBNull.Value;
            c1CalendarTimeLimit.Value = DBNull.Value;
            c1ACTTatInstall.Value = DBNull.Value;
            c1CycleLimitofPart.Value = DBNull.Value;
            c1CyclesatInstall.Value = DBNull.Value;
            c1EngCyclesatInstall.Value = DBNull.Value;

            txtC_CyclesOnPart.Text = "";

            txtNotes.Text = "";

            // mflgLoading is not raised here, so the resets above run the dirty handlers and can
            // raise EditedRecord. This final line marks the blank screen as clean again.
            isDirty = false;
        }
        /// <summary>
        /// Copies the first row of dt onto the controls, computed values included, then marks the
        /// screen clean and raises FinishedLoadingRecord. Add, delete and save-with-reload pass
        /// their tables here without checking them, which is why an empty table is handled again
        /// below.
        /// </summary>
        private void ActualLoadInfoToScreen(DataTable dt)
        {
            this.Enabled = true;

            mflgLoading = true;

            if (dt.Rows.Count == 0)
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
            loadedName = txt_Name.Text;
            txt_PartNumber.Text = dr["part_number"].ToString();
            txt_Serial.Text = dr["serial"].ToString();
            txt_Chapter.Text = dr["chapter_ref"].ToString();

            c1TimeLimit.Value = dr["time_limit"];
            c1TimeatInstall.Value = dr["time_at_install"];
            c1EngTTatInstall.Value = dr["engtt_at_install"];

            // A null computed column shows "(n/a)". The due date is shown as a short date, and the
            // two remaining values are shown with two decimals and separators, so a stored 1234.5
            // appears as 1,234.50.
            txtC_TimeOnPart.Text = (dr["c_time_on_part"] == DBNull.Value ? "(n/a)" : dr["c_time_on_part"].ToString());
            txtC_CurrentEngTT.Text = (dr["c_current_engtt"] == DBNull.Value ? "(n/a)" : dr["c_current_engtt"].ToString());
            txtC_CurrentEngTC.Text = (dr["c_current_engtc"] == DBNull.Value ? "(n/a)" : dr["c_current_engtc"].ToString());
            txtC_DueatEngTT.Text = (dr["c_due_engtt"] == DBNull.Value ? "(n/a)" : dr["c_due_engtt"].ToString());
            txtC_DueatEngTC.Text = (dr["c_due_engtc"] == DBNull.Value ? "(n/a)" : dr["c_due_engtc"].ToString());
            txtC_DueDate.Text = (dr["c_due_date"] == DBNull.Value ? "(n/a)" : Convert.ToDateTime(dr["c_due_date"].ToString()).ToShortDateString());
            txtC_EngTTRemain.Text = (dr["c_engtt_remain"] == DBNull.Value ? "(n/a)" : Convert.ToDouble(dr["c_engtt_remain"].ToString()).ToString("n2"));
            txtEngTCRemain.Text = (dr["c_engtc_remain"] == DBNull.Value ? "(n/a)" : Convert.ToDouble(dr["c_engtc_remain"].ToString()).ToString("n2"));

            chkInactive.Checked = Convert.ToBoolean(dr["inactive"]);

            // The stored integer maps to the type list as 1 = OH and 2 = OC. Any other value,
            // including 0 or an unexpected number, shows SL.
            if (Convert.ToInt32(dr["type"]) == 1)
            {
                cmbType.Text = "OH";
            }
            else if (Convert.ToInt32(dr["type"]) == 2)
            {
                cmbType.Text = "OC";
            }
            else
            {
                cmbType.Text = "SL";
            }

            // Only a stored 2 selects #2, and every other value falls back to #1.
            if (Convert.ToInt32(dr["engine_num"]) == 2)
            {
                cmbEngineNum.Text = "#2";
            }
            else
            {
                cmbEngineNum.Text = "#1";
            }

            // Meter codes 1 to 5 map to the list entries in their designer order after the
            // default. Any other code shows the default Eng TTSN/TCSN entry, and that text must
            // match the designer items exactly.
            if (Convert.ToInt32(dr["meter"]) == 1)
            {
                cmbMeter.Text = "Eng Comp TTSN/TCSN";
            }
            else if (Convert.ToInt32(dr["meter"]) == 2)
            {
                cmbMeter.Text = "Eng Turb TTSN/TCSN";
            }
            else if (Convert.ToInt32(dr["meter"]) == 3)
            {
                cmbMeter.Text = "Gearbox TTSN/TCSN";
            }
            else if (Convert.ToInt32(dr["meter"]) == 4)
            {
                cmbMeter.Text = "Eng NG";
            }
            else if (Convert.ToInt32(dr["meter"]) == 5)
            {
                cmbMeter.Text = "Eng NP";
            }
            else
            {
                cmbMeter.Text = "Default (Eng TTSN/TCSN)";
            }

            // Must run after the meter is chosen, because the labels and the enabled time edits
            // depend on the meter text.
            SetProperLabels();

            // The days flag is set before the calendar values so the Months/Days captions match
            // the loaded numbers.
            chkDays.Checked = Convert.ToBoolean(dr["is_days"]);

            SetIfDays();

            c1DateInstalled.Value = (dr["date_install"] == DBNull.Value ? DBNull.Value : dr["date_install"]);
            c1CalendarLimit.Value = dr["calendar_limit_months"];
            c1CalendarTimeLimit.Value = dr["calendar_time_on_part"];
            c1ACTTatInstall.Value = dr["actt_at_install"];
            c1CycleLimitofPart.Value = dr["cycles_limit_part"];
            c1CyclesatInstall.Value = dr["cycles_at_install"];
            c1EngCyclesatInstall.Value = dr["cycles_eng_at_install"];

            txtC_CyclesOnPart.Text = (dr["c_cycles_on_part"] == DBNull.Value ? "(n/a)" : dr["c_cycles_on_part"].ToString());

            if (dr["c_due_date"] != DBNull.Value)
            {
                // Gives a whole-day count between the computed due date and the current time,
                // using CalvaTia's DateDiff, and formats it with no decimals plus " days". The
                // value is computed at load time, so it goes stale until the next load.
                txtC_CalendarRemaining.Text = CalvaTia.Date.DateDifference.DateDiff("d", DateTime.Parse(dr["c_due_date"].ToString()), DateTime.Now).ToString("n0") + " days";
            }
            else
            {
                txtC_CalendarRemaining.Text = "(n/a)";
            }

            txtNotes.Text = dr["notes"].ToString();

            SetActiveFields();

            // A fresh load carries freshly computed values, so the recalculation warning is
            // hidden.
            lblChanges.Visible = false;

            // Loading ends here, so the focus change and Enabled change below, and any handler
            // they cause, count as user activity again.
            mflgLoading = false;

            isDirty = false;

            if (txt_Name.Text == "")
            {
                txt_Name.Focus();
            }


            // Applied last so it overrides the Enabled = true set at the start of the load.
            if (bUseCannotEditScreen)
            {
                this.Enabled = false;
            }

            // Send the event that the record is finished loading
            if (FinishedLoadingRecord != null)
            {
                FinishedLoadingRecord();
            }
        }
        /// <summary>
        /// Renames the install, current, due and remaining labels to match the unit the selected
        /// meter tracks. It also disables the engine-number list for the gearbox, NG and NP meters,
        /// and disables the three time edits for NG and NP.
        /// </summary>
        private void SetProperLabels()
        {
            // 2007-09-21: Change some of the labels on the compliance items to match what the users are used to.
            if (cmbMeter.Text == "Eng Comp TTSN/TCSN")
            {
                lblEngTTatInstall.Text = "Comp TT at Install";
                lblEngCycAtInstall.Text = "Comp Cycles at Install";
                lblCurrentTT.Text = "Current Comp TT";
                lblCurrentTC.Text = "Current Comp TC";
                lblDueEngTT.Text = "Due at Comp TT";
                lblDueEngTC.Text = "Due at Comp TC";
                lblEngTTRemain.Text = "Comp TT Remaining";
                lblEngTCRemain.Text = "Comp TC Remaining";
            }
            else if (cmbMeter.Text == "Eng Turb TTSN/TCSN")
            {
                lblEngTTatInstall.Text = "Turb TT at Install";
                lblEngCycAtInstall.Text = "Turb Cycles at Install";
                lblCurrentTT.Text = "Current Turb TT";
                lblCurrentTC.Text = "Current Turb TC";
                lblDueEngTT.Text = "Due at Turb TT";
                lblDueEngTC.Text = "Due at Turb TC";
                lblEngTTRemain.Text = "Turb TT Remaining";
                lblEngTCRemain.Text = "Turb TC Remaining";
            }
            else if (cmbMeter.Text == "Gearbox TTSN/TCSN")
            {
                lblEngTTatInstall.Text = "Grbx TT at Install";
                lblEngCycAtInstall.Text = "Grbx Cycles at Install";
                lblCurrentTT.Text = "Current Grbx TT";
                lblCurrentTC.Text = "Current Grbx TC";
                lblDueEngTT.Text = "Due at Grbx TT";
                lblDueEngTC.Text = "Due at Grbx TC";
                lblEngTTRemain.Text = "Grbx TT Remaining";
                lblEngTCRemain.Text = "Grbx TC Remaining";
            }
            else if (cmbMeter.Text == "Eng NG")
            {
                lblEngTTatInstall.Text = "Eng TT at Install";
                lblEngCycAtInstall.Text = "Eng NG at Install";
                lblCurrentTT.Text = "Current Eng TT";
                lblCurrentTC.Text = "Current Eng NG";
                lblDueEngTT.Text = "Due at Eng TT";
                lblDueEngTC.Text = "Due at Eng NG";
                lblEngTTRemain.Text = "Eng TT Remaining";
                lblEngTCRemain.Text = "Eng NG Remaining";
            }
            else if (cmbMeter.Text == "Eng NP")
            {
                lblEngTTatInstall.Text = "Eng TT at Install";
                lblEngCycAtInstall.Text = "Eng NP at Install";
                lblCurrentTT.Text = "Current Eng TT";
                lblCurrentTC.Text = "Current Eng NP";
                lblDueEngTT.Text = "Due at Eng TT";
                lblDueEngTC.Text = "Due at Eng NP";
                lblEngTTRemain.Text = "Eng TT Remaining";
                lblEngTCRemain.Text = "Eng NP Remaining";  
            }
            else
            {
                lblEngTTatInstall.Text = "Eng TT at Install";
                lblEngCycAtInstall.Text = "Eng Cycles at Install";
                lblCurrentTT.Text = "Current Eng TT";
                lblCurrentTC.Text = "Current Eng TC";
                lblDueEngTT.Text = "Due at Eng TT";
                lblDueEngTC.Text = "Due at Eng TC";
                lblEngTTRemain.Text = "Eng TT Remaining";
                lblEngTCRemain.Text = "Eng TC Remaining";
            }

            if (cmbMeter.Text == "Gearbox TTSN/TCSN" || cmbMeter.Text == "Eng NG" || cmbMeter.Text == "Eng NP")
            {
                //Gearbox
                cmbEngineNum.Enabled = false;
            }
            else
            {
                //Show #1 and #2
                cmbEngineNum.Enabled = true;
            }

            // 2007-09-25: For time data
            bool bBool = true;
            // NG and NP meters track no hours, so the time limit and both time-at-install edits
            // are locked. Values already in them remain and are still sent on save.
            if (cmbMeter.Text == "Eng NG" || cmbMeter.Text == "Eng NP")
            {
                bBool = false;
            }
            c1TimeLimit.Enabled = bBool;
            c1TimeatInstall.Enabled = bBool;
            c1EngTTatInstall.Enabled = bBool;            
        }
        /// <summary>
        /// Asks for confirmation, with No as the default button, then deletes the loaded record. It
        /// raises the list and save events and loads whatever row the library returns. An empty
        /// result clears and disables the screen.
        /// </summary>
        public void DeleteRecord()
        {
            // This will delete the current record

            if (loadedID != 0)
            {
                // 2006-09-03: Check again
                if (MessageBox.Show("Are you sure you want to remove this engine compliance record?\r\n\r\nThis cannot be undone.  Continue?", "Delete engine compliance record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dt = EBisLib.Records.Customers.Compliance.Engine_Heli.DeleteRecord(dbString, loadedID, userID, true);

                    if (UpdatedGotoList != null)
                    {
                        UpdatedGotoList();
                    }
                    if (FinishedSavingRecord != null)
                    {
                        FinishedSavingRecord();
                    }

                    ActualLoadInfoToScreen(dt);
                }
            }
        }
        /// <summary>
        /// Creates a record for the current aircraft with the library's defaults, after saving any
        /// pending edits, then shows it. Nothing happens until SetAircraft has supplied an aircraft
        /// id.
        /// </summary>
        public void AddNewRecord()
        {
            // This will add a new record with certain defaults

            if (loadedACID != 0)
            {
                if (isDirty && loadedID != 0)
                {
                    SaveInfo(false);
                }
                DataTable dt = EBisLib.Records.Customers.Compliance.Engine_Heli.AddNewRecord(dbString, userID, loadedACID);
                
                if (UpdatedGotoList != null)
                {
                    UpdatedGotoList();
                }

                ActualLoadInfoToScreen(dt);
            }
        }
        /// <summary>
        /// Writes the screen to the loaded record when it is dirty, or whenever ReloadRecord is
        /// true. With ReloadRecord set, the returned row is shown so the computed values are
        /// refreshed. Nothing happens during a load or when no record is loaded.
        /// </summary>
        public void SaveInfo(bool ReloadRecord)
        {
            // This will update the current record only if it's been changed

            if (!mflgLoading && loadedID != 0)
            {
                if (isDirty || ReloadRecord == true)
                {

                    // An empty numeric edit is sent as -1. For example, a blank time limit goes as
                    // -1, while 1500 goes as 1500.0. The calendar fields go through
                    // Convert.ToInt32, so a fractional entry is rounded to a whole number. Engine
                    // number, type and meter are sent as their display text, not as codes.
                    DataTable dt = EBisLib.Records.Customers.Compliance.Engine_Heli.SaveRecord(dbString, 
                        userID, 
                        false, 
                        ReloadRecord,
                        loadedID,
                        txt_Name.Text,
                        txt_PartNumber.Text,
                        txt_Serial.Text,
                        txt_Chapter.Text,

                        txtNotes.Text,
                        chkInactive.Checked,

                        c1TimeLimit.ValueIsDbNull ? -1 : Convert.ToDouble(c1TimeLimit.Value),
                        c1TimeatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1TimeatInstall.Value),
                        c1EngTTatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1EngTTatInstall.Value),

                        cmbEngineNum.Text,
                        cmbType.Text,

                        c1DateInstalled.Value.ToString(),

                        (c1CalendarLimit.ValueIsDbNull ? -1 : Convert.ToInt32(c1CalendarLimit.Value)),
                        (c1CalendarTimeLimit.ValueIsDbNull ? -1 : Convert.ToInt32(c1CalendarTimeLimit.Value)),
                        c1CycleLimitofPart.ValueIsDbNull ? -1 : Convert.ToDouble(c1CycleLimitofPart.Value),
                        c1CyclesatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1CyclesatInstall.Value),
                        c1EngCyclesatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1EngCyclesatInstall.Value),
                        c1ACTTatInstall.ValueIsDbNull ? -1 : Convert.ToDouble(c1ACTTatInstall.Value),
                        chkDays.Checked,
                        cmbMeter.Text,

                        0d,
                        0d,
                        0d,
                        0d,
                        0d,
                        0d,
                        "",
                        0d,
                        0d);

                    if (txt_Name.Text != loadedName && UpdatedGotoList != null)
                    {
                        UpdatedGotoList();
                    }

                    // Cleared before the events fire and before any reload, so a handler that
                    // calls SaveInfo again does not write the same changes twice.
                    isDirty = false;

                    if (FinishedSavingRecord != null)
                    {
                        FinishedSavingRecord();
                    }
                    // Only a reload with rows replaces the screen, so a plain save leaves the
                    // computed boxes showing the earlier values.
                    if (ReloadRecord == true && dt.Rows.Count > 0)
                    {
                        ActualLoadInfoToScreen(dt);
                    }
                }
            }
        }
        /// <summary>
        /// Enables the engine-number list for every meter except the gearbox meter. The load path
        /// runs it after SetProperLabels, and the inactive checkbox runs it again.
        /// </summary>
        private void SetActiveFields()
        {
            // This is for Gearbox, where the engine (#1, #2) doesn't matter
            if ( cmbMeter.Text == "Gearbox TTSN/TCSN")
            {
                cmbEngineNum.Enabled = false;
            }
            else
            {
                cmbEngineNum.Enabled = true;
            }
        }

        // Events that have to do with saving
        private void txtNotes_TextChanged(object sender, EventArgs e)
        {
            // The true argument marks this as an edit that does not affect the computed values.
            SetIsDirty(true);
        }

        /// <summary>
        /// Shortcut for an edit that does affect the computed values, which shows the warning that
        /// they are now stale.
        /// </summary>
        private void SetIsDirty()
        {
            // 'The record has been changed - show the red warning label to the user
            SetIsDirty(false);
        }

        /// <summary>
        /// Marks the record dirty and notifies the host, unless a load is in progress. Text fields
        /// and the type pass true and leave the warning hidden. Limits, install figures, dates and
        /// the checkboxes pass false and show it.
        /// </summary>
        private void SetIsDirty(bool NotaCalculationChange)
        {
            if (!mflgLoading)
            {

                isDirty = true;

                if (NotaCalculationChange == false)
                {
                    // 2005-07-08: Added this check
                    lblChanges.Visible = true;
                }

                if (EditedRecord != null)
                {
                    EditedRecord();
                }
            }
        }

        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            SetIsDirty(true);
        }

        private void txt_PartNumber_TextChanged(object sender, EventArgs e)
        {
            SetIsDirty(true);
        }

        private void txt_Serial_TextChanged(object sender, EventArgs e)
        {
            SetIsDirty(true);
        }

        private void txt_Chapter_TextChanged(object sender, EventArgs e)
        {
            SetIsDirty(true);
        }

        private void c1TimeLimit_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void c1TimeatInstall_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// The designer attaches the engine time-at-install edit to this handler.
        /// </summary>
        private void c1ACTTatInstall_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void chkInactive_CheckedChanged(object sender, EventArgs e)
        {
            SetIsDirty();
            SetActiveFields();
        }

        private void cmbType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Type changes are treated as not affecting the computed values, so no warning label
            // appears.
            SetIsDirty(true);
        }

        private void c1DateInstalled_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void c1CalendarLimit_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void c1CalendarTimeLimit_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void c1CycleLimitofPart_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void c1CyclesatInstall_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        private void cmbEngineNum_SelectedValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
            // Saving with a reload straight away recomputes the due and remaining values for the
            // chosen engine and hides the warning that SetIsDirty just showed. During a load, both
            // calls are no-ops because of mflgLoading.
            SaveInfo(true);
        }

        /// <summary>
        /// The designer attaches the engine cycles-at-install edit to this handler.
        /// </summary>
        private void c1ACCyclesatInstall_ValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
        }


        /// <summary>
        /// Handler for the aircraft time-at-install edit.
        /// </summary>
        private void c1ACTTatInstall_ValueChanged_1(object sender, EventArgs e)
        {
            SetIsDirty();
        }

        /// <summary>
        /// Forces a save with a reload even when nothing changed, which is how the user gets fresh
        /// computed values.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Refresh the calculations (just manually reload the data)
            SaveInfo(true);
        }

        /// <summary>
        /// Clipboard commands from the host are forwarded to FormAccess for whichever child control
        /// has focus.
        /// </summary>
        public void Edit_Cut()
        {
            FormAccess.Cut(ActiveControl);
        }
        public void Edit_Copy()
        {
            FormAccess.Copy(ActiveControl);
        }
        public void Edit_Paste()
        {
            FormAccess.Paste(ActiveControl);
        }
        public void Edit_SelectAll()
        {
            FormAccess.SelectAll(ActiveControl);
        }

        private void chkDays_CheckedChanged(object sender, EventArgs e)
        {
            SetIsDirty();
            // Updates the Months/Days captions beside the two calendar edits. The numbers
            // themselves are not converted.
            SetIfDays();
        }
        /// <summary>
        /// Also called after the days flag is loaded, so the captions always follow the checkbox.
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

        private void cmbMeter_SelectedValueChanged(object sender, EventArgs e)
        {
            SetIsDirty();
            // Saving with a reload brings the new meter through ActualLoadInfoToScreen, which
            // relabels the fields and refreshes the computed values for that meter.
            SaveInfo(true);
        }
    }
}
