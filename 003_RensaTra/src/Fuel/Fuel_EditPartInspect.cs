/*
 * Shows one fuel invoice part's inspection details in an inspection control and writes each edit
 * straight back to that part. The constructor builds the controls, stores the settings, invoice
 * overview and part, and wires the control's update events to one handler per field. On load the
 * part's values are copied into the control, and editing is enabled only for an open invoice and a
 * part the user may edit. Close only closes the form; edits are already on the part by then.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;

using EBisLib;
using EBisLib.Records.Fuel;


namespace RensaTra.Fuel
{
	public class Fuel_EditPartInspect : System.Windows.Forms.Form
	{
        private BriroVia.Parts.InspectionInfo inspectionInfo1;
        private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

        /// <summary>
        /// Supplies the connection string and user name the inspection control is initialized with.
        /// </summary>
        private Settings mySettings;
        /// <summary>
        /// Invoice overview; gives the location for initialization and the open state that gates
        /// editing.
        /// </summary>
        private EBisLib.Records.Fuel.Invoice.Overview myOv;
        /// <summary>
        /// The part being inspected; both the source of the shown values and the target of every
        /// edit.
        /// </summary>
        private EBisLib.Records.Fuel.Invoice.Item myPart;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Events

        /// <summary>
        /// InitializeComponent must run first, because LoadEvents uses inspectionInfo1, which
        /// exists only after the designer code creates it.
        /// </summary>
        public Fuel_EditPartInspect(Settings settings, EBisLib.Records.Fuel.Invoice.Overview o, EBisLib.Records.Fuel.Invoice.Item p)
		{
			InitializeComponent();

            mySettings = settings;
            myOv = o;
            myPart = p;

            LoadEvents();
		}

        /// <summary>
        /// Initializes the control for this user and the invoice's location, then routes each
        /// Updated_ event to the handler that copies that one value onto myPart.
        /// </summary>
        private void LoadEvents()
        {
            inspectionInfo1.Initialize(mySettings.dbString, mySettings.strUserName, myOv.LocationID);
            inspectionInfo1.Updated_DateReceived += new BriroVia.Parts.UpdatedInspection_String(DateReceivedChanged);
            inspectionInfo1.Updated_WarrantyExpires += new BriroVia.Parts.UpdatedInspection_String(WarrantyDateChanged);
            inspectionInfo1.Updated_Vendor += new BriroVia.Parts.UpdatedInspection_String(VendorChanged);
            inspectionInfo1.Updated_Invoice += new BriroVia.Parts.UpdatedInspection_String(InvoiceChanged);
            inspectionInfo1.Updated_PurchaseOrder += new BriroVia.Parts.UpdatedInspection_String(PurchaseOrderChanged);
            inspectionInfo1.Updated_Lot += new BriroVia.Parts.UpdatedInspection_String(LotChanged);
            inspectionInfo1.Updated_ShelfLife += new BriroVia.Parts.UpdatedInspection_String(ShelfLifeChanged);
            inspectionInfo1.Updated_Approved += new BriroVia.Parts.UpdatedInspection_String(ApprovedByChanged);
            inspectionInfo1.Updated_Initials += new BriroVia.Parts.UpdatedInspection_String(InitialsChanged);
        }

		/// <summary>
		/// The title can only be set here, once myPart is known, replacing the designer's
		/// placeholder text.
		/// </summary>
		private void Fuel_EditPartInspect_Load(object sender, System.EventArgs e)
		{
            this.Text = "Inspection Information, Part Number: " + myPart.ItemName;

			LoadInfo();
		}

        /// <summary>
        /// Raised only through myPKit_Updated_Record, and only when a subscriber is attached.
        /// </summary>
        public event GeneralDelegate Changes_Made;
        #endregion

        #region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Fuel_EditPartInspect));
            this.inspectionInfo1 = new BriroVia.Parts.InspectionInfo();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // inspectionInfo1
            // 
            this.inspectionInfo1.ApprovedBy = "";
            this.inspectionInfo1.DateReceived = "";
            this.inspectionInfo1.Initials = "";
            this.inspectionInfo1.Invoice = "";
            this.inspectionInfo1.Location = new System.Drawing.Point(12, 12);
            this.inspectionInfo1.Lot = "";
            this.inspectionInfo1.Name = "inspectionInfo1";
            this.inspectionInfo1.PurchaseOrder = "";
            this.inspectionInfo1.ShelfLife = "";
            this.inspectionInfo1.Size = new System.Drawing.Size(528, 84);
            this.inspectionInfo1.TabIndex = 0;
            this.inspectionInfo1.Vendor = "";
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(436, 104);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(92, 23);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // Fuel_EditPartInspect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(542, 140);
            this.ControlBox = false;
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.inspectionInfo1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fuel_EditPartInspect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inspection Information: (set at runtime)";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OTCEditPartInspect_Closing);
            this.Load += new System.EventHandler(this.Fuel_EditPartInspect_Load);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The properties are all set first and then LoadInfoToScreen is called, so the control
        /// receives a complete set of values in one pass.
        /// </summary>
        private void LoadInfo()
        {
            inspectionInfo1.DateReceived = myPart.Inspect_Date;
            inspectionInfo1.WarrantyExpires = myPart.Inspect_WarrantyExpires;
            inspectionInfo1.Vendor = myPart.Inspect_Vendor;
            inspectionInfo1.Invoice = myPart.Inspect_Invoice;
            inspectionInfo1.PurchaseOrder = myPart.Inspect_PO;
            inspectionInfo1.Lot = myPart.Lot;
            inspectionInfo1.ShelfLife = myPart.Shelf_Life;
            inspectionInfo1.ApprovedBy = myPart.Inspect_Approved;
            inspectionInfo1.Initials = myPart.Inspect_Initials;

            inspectionInfo1.LoadInfoToScreen();

            // Both rules must hold: an open invoice whose part lacks edit rights ends up disabled
            // by the check below.
            inspectionInfo1.Enabled = myOv.IsInvoiceOpen;

            if (!myPart.Security_CanEdit)
            {
                inspectionInfo1.Enabled = false;
            }
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each handler overwrites its field on myPart as soon as the control reports a change, so
        /// this form keeps no pending copy to discard.
        /// </summary>
        private void DateReceivedChanged(string val)
        {
            myPart.Inspect_Date = val;
        }

        private void WarrantyDateChanged(string val)
        {
            myPart.Inspect_WarrantyExpires = val;
        }

        private void VendorChanged(string val)
        {
            myPart.Inspect_Vendor = val;
        }

        private void InvoiceChanged(string val)
        {
            myPart.Inspect_Invoice = val;
        }

        private void PurchaseOrderChanged(string val)
        {
            myPart.Inspect_PO = val;
        }

        private void LotChanged(string val)
        {
            myPart.Lot = val;
        }

        private void ShelfLifeChanged(string val)
        {
            myPart.Shelf_Life = val;
        }

        private void ApprovedByChanged(string val)
        {
            myPart.Inspect_Approved = val;
        }

        private void InitialsChanged(string val)
        {
            myPart.Inspect_Initials = val;
        }

        /// <summary>
        /// Gives focus to the form itself before it closes.
        /// </summary>
        private void OTCEditPartInspect_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Select();
        }

        #region Reaction Events

        /// <summary>
        /// The null check skips raising the event when nothing has subscribed to Changes_Made.
        /// </summary>
        private void myPKit_Updated_Record()
        {
            if (Changes_Made != null)
            {
                Changes_Made();
            }
        }

        #endregion
	}
}
