/*
 * Edits one part's receiving-inspection record, held in myInspectionInfo, and reports every user
 * change to the host through one event per field. The host calls Initialize once with connection,
 * user and location; that loads the vendor and inspector-initials lists, resets the record and
 * loads the user's rights. The host then fills the record through the string properties and calls
 * LoadInfoToScreen, which copies it into the controls and applies field locking. Change handlers
 * write back into the record and raise the matching event, but stay silent while mflgLoading is
 * set during programmatic loads and clears. Clicking the purchase order label asks the host to
 * open that order once EnablePOLink has coloured it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LanraRel.Config;
using EBisLib.Records;
using EBisLib.Records.MasterParts;
using EBisLib.Records.Vendors;
using LanraRel.Security;
using ObreRa.Controls;
using CalvaTia.Date;
//-----------------------------------------------
namespace BriroVia.Parts
{
  public class InspectionInfo : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.Container components;
    
    /// <summary>
    /// Each of these events carries the field's new value as a string. They are raised only from
    /// user changes, never while mflgLoading is true.
    /// </summary>
    public event UpdatedInspection_String Updated_DateReceived;
    public event UpdatedInspection_String Updated_Vendor;
    public event UpdatedInspection_String Updated_Invoice;
    public event UpdatedInspection_String Updated_PurchaseOrder;
    public event UpdatedInspection_String Updated_Lot;
    public event UpdatedInspection_String Updated_ShelfLife;
    public event UpdatedInspection_String Updated_Approved;
    public event UpdatedInspection_String Updated_Initials;
    public event UpdatedInspection_String Updated_WarrantyExpires;
    
    /// <summary>
    /// Set around every programmatic write to the controls so their change handlers skip the record
    /// update and the event. Without it, loading or clearing would be echoed back to the host as
    /// edits.
    /// </summary>
    private bool                  mflgLoading = false;
    private string                dbString = "";
    private string                strUserName = "";
    private string                glbLocNow = "";
    
    /// <summary>
    /// The record the properties read and write and the handlers update. ClearInspectionStruct
    /// resets it, passing it by ref so the callee can replace it.
    /// </summary>
    private EBisLib.Records.MasterParts.InspectionInfo myInspectionInfo; 
    
    private EBisLib.Security.Security_Base mySec;
    /// <summary>
    /// Private copy of the inspector-initials list with exactly one blank row at index 0.
    /// SetFieldSecurity reads it; it is never bound to a control.
    /// </summary>
    private System.Data.DataTable dtAllInitials;
    private C1.Win.C1List.C1Combo c1cmb_Vendor;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtLot;
    private C1.Win.C1Input.C1DateEdit c1ShelfLife;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.ComboBox cmbInsp_Initials;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.ComboBox cmbInsp_Approved;
    private System.Windows.Forms.Label lblPO;
    private System.Windows.Forms.TextBox txtInsp_PO;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.TextBox txtInsp_Invoice;
    private System.Windows.Forms.Label label30;
    private C1.Win.C1Input.C1DateEdit c1Insp_Date;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label16;
    private C1.Win.C1Input.C1DateEdit c1Insp_Warr;
    private System.Windows.Forms.Label label1;
    
    /// <summary>
    /// Raised by lblPO_Click with the purchase order text, so the host can open that order.
    /// </summary>
    public event LoadPO Load_PurchaseOrder;

    public InspectionInfo()
    {
      InitializeComponent();
      
      // FireOnAnyChange makes the date editors raise ValueChanged for each change, so the record
      // and host follow the editor as it is typed into.
      c1ShelfLife.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
      c1Insp_Date.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
      c1Insp_Warr.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
    }

    /// <summary>
    /// Must run before LoadInfoToScreen, because SetFieldSecurity reads mySec and dtAllInitials.
    /// The three fields are stored first because ActualListGets needs dbString and glbLocNow.
    /// </summary>
    public void Initialize(string ConnectionString, string UserName, string LocationID)
    {
      dbString = ConnectionString;
      strUserName = UserName;
      glbLocNow = LocationID;
      
      ActualListGets();

      ClearInspectionStruct();
      
      mySec = new EBisLib.Security.Security_Base(ConnectionString, UserName, EBis_Sections.Master_Parts);
      mySec.Load();
    }

    private void ClearInspectionStruct()
    {
      InitializeStructs.SetInspectionInfo(ref myInspectionInfo);
    }

    private void ActualListGets()
    {
      try
      {  //Vendors
        // The vendor text is saved and put back because rebinding DataSource would otherwise
        // replace what the editor showed.
        string tempVendor = c1cmb_Vendor.Text;
        c1cmb_Vendor.DataSource = EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(dbString).Tables[0];
        c1cmb_Vendor.Text = tempVendor;
      }
      catch (System.Exception) {Thread.Sleep(200);try{string tempVendor = c1cmb_Vendor.Text;c1cmb_Vendor.DataSource = EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(dbString).Tables[0];c1cmb_Vendor.Text = tempVendor;}catch(System.Exception){}}

      //Initials
      dtAllInitials = Users.LoadUserInitials_PartsInspection(dbString, glbLocNow).Copy();
      // Puts a blank choice at the top. If the loaded list already began with a blank, that row is
      // now at index 1 and is dropped. For example, rows "", "AB" become "", "", "AB" and then "",
      // "AB". A list of "AB" alone becomes "", "AB".
      DataRow myRow = dtAllInitials.NewRow();
      myRow[0] = "";
      dtAllInitials.Rows.InsertAt(myRow, 0);
      if (dtAllInitials.Rows.Count >=2)   //drop a second blank entry
        if (dtAllInitials.Rows[1][0].ToString() == "") dtAllInitials.Rows.RemoveAt(1);
      // AcceptChanges marks the inserted and removed rows as committed, so the copy holds no
      // pending changes.
      dtAllInitials.AcceptChanges();
    }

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
    

    #region Properties
    //-------------------------------------------------------------------------------
    public string DateReceived
    {
      get
      {
        // Only this getter and WarrantyExpires pass the stored value through Format_ShortDate; the
        // other getters return it unchanged. Any NullReferenceException yields "" instead, and the
        // setters swallow it and change nothing.
        try {return LoadSaveDate.Format_ShortDate(myInspectionInfo.DateReceived.ToString());}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.DateReceived = value;}catch(NullReferenceException){}}
    }
    
    //-------------------------------------------------------------------------------
    public string WarrantyExpires
    {
      get
      {
        try {return LoadSaveDate.Format_ShortDate(myInspectionInfo.WarrantyExpires.ToString());}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.WarrantyExpires = value;}catch(NullReferenceException){}}
    }

    //-------------------------------------------------------------------------------
    public string Vendor
    {
      get
      {
        try {return myInspectionInfo.Vendor.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.Vendor = value;}catch(NullReferenceException){}}
    }
    
    //-------------------------------------------------------------------------------
    public string Invoice
    {
      get
      {
        try {return myInspectionInfo.Invoice.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.Invoice = value;}catch(NullReferenceException){}}
    }
    
    //-------------------------------------------------------------------------------
    public string PurchaseOrder
    {
      get
      {
        try {return myInspectionInfo.PurchaseOrder.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.PurchaseOrder = value;}catch(NullReferenceException){}}
    }
    
    //-------------------------------------------------------------------------------
    public string Lot
    {
      get
      {
        try {return myInspectionInfo.Lot.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.Lot = value;}catch(NullReferenceException){}}
    }
    
    //-------------------------------------------------------------------------------
    public string ShelfLife
    {
      get
      {
        try {return myInspectionInfo.ShelfLife.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.ShelfLife = value;}catch(NullReferenceException){}}
    }
    
    //-------------------------------------------------------------------------------
    public string ApprovedBy
    {
      get
      {
        try {return myInspectionInfo.ApprovedBy.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.ApprovedBy = value;}catch(NullReferenceException){}}
    }

    //-------------------------------------------------------------------------------
    public string Initials
    {
      get
      {
        try {return myInspectionInfo.Initials.ToString();}
        catch(NullReferenceException) {return "";}
      }
      set {try{myInspectionInfo.Initials = value;}catch(NullReferenceException){}}
    }
    //-------------------------------------------------------------------------------
    #endregion

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionInfo));
      this.c1cmb_Vendor = new C1.Win.C1List.C1Combo();
      this.label2 = new System.Windows.Forms.Label();
      this.txtLot = new System.Windows.Forms.TextBox();
      this.c1ShelfLife = new C1.Win.C1Input.C1DateEdit();
      this.label34 = new System.Windows.Forms.Label();
      this.cmbInsp_Initials = new System.Windows.Forms.ComboBox();
      this.label33 = new System.Windows.Forms.Label();
      this.cmbInsp_Approved = new System.Windows.Forms.ComboBox();
      this.lblPO = new System.Windows.Forms.Label();
      this.txtInsp_PO = new System.Windows.Forms.TextBox();
      this.label31 = new System.Windows.Forms.Label();
      this.txtInsp_Invoice = new System.Windows.Forms.TextBox();
      this.label30 = new System.Windows.Forms.Label();
      this.c1Insp_Date = new C1.Win.C1Input.C1DateEdit();
      this.label10 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.c1Insp_Warr = new C1.Win.C1Input.C1DateEdit();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.c1cmb_Vendor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1ShelfLife)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1Insp_Date)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1Insp_Warr)).BeginInit();
      this.SuspendLayout();
      // 
      // c1cmb_Vendor
      // 
      this.c1cmb_Vendor.AddItemSeparator = ';';
      this.c1cmb_Vendor.AllowColMove = false;
      this.c1cmb_Vendor.AutoCompletion = true;
      this.c1cmb_Vendor.AutoDropDown = true;
      this.c1cmb_Vendor.Caption = "";
      this.c1cmb_Vendor.CaptionHeight = 17;
      this.c1cmb_Vendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.c1cmb_Vendor.ColumnCaptionHeight = 17;
      this.c1cmb_Vendor.ColumnFooterHeight = 17;
      this.c1cmb_Vendor.ColumnHeaders = false;
      this.c1cmb_Vendor.ContentHeight = 15;
      this.c1cmb_Vendor.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.c1cmb_Vendor.DeadAreaBackColor = System.Drawing.Color.Empty;
      this.c1cmb_Vendor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
      this.c1cmb_Vendor.EditorBackColor = System.Drawing.SystemColors.Window;
      this.c1cmb_Vendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.c1cmb_Vendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
      this.c1cmb_Vendor.EditorHeight = 15;
      this.c1cmb_Vendor.ExtendRightColumn = true;
      this.c1cmb_Vendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_Vendor.Images"))));
      this.c1cmb_Vendor.ItemHeight = 15;
      this.c1cmb_Vendor.Location = new System.Drawing.Point(120, 16);
      this.c1cmb_Vendor.MatchEntryTimeout = ((long)(100));
      this.c1cmb_Vendor.MaxDropDownItems = ((short)(10));
      this.c1cmb_Vendor.MaxLength = 32767;
      this.c1cmb_Vendor.MouseCursor = System.Windows.Forms.Cursors.Default;
      this.c1cmb_Vendor.Name = "c1cmb_Vendor";
      this.c1cmb_Vendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
      this.c1cmb_Vendor.Size = new System.Drawing.Size(196, 21);
      this.c1cmb_Vendor.TabIndex = 1;
      this.c1cmb_Vendor.TextChanged += new System.EventHandler(this.c1cmb_Vendor_TextChanged);
      this.c1cmb_Vendor.Change += new C1.Win.C1List.ChangeEventHandler(this.c1cmb_Vendor_Change);
      this.c1cmb_Vendor.SelectedValueChanged += new System.EventHandler(this.c1cmb_Vendor_SelectedValueChanged);
      this.c1cmb_Vendor.PropBag = resources.GetString("c1cmb_Vendor.PropBag");
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(120, 40);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(60, 16);
      this.label2.TabIndex = 125;
      this.label2.Text = "Lot #";
      // 
      // txtLot
      // 
      this.txtLot.Location = new System.Drawing.Point(120, 56);
      this.txtLot.MaxLength = 50;
      this.txtLot.Name = "txtLot";
      this.txtLot.Size = new System.Drawing.Size(96, 21);
      this.txtLot.TabIndex = 5;
      this.txtLot.TextChanged += new System.EventHandler(this.txtLot_TextChanged);
      // 
      // c1ShelfLife
      // 
      this.c1ShelfLife.Calendar.DayNameLength = 1;
      this.c1ShelfLife.EmptyAsNull = true;
      this.c1ShelfLife.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
      this.c1ShelfLife.Location = new System.Drawing.Point(224, 56);
      this.c1ShelfLife.MinShortYear = 1000;
      this.c1ShelfLife.Name = "c1ShelfLife";
      this.c1ShelfLife.Size = new System.Drawing.Size(92, 21);
      this.c1ShelfLife.TabIndex = 6;
      this.c1ShelfLife.Tag = null;
      this.c1ShelfLife.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
      this.c1ShelfLife.Leave += new System.EventHandler(this.c1ShelfLife_Leave);
      this.c1ShelfLife.ValueChanged += new System.EventHandler(this.c1ShelfLife_ValueChanged);
      // 
      // label34
      // 
      this.label34.Location = new System.Drawing.Point(424, 40);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(88, 16);
      this.label34.TabIndex = 124;
      this.label34.Text = "Initials";
      // 
      // cmbInsp_Initials
      // 
      this.cmbInsp_Initials.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbInsp_Initials.Location = new System.Drawing.Point(424, 56);
      this.cmbInsp_Initials.MaxDropDownItems = 100;
      this.cmbInsp_Initials.Name = "cmbInsp_Initials";
      this.cmbInsp_Initials.Size = new System.Drawing.Size(96, 21);
      this.cmbInsp_Initials.TabIndex = 8;
      this.cmbInsp_Initials.SelectedValueChanged += new System.EventHandler(this.cmbInsp_Initials_SelectedValueChanged);
      // 
      // label33
      // 
      this.label33.Location = new System.Drawing.Point(324, 40);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(76, 16);
      this.label33.TabIndex = 123;
      this.label33.Text = "Approved";
      // 
      // cmbInsp_Approved
      // 
      this.cmbInsp_Approved.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbInsp_Approved.Items.AddRange(new object[] {
            "Yes",
            "No",
            ""});
      this.cmbInsp_Approved.Location = new System.Drawing.Point(324, 56);
      this.cmbInsp_Approved.Name = "cmbInsp_Approved";
      this.cmbInsp_Approved.Size = new System.Drawing.Size(92, 21);
      this.cmbInsp_Approved.TabIndex = 7;
      this.cmbInsp_Approved.SelectedValueChanged += new System.EventHandler(this.cmbInsp_Approved_SelectedValueChanged);
      // 
      // lblPO
      // 
      this.lblPO.ForeColor = System.Drawing.Color.Black;
      this.lblPO.Location = new System.Drawing.Point(0, 40);
      this.lblPO.Name = "lblPO";
      this.lblPO.Size = new System.Drawing.Size(88, 16);
      this.lblPO.TabIndex = 122;
      this.lblPO.Text = "Purchase Order";
      this.lblPO.Click += new System.EventHandler(this.lblPO_Click);
      // 
      // txtInsp_PO
      // 
      this.txtInsp_PO.Location = new System.Drawing.Point(0, 56);
      this.txtInsp_PO.MaxLength = 50;
      this.txtInsp_PO.Name = "txtInsp_PO";
      this.txtInsp_PO.Size = new System.Drawing.Size(112, 21);
      this.txtInsp_PO.TabIndex = 4;
      this.txtInsp_PO.TextChanged += new System.EventHandler(this.txtInsp_PO_TextChanged);
      // 
      // label31
      // 
      this.label31.Location = new System.Drawing.Point(424, 0);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(88, 16);
      this.label31.TabIndex = 121;
      this.label31.Text = "Invoice #";
      // 
      // txtInsp_Invoice
      // 
      this.txtInsp_Invoice.Location = new System.Drawing.Point(424, 16);
      this.txtInsp_Invoice.MaxLength = 50;
      this.txtInsp_Invoice.Name = "txtInsp_Invoice";
      this.txtInsp_Invoice.Size = new System.Drawing.Size(96, 21);
      this.txtInsp_Invoice.TabIndex = 3;
      this.txtInsp_Invoice.TextChanged += new System.EventHandler(this.txtInsp_Invoice_TextChanged);
      // 
      // label30
      // 
      this.label30.Location = new System.Drawing.Point(120, 0);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(124, 16);
      this.label30.TabIndex = 120;
      this.label30.Text = "Vendor";
      // 
      // c1Insp_Date
      // 
      this.c1Insp_Date.Calendar.DayNameLength = 1;
      this.c1Insp_Date.EmptyAsNull = true;
      this.c1Insp_Date.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
      this.c1Insp_Date.Location = new System.Drawing.Point(0, 16);
      this.c1Insp_Date.Name = "c1Insp_Date";
      this.c1Insp_Date.Size = new System.Drawing.Size(112, 21);
      this.c1Insp_Date.TabIndex = 0;
      this.c1Insp_Date.Tag = null;
      this.c1Insp_Date.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
      this.c1Insp_Date.Leave += new System.EventHandler(this.c1Insp_Date_Leave);
      this.c1Insp_Date.ValueChanged += new System.EventHandler(this.c1Insp_Date_ValueChanged);
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(224, 40);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(96, 16);
      this.label10.TabIndex = 119;
      this.label10.Text = "Shelf Life";
      // 
      // label16
      // 
      this.label16.Location = new System.Drawing.Point(0, 0);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(100, 16);
      this.label16.TabIndex = 118;
      this.label16.Text = "Date Received";
      // 
      // c1Insp_Warr
      // 
      this.c1Insp_Warr.Calendar.DayNameLength = 1;
      this.c1Insp_Warr.EmptyAsNull = true;
      this.c1Insp_Warr.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
      this.c1Insp_Warr.Location = new System.Drawing.Point(324, 16);
      this.c1Insp_Warr.Name = "c1Insp_Warr";
      this.c1Insp_Warr.Size = new System.Drawing.Size(92, 21);
      this.c1Insp_Warr.TabIndex = 2;
      this.c1Insp_Warr.Tag = null;
      this.c1Insp_Warr.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
      this.c1Insp_Warr.Leave += new System.EventHandler(this.c1Insp_Warr_Leave);
      this.c1Insp_Warr.ValueChanged += new System.EventHandler(this.c1Insp_Warr_ValueChanged);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(324, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(92, 16);
      this.label1.TabIndex = 127;
      this.label1.Text = "Warranty Expires";
      // 
      // InspectionInfo
      // 
      this.Controls.Add(this.c1Insp_Warr);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.c1cmb_Vendor);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.txtLot);
      this.Controls.Add(this.c1ShelfLife);
      this.Controls.Add(this.label34);
      this.Controls.Add(this.cmbInsp_Initials);
      this.Controls.Add(this.label33);
      this.Controls.Add(this.cmbInsp_Approved);
      this.Controls.Add(this.lblPO);
      this.Controls.Add(this.txtInsp_PO);
      this.Controls.Add(this.label31);
      this.Controls.Add(this.txtInsp_Invoice);
      this.Controls.Add(this.label30);
      this.Controls.Add(this.c1Insp_Date);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label16);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "InspectionInfo";
      this.Size = new System.Drawing.Size(524, 80);
      ((System.ComponentModel.ISupportInitialize)(this.c1cmb_Vendor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1ShelfLife)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1Insp_Date)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1Insp_Warr)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    

    #region Controls
    //-------------------------------------------------------------------------------
    public void LoadInfoToScreen()
    {
      // The flag stays set through SetFieldSecurity as well. That way, rebuilding and setting the
      // initials combo does not report the stored initials back as a user change.
      mflgLoading = true;      

      //------------------
      if (myInspectionInfo.DateReceived == "") c1Insp_Date.Value = System.DBNull.Value;
      else c1Insp_Date.Value = myInspectionInfo.DateReceived;
      
      //------------------
      c1cmb_Vendor.Text = myInspectionInfo.Vendor;
      // The text is set first, then the same vendor name is passed to C1ComboFind.FindOnList to
      // match it against the bound vendor list.
      C1ComboFind.FindOnList(c1cmb_Vendor, myInspectionInfo.Vendor);
      
      //------------------
      txtInsp_Invoice.Text = myInspectionInfo.Invoice;
      txtInsp_PO.Text = myInspectionInfo.PurchaseOrder;
      txtLot.Text = myInspectionInfo.Lot;
      // An empty stored date becomes DBNull so the editor shows blank; EmptyAsNull is set on all
      // three date editors.
      if (myInspectionInfo.ShelfLife == "") c1ShelfLife.Value = System.DBNull.Value;
      else c1ShelfLife.Value = myInspectionInfo.ShelfLife;
      if (myInspectionInfo.WarrantyExpires == "") c1Insp_Warr.Value = System.DBNull.Value;
      else c1Insp_Warr.Value = myInspectionInfo.WarrantyExpires;
      cmbInsp_Approved.Text = myInspectionInfo.ApprovedBy;
      
      //------------------
      SetFieldSecurity();
      
      mflgLoading = false;
    }

    /// <summary>
    /// Three cases. Full inspect rights list every initial, keeping only the blank at index 0.
    /// Inspect rights alone unlock the fields only when the record is unsigned or signed by this
    /// user, and then offer just the user's initials and a blank. Otherwise the stored initials are
    /// shown and everything is locked. Example: user "AB" with inspect rights only, on a record
    /// signed "CD", gets a locked panel showing "CD".
    /// </summary>
    private void SetFieldSecurity()
    {
      string tmpInitials = myInspectionInfo.Initials;
      string tmpTest = "";
      cmbInsp_Initials.Items.Clear();

      if (mySec.CanAlwaysInspectParts == true)//------------------------------------------
      {
        for(int i=0; i<dtAllInitials.Rows.Count; i++)
        {
          tmpTest = dtAllInitials.Rows[i][0].ToString();      //Add the list
          if (i == 0 || tmpTest != "") cmbInsp_Initials.Items.Add(tmpTest);
        }
        SetInitialsToField(tmpInitials);
        UnlockFields(true);
        return;
      }

      if (mySec.CanInspectParts == true)//------------------------------------------
      {
        if (tmpInitials == mySec.Initials || tmpInitials == "")
        {
          cmbInsp_Initials.Items.Add(mySec.Initials);
          cmbInsp_Initials.Items.Add("");
          cmbInsp_Initials.Text = tmpInitials;
          UnlockFields(true);
          return;
        }
      }

      //Not authorized for everything, nor for this particular item, so lock it down
      SetInitialsToField(tmpInitials);
      UnlockFields(false);
    }

    /// <summary>
    /// Adds the initials as an extra item when the list lacks them, so a signer absent from the
    /// current list still appears. FindStringExact matches the whole entry, so "A" is added even
    /// when "AB" is listed.
    /// </summary>
    private void SetInitialsToField(string Initials)
    {
      if (cmbInsp_Initials.FindStringExact(Initials) == -1)
        cmbInsp_Initials.Items.Add(Initials);
      cmbInsp_Initials.Text = Initials;
    }

    /// <summary>
    /// Text and date controls become ReadOnly, but the two combos are disabled instead, since
    /// drop-down-list combos have no read-only mode. The vendor editor is greyed and repainted so
    /// its locked state is visible.
    /// </summary>
    private void UnlockFields(bool Unlock)
    {
      bool tmpLockThem;
      if (Unlock == true) tmpLockThem = false;
      else tmpLockThem = true;

      c1Insp_Date.ReadOnly = tmpLockThem;
      c1Insp_Warr.ReadOnly = tmpLockThem;
      if (tmpLockThem == true)
        this.c1cmb_Vendor.EditorBackColor = System.Drawing.Color.LightGray;
      else this.c1cmb_Vendor.EditorBackColor = System.Drawing.Color.White;

      c1cmb_Vendor.ReadOnly = tmpLockThem;
      this.c1cmb_Vendor.Refresh();
      txtInsp_Invoice.ReadOnly = tmpLockThem;
      txtInsp_PO.ReadOnly = tmpLockThem;
      txtLot.ReadOnly = tmpLockThem;
      c1ShelfLife.ReadOnly = tmpLockThem;

      if (Unlock == true) cmbInsp_Approved.Enabled = true;
      else cmbInsp_Approved.Enabled = false;
      if (Unlock == true) cmbInsp_Initials.Enabled = true;
      else cmbInsp_Initials.Enabled = false;
    }

    private void c1Insp_Date_ValueChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false)
      {
        // Format_ShortDate is applied so the received date is stored and reported in the same
        // short-date form the DateReceived getter returns.
        string tmpDate = LoadSaveDate.Format_ShortDate(c1Insp_Date.Value.ToString());
        myInspectionInfo.DateReceived = tmpDate;
        // With no subscriber the event is null and invoking it throws NullReferenceException;
        // catching it turns that into a skipped report. The same pattern is used in every handler
        // below.
        try {Updated_DateReceived(myInspectionInfo.DateReceived);}
        catch(NullReferenceException) {}
      }
    }

    /// <summary>
    /// All three vendor combo events funnel into UpdatedVendor, so a single edit can report the
    /// same vendor to the host more than once.
    /// </summary>
    private void c1cmb_Vendor_TextChanged(object sender, System.EventArgs e)
    {
      UpdatedVendor();
    }

    private void c1cmb_Vendor_Change(object sender, System.EventArgs e)
    {
      UpdatedVendor();
    }

    private void c1cmb_Vendor_SelectedValueChanged(object sender, System.EventArgs e)
    {
      UpdatedVendor();
    }
    
    /// <summary>
    /// Stores the combo's visible text rather than a selected value, so a vendor typed but not on
    /// the list is still recorded.
    /// </summary>
    private void UpdatedVendor()
    {
      if (mflgLoading == false)
      {
        myInspectionInfo.Vendor = c1cmb_Vendor.Text;
        try {Updated_Vendor(myInspectionInfo.Vendor);}
        catch(NullReferenceException) {}
      }
    }
    
    private void txtInsp_Invoice_TextChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false) 
      {
        myInspectionInfo.Invoice = txtInsp_Invoice.Text;
        try {Updated_Invoice(myInspectionInfo.Invoice);}
        catch(NullReferenceException) {}
      }
    }

    private void txtInsp_PO_TextChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false)
      {
        myInspectionInfo.PurchaseOrder = txtInsp_PO.Text;
        try {Updated_PurchaseOrder(myInspectionInfo.PurchaseOrder);}
        catch(NullReferenceException) {}
      }
    }

    private void txtLot_TextChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false) 
      {
        myInspectionInfo.Lot = txtLot.Text;
        try {Updated_Lot(myInspectionInfo.Lot);}
        catch(NullReferenceException) {}
      }
    }

    private void c1ShelfLife_ValueChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false) 
      {
        // Stores the raw ToString of the value without Format_ShortDate, unlike the received and
        // warranty dates.
        myInspectionInfo.ShelfLife = c1ShelfLife.Value.ToString();
        try {Updated_ShelfLife(myInspectionInfo.ShelfLife);}
        catch(NullReferenceException) {}
      }
    }
          
    private void cmbInsp_Approved_SelectedValueChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false) 
      {
        myInspectionInfo.ApprovedBy = cmbInsp_Approved.Text;
        try {Updated_Approved(myInspectionInfo.ApprovedBy);}
        catch(NullReferenceException) {}
      }
    }

    private void cmbInsp_Initials_SelectedValueChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false) 
      {
        // Under inspect-only rights the list holds just the user's initials and a blank, so this
        // records either a sign-off or its removal.
        myInspectionInfo.Initials = cmbInsp_Initials.Text;
        try {Updated_Initials(myInspectionInfo.Initials);}
        catch(NullReferenceException) {}
      }
    }
    //-------------------------------------------------------------------------------
    #endregion
    
    #region Other Subs
    //-------------------------------------------------------------------------------
    public void Edit_Cut()
    {
      // The four edit commands act on whichever child control has focus.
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

    /// <summary>
    /// The controls are blanked under the loading flag so nothing is reported to the host. The
    /// record is reset afterwards.
    /// </summary>
    public void ClearFields()
    {
      mflgLoading = true;

      c1Insp_Date.Value = System.DBNull.Value;
      c1cmb_Vendor.Text = "";
      txtInsp_Invoice.Text = "";
      txtInsp_PO.Text = "";
      txtLot.Text = "";
      c1ShelfLife.Value = System.DBNull.Value;
      c1Insp_Warr.Value = System.DBNull.Value;
      cmbInsp_Approved.Text = "";
      cmbInsp_Initials.Text = "";

      mflgLoading = false;

      ClearInspectionStruct();
    }
    //-------------------------------------------------------------------------------
    #endregion

    private void c1ShelfLife_Leave(object sender, System.EventArgs e)
    {
      // On leaving a date editor, a year before 1753 or after 9999 blanks the field; for example
      // 01/01/1500 is cleared. Values that cannot be converted, and any other exception, are
      // ignored, and the value is left as it is. The two handlers below do the same for the
      // received and warranty dates.
      try
      {
        if (c1ShelfLife.ValueIsDbNull == false)
        {
          DateTime tempDateTime = Convert.ToDateTime(c1ShelfLife.Value);
          if (tempDateTime.Year < 1753 || tempDateTime.Year > 9999)
          {c1ShelfLife.Value = System.DBNull.Value;}
        }
      }
      catch (System.Exception){}
    }

    private void c1Insp_Date_Leave(object sender, System.EventArgs e)
    {
      try
      {
        if (c1Insp_Date.ValueIsDbNull == false)
        {
          DateTime tempDateTime = Convert.ToDateTime(c1Insp_Date.Value);
          if (tempDateTime.Year < 1753 || tempDateTime.Year > 9999)
          {c1Insp_Date.Value = System.DBNull.Value;}
        }
      }
      catch (System.Exception){}
    }

    private void c1Insp_Warr_Leave(object sender, System.EventArgs e)
    {
      try
      {
        if (c1Insp_Warr.ValueIsDbNull == false)
        {
          DateTime tempDateTime = Convert.ToDateTime(c1Insp_Warr.Value);
          if (tempDateTime.Year < 1753 || tempDateTime.Year > 9999)
          {c1Insp_Warr.Value = System.DBNull.Value;}
        }
      }
      catch (System.Exception){}
    }

    private void c1Insp_Warr_ValueChanged(object sender, System.EventArgs e)
    {
      if (mflgLoading == false)
      {
        string tmpDate = LoadSaveDate.Format_ShortDate(c1Insp_Warr.Value.ToString());
        myInspectionInfo.WarrantyExpires = tmpDate;
        try {Updated_WarrantyExpires(myInspectionInfo.WarrantyExpires);}
        catch(NullReferenceException) {}
      }
    }

    private void lblPO_Click(object sender, System.EventArgs e)
    {
      // Black is the designer colour, so the link stays inert until EnablePOLink has set blue or
      // red. After that, either colour opens the order, but only when a handler is attached and
      // the purchase order box is not empty.
      if (lblPO.ForeColor != System.Drawing.Color.Black)
      {
        if (Load_PurchaseOrder != null)
        {
          if (txtInsp_PO.Text != "")
            Load_PurchaseOrder(txtInsp_PO.Text);
        }
      }
    }

    /// <summary>
    /// Only the colour changes here. Blue and red both enable the click in lblPO_Click.
    /// </summary>
    public void EnablePOLink(bool IsBlue)
    {
      if (IsBlue)
        lblPO.ForeColor = System.Drawing.Color.Blue;
      else
        lblPO.ForeColor = System.Drawing.Color.Red;
    }
  }
}
