/*
 * Builds a panel of labelled input controls from a field schema and moves values between those
 * controls and one stored record. Initialize must run first, because it supplies the connection,
 * location and section. GenerateLayout then reads the schema and places a label plus a date,
 * numeric or text editor for each non-boolean field, followed by check boxes for the boolean
 * fields. LoadInfo fills the controls, and SaveInfo writes them back. Both find each field by the
 * control's full name. Every editor's change event goes to SetDirty, and the IsDirty flag that
 * results decides whether SaveInfo writes anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using EBisLib.Customize.Fields;

namespace BriroVia.CustomFields
{
    /// <summary>
    ///   Summary description for CustomFields.
    /// </summary>
    public class CustomFields : System.Windows.Forms.UserControl
    {
        private const bool USE_NEW_CONTROLS = true;

        #region CustomFields Events
        /// <summary>
        ///This event is fired when the dirty bit (m_bDirty) is changed.
        /// </summary>
        public event IsDirtyChanged IsDirty_Changed;
        /// <summary>
        ///This event is fired after the database is updated and the ID of the primary record is returned
        /// </summary>
        public event UpdatedRecord Updated_Record;
        #endregion

        /// <summary>
        /// Together with LoadedID, identifies the record on display; ActualLoadInfo treats a
        /// non-empty string or a positive ID as a loaded record whose pending edits must be saved
        /// before switching.
        /// </summary>
        private string LoadedStr = "";
        /// <summary>
        /// Passed to both the record and the schema; the value Maintenance_Single also turns on the
        /// engine-type filter in GenerateLayout.
        /// </summary>
        private EBisLib.Records.EBis_Sections myForWhat;

        /// <summary>
        /// Set only by Initialize; GenerateLayout builds its schema from it, so layout before
        /// Initialize has no connection string to use.
        /// </summary>
        private string dbString;
        private string loc_id;
        private long LoadedID;

        /// <summary>
        /// Computed at the end of GenerateLayout and zero until it has run; the Ideal* and
        /// FormCalculated* members report them.
        /// </summary>
        private int idealHeight;
        private int idealWidth;

        /// <summary>
        /// Read by GenerateLayout through Cols and FieldWidth, so changes only affect the next
        /// layout.
        /// </summary>
        private int iColNum = 4; // default 4 items per column before going down to next line
        private int iWidth = 120; // default field width 120
        
        /// <summary>
        /// The schema is rebuilt on each GenerateLayout; the record is created in Initialize and
        /// holds values keyed by control name.
        /// </summary>
        private CustomFields_Schema mySch;
        private CustomFields_Record myRec;
        bool bIsDirty;

        bool mFlgLoading = false;

        // ADDED: 7/17/07 For the Maintenance tracking of Control width so it can be resized
        EBisLib.Records.Customers.MaintenanceType enumMaint;

        /// <summary>
        /// Placeholder text visible at design time; Initialize hides it.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public CustomFields() 
        {
            InitializeComponent();
        }

        /// <summary>
        ///   Clean up any resources being used.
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 64);
            this.label1.TabIndex = 0;
            this.label1.Text = "CUSTOMFIELD COMPONENT: The component will resize automatically unless the option" +
                " is turned off when GenerateLayout() is run";
            // 
            // CustomFields
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.label1);
            this.Name = "CustomFields";
            this.Size = new System.Drawing.Size(200, 88);
            this.Load += new System.EventHandler(this.CustomFields_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void CustomFields_Load(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// Must be called before loading, saving or laying out; it creates the record object that
        /// every value call goes through.
        /// </summary>
        public void Initialize(string ConnectionString, string LocationID, EBisLib.Records.EBis_Sections ForWhat)
        {
            label1.Visible = false;
            dbString = ConnectionString;
            myForWhat = ForWhat;
            this.loc_id = LocationID;

            myRec = new CustomFields_Record(dbString, this.loc_id, ForWhat);

            // Forwards the record's update notification to this control's own Updated_Record
            // event.
            this.myRec.Updated_Record += new EBisLib.Customize.Fields.UpdatedRecord(this.AfterUpdatedRecord);
        }

        /// <summary>
        /// Re-raises the update; with no subscriber the event is null and the call throws
        /// NullReferenceException, which is swallowed.
        /// </summary>
        private void AfterUpdatedRecord(long ID)
        {
            try
            {
                Updated_Record(ID);
            }
            catch (NullReferenceException)
            {

            }
        }
        // New for Datawindow - allows number of columns, and how wide the fields are
        public void Initialize_ExtraFormInfo(int NumCols, int Width)
        {
            // Sets the same fields as Cols and FieldWidth; only a later GenerateLayout uses them.
            iColNum = NumCols;
            iWidth = Width;
        }

        // ADDED: 7/17/07 For the Maintenance tracking of Control width so it can be resized
        /// <summary>
        /// For the Maintenance forms - used to track which specific fields to resize
        /// </summary>
        /// <param name="type">Maintenance type to load</param>
        public void Maintenance_SetEngineType(EBisLib.Records.Customers.MaintenanceType type)
        {
            // Only consulted by Maintenance_DoField, which GenerateLayout calls only when the
            // section is Maintenance_Single.
            enumMaint = type;
        }


        #region Custom Field Loading, Saving, and Dirty Functions
        /// <summary>
        /// Loads by numeric ID; passing an empty string makes ActualLoadInfo take the ID path.
        /// </summary>
        public void LoadInfo(long ID)
        {
            ActualLoadInfo(ID, "");
        }
        /// <summary>
        /// Loads by string key; the ID is recorded as 0, so only the string marks this record as
        /// loaded.
        /// </summary>
        public void LoadInfo(string val)
        {
            ActualLoadInfo(0, val);
        }

        void ActualLoadInfo(long ID, string strVal)
        {

            // Unsaved edits to the previously shown record are saved before the controls are
            // overwritten; with nothing loaded yet (ID 0 and empty string) they are discarded.
            if ((LoadedID > 0 && this.IsDirty) || (LoadedStr != "" && this.IsDirty))
            {
                this.SaveInfo();
                if (this.IsDirty)
                    return;
            }
            // A non-empty string takes priority over the ID.
            if (strVal != "")
                myRec.LoadInfo(strVal);
            else
                myRec.LoadInfo(ID);

            LoadedID = ID;
            LoadedStr = strVal;

            mFlgLoading = true;
            // Controls are matched by full type name, so labels and any other types are skipped;
            // the name passed to GetValue includes the prefix GenerateLayout gave it, such as
            // "c1Date" or "txt".
            foreach (Control cCtrl in this.Controls)
            {
                string type, val;
                if (cCtrl.GetType().ToString() == "C1.Win.C1Input.C1DateEdit")
                {
                    type = "date";
                    C1.Win.C1Input.C1DateEdit c1Date = (C1.Win.C1Input.C1DateEdit)cCtrl;
                    val = myRec.GetValue(cCtrl.Name.ToString());
                    // An empty stored value becomes DBNull, so the date box shows blank rather
                    // than a default date.
                    if (val == "")
                        c1Date.Value = System.DBNull.Value;
                    else
                        c1Date.Value = val;
                }
                else if (cCtrl.GetType().ToString() == "C1.Win.C1Input.C1NumericEdit")
                {
                    type = "double";
                    C1.Win.C1Input.C1NumericEdit c1Num = (C1.Win.C1Input.C1NumericEdit)cCtrl;
                    val = myRec.GetValue(cCtrl.Name.ToString());
                    if (val == "")
                        c1Num.Value = "0";
                    else
                    {
                        try
                        {
                            c1Num.Value = Convert.ToDouble(val);
                        }
                        catch (Exception)
                        {
                            // an unreadable number is shown as empty
                            c1Num.Value = System.DBNull.Value;
                        }
                    }
                }
                else if (cCtrl.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    type = "char";
                    // A text box takes the stored string as is.
                    cCtrl.Text = myRec.GetValue(cCtrl.Name.ToString());
                }
                else if (cCtrl.GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    type = "boolean";
                    System.Windows.Forms.CheckBox c1 = (System.Windows.Forms.CheckBox)cCtrl;
                    val = myRec.GetValue(cCtrl.Name.ToString());
                    // Only the exact string "True" checks the box, which matches what
                    // Boolean.ToString produces in SaveInfo.
                    if (val == "True")
                        c1.Checked = true;
                    else
                        c1.Checked = false;
                }
            }
            mFlgLoading = false;
            // Filling the controls fires their change events and so SetDirty; clearing the flag
            // after the loop makes a freshly loaded record start clean, and raises
            // IsDirty_Changed(false).
            this.IsDirty = false;
        }
        public void SaveInfo()
        {
            // Nothing is written while the flag is clear.
            if (this.IsDirty)
            {
                foreach (Control cCtrl in this.Controls)
                {
                    try
                    {
                        if (cCtrl.GetType().ToString() == "C1.Win.C1Input.C1DateEdit")
                        {
                            C1.Win.C1Input.C1DateEdit c1Date = (C1.Win.C1Input.C1DateEdit)cCtrl;
                            // A null date is stored as an empty string, which ActualLoadInfo turns
                            // back into DBNull.
                            if (c1Date.ValueIsDbNull)
                                myRec.UpdateFieldValue(c1Date.Name.ToString(), "");
                            else
                                myRec.UpdateFieldValue(c1Date.Name.ToString(), c1Date.Value.ToString());
                        }
                        else if (cCtrl.GetType().ToString() == "C1.Win.C1Input.C1NumericEdit")
                        {
                            C1.Win.C1Input.C1NumericEdit c1Num = (C1.Win.C1Input.C1NumericEdit)cCtrl;
                            // A null number is stored as "0", matching how an empty value loads as
                            // zero.
                            if (c1Num.ValueIsDbNull)
                                myRec.UpdateFieldValue(c1Num.Name.ToString(), "0");
                            else
                                myRec.UpdateFieldValue(c1Num.Name.ToString(), c1Num.Value.ToString());
                        }
                        else if (cCtrl.GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            myRec.UpdateFieldValue(cCtrl.Name.ToString(), cCtrl.Text);
                        }
                        else if (cCtrl.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            System.Windows.Forms.CheckBox c1Check = (System.Windows.Forms.CheckBox)cCtrl;
                            // Stored as "True" or "False".
                            myRec.UpdateFieldValue(cCtrl.Name.ToString(), c1Check.Checked.ToString());
                        }
                    }
                    catch (ApplicationException e)
                    {
                        // The exception message is passed to the error lookup, the offending
                        // control gets focus, and the method returns before UpdateDB. IsDirty
                        // stays true, and values from controls earlier in the loop have already
                        // gone to the record.
                        MessageBox.Show(EBisLib.Messages.ErrorMessages.GetErrorMessage(e.Message), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cCtrl.Select();
                        return;
                    }
                }
                // Reached only when every control's value was accepted; the dirty flag is cleared
                // after the write.
                myRec.UpdateDB();
                this.IsDirty = false;
            }
        }
        #endregion

        public string GetFieldValue(string FieldName)
        {
            // Reads straight from the record object, independent of what the controls currently
            // show.
            return myRec.GetValue_FromField(FieldName);
        }

        public void GenerateLayout()
        {
            // Lays out with automatic resizing on.
            GenerateLayout(false);
        }
        /// <summary>
        /// Asks the schema whether field i applies to the engine type set by
        /// Maintenance_SetEngineType; any other enum value shows the field.
        /// </summary>
        bool Maintenance_DoField(CustomFields_Schema mySch, int i)
        {
            switch (enumMaint)
            {
                case EBisLib.Records.Customers.MaintenanceType.Single_Maintenance:
                    return mySch.Maintenance_IsSingle(i);
                case EBisLib.Records.Customers.MaintenanceType.Twin_Maintenance:
                    return mySch.Maintenance_IsTwin(i);
                case EBisLib.Records.Customers.MaintenanceType.Turbine_Maintenance:
                    return mySch.Maintenance_IsTurbine(i);
                case EBisLib.Records.Customers.MaintenanceType.Jet_Maintenance:
                    return mySch.Maintenance_IsJet(i);
                default:
                    return true;
            }
        }

        /// <summary>
        /// GenerateLayout only adds controls, so call this before laying out again or new controls
        /// land among the old ones; it also removes the placeholder label.
        /// </summary>
        public void ClearLayout()
        {
            // This method erases any controls currently that are not part of the
            // custom field generation - switches to another datawindow
            for (int iLimit = 0; this.Controls.Count > 0 && iLimit < 999; iLimit++)
            {
                // Always removes index 0 until the collection is empty; the counter caps the loop
                // at 999 removals.
                Control cRemoved = this.Controls[0];
                this.Controls.RemoveAt(0);
                if (cRemoved != label1)
                    cRemoved.Dispose();
            }
        }

        /// <summary>
        /// Finds all the specific fields from the database and auto positions them on the current user control
        /// </summary>
        /// <param name="NoAutoResize">determines whether the control should grow or shrink automatically to fit the fields or not</param>
        public void GenerateLayout(bool NoAutoResize)
        {
            bool DoIt = true;

            #region Form Variables (Top, Left, Spacing, etc..)
            // The schema is reloaded from the database on every layout.
            this.mySch = new CustomFields_Schema(dbString, myForWhat);
            this.mySch.LoadInfo();

            // Apply some formatting to components
            int iLeft = 0;
            int iTotalForms = 0;

            // controls
            int iTextLeft = 0;
            int iTextTop = 0;
            // Only used in the idealHeight sum.
            int iLabelHeight = 20; // sort of high b/c the autresize is turned off for datawindows

            // Row step for label-and-editor pairs: 16 px of label plus the editor height.
            int iHSpacing = 40; // spacing between labels for extra functions
            int iHLine = 32; // spacing between lines of check boxes, slightly bigger b/c textwrap

            int iVSpacing = 5; // 5 pixel spacing for the Height
            

            // used for custom spacing only
            int LabelWidth;
            // Shadows the field of the same name; it is filled from Cols just below.
            int iColNum;
            #endregion

            LabelWidth = FieldWidth;
            iColNum = Cols;
            int iItemsLine = 0;
            int iItems = 0;

            iTextLeft = iLeft;
            iTextTop = iTotalForms;

            string sFieldName, sFieldDef;

            // This first part is for just non-boolean fields
            int NumNonBoolean = 0;
            // First pass places only non-boolean fields, so all editors come before all check
            // boxes.
            for (int j = 0; j < mySch.Count; j++)
            {
                if (mySch.GetFieldType(j) == "boolean") // It is a boolean type
                    continue;
                #region Handle the Non Boolean Items

                // The engine-type filter applies only in the Maintenance_Single section;
                // everywhere else every field is shown.
                if (myForWhat == EBisLib.Records.EBis_Sections.Maintenance_Single)
                    DoIt = Maintenance_DoField(mySch, j);
                else
                    DoIt = true;

                // Start - Common for all fields
                if (DoIt)
                {
                    sFieldName = mySch.GetFieldName(j);
                    sFieldDef = mySch.GetFieldDef(j);
                    #region New Style
                    // Always create a new label with its information
                    Label tmp = new Label();
                    // The label shows the display name and is 16 px high; the editor goes directly
                    // under it at Top + 16.
                    tmp.Name = "lbl" + sFieldDef;
                    tmp.Text = sFieldName;
                    tmp.Left = iTextLeft;
                    tmp.Top = iTextTop;
                    tmp.Width = LabelWidth;
                    tmp.Height = 16;
                    this.Controls.Add(tmp);
                    #endregion
                    // End - Common for all fields
                    if (mySch.GetFieldType(j).ToString() == "date")
                    {
                        #region New Style
                        // Insert Item - Date
                        C1.Win.C1Input.C1DateEdit C1TmpDate = new C1.Win.C1Input.C1DateEdit();
                        // Fires ValueChanged on every keystroke, so SetDirty runs as soon as the
                        // user types.
                        C1TmpDate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
                        // This full name is the key ActualLoadInfo and SaveInfo pass to the
                        // record.
                        C1TmpDate.Name = "c1Date" + sFieldDef;
                        C1TmpDate.EmptyAsNull = true;
                        // Starts as null, and clearing the text gives null again (EmptyAsNull),
                        // which SaveInfo stores as an empty string.
                        C1TmpDate.ValueIsDbNull = true;
                        C1TmpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
                        C1TmpDate.Text = "";
                        C1TmpDate.Left = iTextLeft;
                        C1TmpDate.Top = iTextTop + 16;
                        C1TmpDate.Width = LabelWidth;
                        this.Controls.Add(C1TmpDate);

                        // Add Event Handlers
                        C1TmpDate.ValueChanged += new EventHandler(this.SetDirty);
                        #endregion
                    }
                    else if (mySch.GetFieldType(j).ToString() == "double")
                    {
                        #region New Style
                        C1.Win.C1Input.C1NumericEdit C1TmpNum = new C1.Win.C1Input.C1NumericEdit();
                        C1TmpNum.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
                        C1TmpNum.Name = "c1Num" + sFieldDef;
                        // Shows 0 while the value itself starts as DBNull, so an untouched field
                        // saves as "0".
                        C1TmpNum.Text = "0";
                        C1TmpNum.NumericInput = true;
                        C1TmpNum.ValueIsDbNull = true;
                        C1TmpNum.Left = iTextLeft;
                        C1TmpNum.Top = iTextTop + 16;
                        C1TmpNum.Width = LabelWidth;
                        C1TmpNum.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
                        this.Controls.Add(C1TmpNum);

                        // Add Event Handlers
                        C1TmpNum.ValueChanged += new EventHandler(this.SetDirty);
                        #endregion
                    }
                    else // Do a Text Box (char, num, etc..)
                    {
                        #region New Style
                        // Every type other than date, double and boolean gets a plain text box.
                        TextBox txtTmp = new TextBox();
                        txtTmp.Name = "txt" + sFieldDef;
                        txtTmp.Text = "";
                        txtTmp.Left = iTextLeft;
                        txtTmp.Top = iTextTop + 16;
                        txtTmp.Width = LabelWidth;
                        // Set Max Limits
                        if (mySch.GetFieldType(j).ToString() == "date")
                            txtTmp.MaxLength = 24;
                        else if (mySch.GetFieldType(j).ToString() == "double")
                            txtTmp.MaxLength = 12;
                        else
                            txtTmp.MaxLength = 49;

                        this.Controls.Add(txtTmp);

                        // Add Event Handlers
                        txtTmp.TextChanged += new EventHandler(this.SetDirty);
                        #endregion
                    }

                    // Move Spaces to the right
                    iTextLeft += LabelWidth + iVSpacing;
                    // Each placed field moves the cursor one column right. With width 120 and
                    // spacing 5, the lefts are 0, 125, 250 and 375.
                    ++iItemsLine;

                    // Go to the next line of textboxes if you have the correct number of items per line
                    // and do not just label the last item alone (must be at least two left if you space)
                    if ((iItemsLine >= iColNum) && (mySch.Count - j != 1))
                    {
                        // The wrap happens once iColNum fields are on the row, unless j is the
                        // schema's last index. With 4 columns, the fifth field starts at left 0
                        // and top 40.
                        iTextLeft = iLeft;
                        iTextTop += iHSpacing;
                        iItemsLine = 0;
                    }
                    ++NumNonBoolean;
                }
                // End - common for all
                #endregion
            }

            // The boolean pass runs whenever the first pass placed fewer fields than the schema
            // holds. That happens when booleans exist or when the filter skipped fields.
            if (NumNonBoolean < mySch.Count)
            {
                // Go to the next line of check boxes if the number is not 0
                if (iItemsLine > 0)
                {
                    // A partly filled editor row is closed, so the check boxes start on a fresh
                    // row.
                    iTextLeft = iLeft;
                    iTextTop += iHSpacing;
                    iItemsLine = 0;
                }

                // This second part is for only the boolean fields
                for (int j = 0; j < mySch.Count; j++)
                {
                    if (mySch.GetFieldType(j) == "boolean") // It is a boolean type
                    {
                        #region Handle Boolean Items
                        if (myForWhat == EBisLib.Records.EBis_Sections.Maintenance_Single)
                            DoIt = Maintenance_DoField(mySch, j);
                        else
                            DoIt = true;

                        if (DoIt)
                        {
                            sFieldName = mySch.GetFieldName(j);
                            sFieldDef = mySch.GetFieldDef(j);
                            #region New Style
                            // The check box shows the display name itself, so no separate label is
                            // added.
                            System.Windows.Forms.CheckBox tmp = new System.Windows.Forms.CheckBox();
                            tmp.Name = "chk" + sFieldDef;
                            tmp.Text = sFieldName;
                            tmp.Checked = false;
                            // Its height equals the check-box row step, leaving room for wrapped
                            // text.
                            tmp.Height = iHLine;// The check box line spacing
                            tmp.Left = iTextLeft;
                            tmp.Top = iTextTop;
                            tmp.Width = LabelWidth;
                            this.Controls.Add(tmp);

                            // Add Event Handlers
                            tmp.CheckedChanged += new EventHandler(this.SetDirty);
                            #endregion
                            // Move Spaces to the right
                            iTextLeft += LabelWidth + iVSpacing;
                            ++iItemsLine;

                            // Go to the next line of check boxes if you have the correct number of items per line
                            // and do not just label the last item alone (must be at least two left if you space)
                            if ((iItemsLine >= iColNum) && (mySch.Count - j != 1))
                            {
                                iTextLeft = iLeft;
                                // Check-box rows advance 32 px instead of the 40 used for editors.
                                iTextTop += iHLine;
                                iItemsLine = 0;
                            }
                            ++NumNonBoolean;
                        }
                        #endregion
                    }
                    // End - common for all
                }

            }
            // Finish up, and set up total area sizes for future
            idealWidth = (iColNum * iVSpacing) + (iColNum * LabelWidth) + 2 * iLeft;
            // Width is cols × (width + 5) + 2 × left, for example 4 × 125 = 500. Height adds one
            // row step and the label height to the last row's top, so one row gives 0 + 40 + 0 +
            // 20 = 60.
            idealHeight = iTextTop + iHSpacing + iTotalForms + iLabelHeight;

            // When true, the sizes are still computed and exposed through IdealWidth and
            // IdealHeight, but the control keeps its current size.
            if (!NoAutoResize)
            {
                this.Width = idealWidth;
                this.Height = idealHeight;
            }
        }
        /// <summary>
        /// This event is used to set the current control's dirty bit - so when the custom field
        /// is checked a change will be found and saved - or flagged to the user as a problem
        /// </summary>
        private void SetDirty(object sender, System.EventArgs e)
        {
            // Shared handler for every editor's change event.
            this.IsDirty = true;
        }

        /// <summary>
        /// The "Dirty Bit" - saves information so that when logically needed the new information is saved back into the database
        /// </summary>
        public bool IsDirty
        {
            get { return bIsDirty; }
            set 
            {
                bIsDirty = value;
                try
                {
                    // Raised on every set; with no subscriber the null event throws
                    // NullReferenceException, which is caught and ignored.
                    IsDirty_Changed(value);
                }
                catch (NullReferenceException)
                {

                }
            }
        }

        #region PROPERTIES
        /// <summary>
        /// Returns or modifies the number of collumns in the method for fixed column lengths
        /// </summary>
        public int Cols
        {
            // Backs the column count that GenerateLayout wraps on; setting it does not re-lay out.
            get { return iColNum; }
            set { iColNum = value; }
        }

        /// <summary>
        /// Returns or modifies the width of each collumn in the numeric method of handling collumns
        /// </summary>
        public int FieldWidth
        {
            get { return iWidth; }
            set { iWidth = value; }
        }
        /// <summary>
        /// This allows you to set the number of collumns regardless of the size of the width - Will set both
        /// </summary>
        /// <param name="NumColumns">Number of Rows per column before going to the next</param>
        /// <param name="TotalWidth">Total width in pixels of the allowed area that this should occupy</param>
        public void AutoSet(int NumColumns, int TotalWidth)
        {
            this.Cols = NumColumns;
            // The multiplier always equals 1, so this is the column share minus 5 px of spacing.
            // For example, 500 / 4 = 125, minus 5 gives 120. Integer division drops remainders,
            // and NumColumns 0 throws DivideByZeroException.
            int iCalcedWidth = TotalWidth / NumColumns - (NumColumns - (NumColumns - 1)) * 5;
            this.FieldWidth = iCalcedWidth;
        }

        /// <summary>
        /// This will be the actual suggestion of how much width this control needs (rounded up) based on number/size of columns
        /// </summary>
        public int IdealWidth
        {
            get { return idealWidth; }
        }
        /// <summary>
        /// Adds the same margin on both sides, for example left 10 with IdealWidth 500 gives 520.
        /// </summary>
        public int FormCalculatedWidth(int CustFields_Left)
        {
            // The Left(s)
            return 2 * CustFields_Left + IdealWidth;
        }

        /// <summary>
        /// This will be the actual suggestion of how much height this control needs (rounded up) based on number/size of columns
        /// </summary>
        public int IdealHeight
        {
            get { return idealHeight; }
        }
        /// <summary>
        /// Adds the top margin twice, for example top 8 with IdealHeight 60 gives 76.
        /// </summary>
        public int FormCalculatedHeight(int CustFields_Top)
        {
            // The Top(s)
            return 2 * CustFields_Top + IdealHeight;
        }
        #endregion

        #region TEXT and Clipboard Functions
        /// <summary>
        /// Cut out any highlighted text in the currently active textbox
        /// </summary>
        public void Edit_Cut()
        {
            // ActiveControl is the focused child editor, or null when none has focus.
            FormAccess.Cut(this.ActiveControl);
        }
        /// <summary>
        /// Copy any highlighted text in the currently active textbox
        /// </summary>
        public void Edit_Copy()
        {
            FormAccess.Copy(this.ActiveControl);
        }
        /// <summary>
        /// Paste any text in the Clipboard into the active area
        /// </summary>
        public void Edit_Paste()
        {
            FormAccess.Paste(this.ActiveControl);
        }
        /// <summary>
        /// Select all text in the current textbox
        /// </summary>
        public void Edit_SelectAll()
        {
            FormAccess.SelectAll(this.ActiveControl);
        }

        // Right-click menu functions
        private void c1Cut_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Handler for the C1Command menu item; it only forwards to the matching Edit_ method.
            this.Edit_Cut();
        }

        private void c1Copy_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            this.Edit_Copy();
        }

        private void c1Paste_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            this.Edit_Paste();
        }
        #endregion

    }
}
