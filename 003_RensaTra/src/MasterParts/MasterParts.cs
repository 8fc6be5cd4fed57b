/*
 * Sets up a parts catalogue form: the constructor arranges the tabs, reads the user's settings and
 * permissions, wires the inspection and custom-field controls, and sets up photo and file storage.
 * The condition list is filled on the calling thread, while the other lookup lists are filled on a
 * separate thread started from the constructor. The shared parts collection reports its loading
 * progress through two handlers that update the status bar. Purchase-order links from the
 * inspection control pass a P/O number to GotoPartsPO, which checks the view permission, resolves
 * the number to an ID and hands it to Goto_PO when Goto_PO is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using ComponentSpace.Ftp;
using RensaTra.Errors;
using CalvaTia.Records;
using System.Diagnostics;

namespace RensaTra.MasterParts {
    public partial class MasterParts : System.Windows.Forms.Form
    {
		/// <summary>
		/// The settings are used throughout, so mySettings is assigned before any step that reads
		/// it. The parts collection is subscribed to, not loaded, here.
		/// </summary>
		public MasterParts(Settings objSettings, EBisLib.Records.DCG partsList)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();


			
            // Hidden until the Obbero check further down shows it, so the label appears only when
            // valid company info exists.
            lblObberoQty.Visible = false;
	
            #region remove controls while loading

            // FireOnAnyChange makes these C1Input boxes raise ValueChanged on each edit
            // instead of only when the value is validated.
            this.c1MinOrder.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1MaxLevel.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1MinLevel.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1ManualRetail.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1ManualMarkup.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1HazardousFee.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1Markup.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1DealerPrice.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1DealerPercent.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1ListPrice.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1GeneralCost.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1Weight.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            this.c1CoreCharge.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1CoreQty.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
           
            this.c1MaxOrder.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1QtyPerLabel.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1AutoPrice.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1OnlinePrice.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1OnlinePrice_Retail.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            #endregion remove controls while loading
            #region Load Tabs

	        // mflgLoadingTabs is true only while the tab pages are cleared and re-added. The Add
	        // order below sets the order the tabs appear in.
	        this.mflgLoadingTabs = true;
            
            this.tabControl1.Controls.Clear();

            this.tabControl1.Controls.Add(this.tbStock);
            this.tabControl1.Controls.Add(this.tbPricing);

            this.tabControl1.Controls.Add(this.tbInspection);
            this.tabControl1.Controls.Add(this.tbCustom);
            this.tabControl1.Controls.Add(this.tbCores);
            this.tabControl1.Controls.Add(this.tbSuperseded);
            this.tabControl1.Controls.Add(this.tbAlternate);
            this.tabControl1.Controls.Add(this.tbInUse);
            this.tabControl1.Controls.Add(this.tbHistory);
            this.tabControl1.Controls.Add(this.tbPhotos);
            this.tabControl1.Controls.Add(this.tbFiles);
            this.tabControl1.Controls.Add(this.tbNotes);

            this.mflgLoadingTabs = false;

            #endregion Load Tabs

            mySettings = objSettings;

            // The form is narrowed to cmbGoto's right edge plus 10 pixels, e.g. Left 400 and Width
            // 150 give a width of 560.
            if (mySettings.IsFunkyScaling)
            {
                this.Width = this.cmbGoto.Left + this.cmbGoto.Width + 10;
            }

            if (!mySettings.ColorfulUI)
            {
                // tbStock is set first because the group boxes and tbNotes copy their colour from
                // it.
                this.tbStock.BackColor = SystemColors.Control;
                this.groupBox5.BackColor = this.tbStock.BackColor;
                this.groupBox6.BackColor = this.tbStock.BackColor;
                this.groupBox1.BackColor = this.tbStock.BackColor;
                this.groupBox3.BackColor = this.tbStock.BackColor;
                this.groupBox4.BackColor = this.tbStock.BackColor;
                this.tbNotes.BackColor = this.tbStock.BackColor;
            }

            // this gets the list of all vendors
            this.myGeneral_Coll = partsList;
            // UpdateDCGStatus and DCGDoneLoading only write to status_Progress, so they can be
            // attached before any loading starts.
            this.myGeneral_Coll.Loading_OnItem += new EBisLib.Records.LoadingOnItem(UpdateDCGStatus);
            this.myGeneral_Coll.Loading_Done += new EBisLib.Records.LoadingDone(DCGDoneLoading);

            // Built from the connection, user, current location and the individual-inspection
            // option, so it takes the same mode as the location label set further down.
            myStkNonIndiv = new EBisLib.Records.MasterParts.Stock_NonSN(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect);

            // Conditions load on the constructor's thread before the background thread starts, so
            // c1Cmb_Condition has its list before the form is shown.
            LoadInspection_Conditions();
            StartThread_GetOtherLists();

            cmdManMark_DoAll.Enabled = mySettings.MP_DoAllPricingMarkup;

            bAskForRemoveReason = LanraRel.Config.Options.Parts_AskForReason_MPQtyDelete(mySettings.dbString, mySettings.glb_LocNow);

            // The returned flags follow the order of the column names: index 0 is vendor-price
            // add, 1 is vendor-price delete, 2 and 3 are snapshot view and create, and 4 is
            // history export.
            bool[] rights = CalvaTia.Records.BaseRecord.Security_Get_Info(mySettings.dbString, "Users", "username", mySettings.strUserName, new string[] { "mp_vendorprice_add", "mp_vendorprice_delete", 
				"mp_snapshot_view", "mp_snapshot_create", "mp_export_history" });
            bVendorPricing_Add = rights[0];
            bVendorPricing_Delete = rights[1];
            bSnapshot_View = rights[2];
            bSnapshot_Create = rights[3];
            // History export has no stored flag. Its only effect is whether the c1Export control
            // is shown.
            c1Export.Visible = rights[4];

            // The blue colour is set whether or not lblObberoQty ends up visible.
            if (mySettings.UseBlueLinks)
            {
                this.lblLostSale.ForeColor = Color.Blue;
                this.lblUsage1.ForeColor = Color.Blue;
                this.lblUsage2.ForeColor = Color.Blue;
                this.lblQtyHistory.ForeColor = Color.Blue;
                this.lblObberoQty.ForeColor = Color.Blue;
            }

            if (LanraRel.Config.Obbero.HasValidCompanyInfo(mySettings.dbString, mySettings.glb_LocNow))
            {
                lblObberoQty.Visible = true;
            }

            // Initialize is called before the handlers are attached, and the nine Updated_ events
            // each route one changed inspection value to its own handler.
            this.inspectionInfo1.Initialize(mySettings.dbString, mySettings.strUserName, mySettings.glb_LocNow);
            this.inspectionInfo1.Updated_DateReceived += new BriroVia.Parts.UpdatedInspection_String(DateReceivedChanged);
            this.inspectionInfo1.Updated_Vendor += new BriroVia.Parts.UpdatedInspection_String(VendorChanged);
            this.inspectionInfo1.Updated_Invoice += new BriroVia.Parts.UpdatedInspection_String(InvoiceChanged);
            this.inspectionInfo1.Updated_PurchaseOrder += new BriroVia.Parts.UpdatedInspection_String(PurchaseOrderChanged);
            this.inspectionInfo1.Updated_Lot += new BriroVia.Parts.UpdatedInspection_String(LotChanged);
            this.inspectionInfo1.Updated_ShelfLife += new BriroVia.Parts.UpdatedInspection_String(ShelfLifeChanged);
            this.inspectionInfo1.Updated_Approved += new BriroVia.Parts.UpdatedInspection_String(ApprovedByChanged);
            this.inspectionInfo1.Updated_Initials += new BriroVia.Parts.UpdatedInspection_String(InitialsChanged);
            this.inspectionInfo1.Updated_WarrantyExpires += new BriroVia.Parts.UpdatedInspection_String(WarrantyDateChanged);

            this.inspectionInfo1.EnablePOLink(mySettings.UseBlueLinks);
            // A P/O clicked in the inspection control comes in as a number string and goes through
            // the permission and lookup checks in GotoPartsPO(string).
            this.inspectionInfo1.Load_PurchaseOrder += new BriroVia.Parts.LoadPO(GotoPartsPO);

            this.txtHazardousNotes.IsRichTextBox(mySettings.UseRichTextBoxes);
            this.txtHazardousNotes.SpellCheckLocation = mySettings.SpellCheck_CustomFile;

            this.txtNotes.IsRichTextBox(mySettings.UseRichTextBoxes);
            this.txtNotes.SpellCheckLocation = mySettings.SpellCheck_CustomFile;

            this.txtAlertNotes.IsRichTextBox(mySettings.UseRichTextBoxes);
            this.txtAlertNotes.SpellCheckLocation = mySettings.SpellCheck_CustomFile;

            // After initialising for the Parts section and generating the layout, each dirty-state
            // change of the custom fields goes to SetStatusDirtyBar.
            this.customFields2.Initialize(mySettings.dbString, mySettings.glb_LocNow, EBisLib.Records.EBis_Sections.Parts);
            this.customFields2.AutoSet(4, 600);
            this.customFields2.GenerateLayout(true);
            this.customFields2.IsDirty_Changed += new BriroVia.CustomFields.IsDirtyChanged(SetStatusDirtyBar);

            if (LanraRel.Config.Options_All.UseFourDecimals(mySettings.dbString))
            {
                // The "c4" format shows currency with four decimals, e.g. 12.5 shows as $12.5000
                // under a US culture. Only the general cost box gets it.
                this.c1GeneralCost.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
                this.c1GeneralCost.CustomFormat = "c4";
            }

            if (!mySettings.Parts_UseIndivInspect)
            {
                this.lblLocation.Text = "Location";
            }

            if (!LanraRel.Config.Users.CanMParts_BatchPriceUpdate(mySettings.dbString, mySettings.strUserName))
            {
                this.c1BatchUpdate.Enabled = false;
            }

            // c1RequestedStock is enabled only when the user may create P/Os.
            if (LanraRel.Config.Users.CanUserCreatePO(mySettings.dbString, mySettings.strUserName)) { this.c1RequestedStock.Enabled = true; }
            else { this.c1RequestedStock.Enabled = false; }

            // The last currency conversion starts blank, with empty codes and a zero rate and
            // result.
            this.myLastCurrency = new RensaTra.Currency.LastCurrencySettings();
            this.myLastCurrency.From = "";
            this.myLastCurrency.Rate = 0;
            this.myLastCurrency.ReturnedValue = 0;
            this.myLastCurrency.To = "";

            #region Load up the hashtable for the custom fields
            // Keys are the control names of the nine price and charge inputs, each starting with
            // an empty string value.
            this.hash_CF.Add(this.c1GeneralCost.Name, "");
            this.hash_CF.Add(this.c1ListPrice.Name, "");
            this.hash_CF.Add(this.c1ManualRetail.Name, "");
            this.hash_CF.Add(this.c1DealerPrice.Name, "");
            this.hash_CF.Add(this.c1AutoPrice.Name, "");
            this.hash_CF.Add(this.c1OnlinePrice.Name, "");
            this.hash_CF.Add(this.c1OnlinePrice_Retail.Name, "");
            this.hash_CF.Add(this.c1CoreCharge.Name, "");
            this.hash_CF.Add(this.c1HazardousFee.Name, "");
            #endregion Load up the hashtable for the custom fields


            #region Pictures and Files
            // Photos and files share the same mapped drive, the "MP" key, the MParts_Pics table
            // and its columns. They differ only in the file-type filter (the files tab lists the
            // other files, as the media screen does).
            this.MAPPED_DRIVE = LanraRel.Config.Options_All.Get_PicsLocation(mySettings.dbString);
            this.myPix = new EBisLib.Records.Files.BaseRecord_Files(mySettings.dbString, MAPPED_DRIVE, "MP",
                CalvaTia.Records.Enum_Files_Types.Pictures, "MParts_Pics", "caption", "fid", "filename", "not_pic");

            this.myFiles = new EBisLib.Records.Files.BaseRecord_Files(mySettings.dbString, MAPPED_DRIVE, "MP",
                CalvaTia.Records.Enum_Files_Types.Files, "MParts_Pics", "caption", "fid", "filename", "not_pic");

            // Runs after myPix and myFiles exist and sets whether the add-photo and add-file
            // commands are enabled.
            this.GetPhotoFileAccess();
            #endregion Pictures and Files
        }

        private void GotoPartsPO(string val)
        {
            // Permission is checked before the P/O lookup, so a user without view_po never reaches
            // the database search.
            bool[] rights = CalvaTia.Records.BaseRecord.Security_Get_Info(mySettings.dbString, "Users", "username", mySettings.strUserName, new string[] { "view_po" });
            if (!rights[0])
            {
                MessageBox.Show("This user account does not have access to view P/Os.");
                return;
            }

            long ID = EBisLib.Records.PO.PO_Overview.GetPOID_FromPONumber2(mySettings.dbString,
                 mySettings.glb_LocNow, val);

            // An ID of 0 from the lookup means no P/O matched the number at the current location.
            if (ID == 0)
            {
                MessageBox.Show("This P/O could not be found in EBis.");
                return;
            }

            this.GotoPartsPO(ID);
        }

        private void GotoPartsPO(long ID)
        {
            // When Goto_PO is null the ID is dropped and nothing opens.
            if (this.Goto_PO != null)
            {
                Goto_PO(ID);
            }
        }

        private void GetPhotoFileAccess()
        {
            // Unlike the other permission reads, this one uses the numeric user ID and the
            // "acc_MP_" prefix. Index 0 is photo editing and index 1 is file editing.
            bool[] access = LanraRel.Config.Users.Has_Photo_File_Acccess(mySettings.dbString, mySettings.lngUserID, "acc_MP_");

            this.bEdit_Photos = access[0];
            this.bEdit_Files = access[1];

            this.c1AddFile.Enabled = this.bEdit_Files;
            this.c1AddPhoto.Enabled = this.bEdit_Photos;

        }

        private void MasterParts_Enter(object sender, EventArgs e)
        {
        }

        #region General List

        private void UpdateDCGStatus(float currentRecord, float totalRecords)
        {
            // The percentage is read from the collection's status properties, not from the
            // handler's arguments. The "%" format multiplies by 100, e.g. 0.1234 shows as
            // "12.34%".
            float per = myGeneral_Coll.Status_Loading_OnRecord / myGeneral_Coll.Status_Loading_TotalRecords;
            status_Progress.Text = "Loading Vendors Records for Navigation (" + per.ToString("##.##%") + ")";
        }

        private void DCGDoneLoading(bool val)
        {
            // The status text is cleared only when loading reports true. Otherwise the last
            // progress text stays.
            if (val)
            {
                status_Progress.Text = "";
            }
        }

        #endregion General List

        #region Inspection Fill Ins

        private void LoadInspection_Conditions()
        {

            this.ActualGet_InspectionConditions();
        }

        private void ActualGet_InspectionConditions()
        {
            c1Cmb_Condition.DataSource = EBisLib.Records.VariousLists.ListConditions(mySettings.dbString);
        }
        #endregion Inspection_Fill Ins

        #region Other General Fill Ins

        private void StartThread_GetOtherLists()
        {
            // A new thread is made on each call and stored in thrOtherLists. It is started without
            // being marked as a background thread.
            thrOtherLists = new Thread(new ThreadStart(this.ActualGetOtherLists));
            thrOtherLists.Name = "GetPartsLists";
            // The form's handle is created here so the thread can pass the lists back to this one.
            IntPtr hwnd = this.Handle;
            thrOtherLists.Start();
        }

        private void ActualGetOtherLists()
        {
            try
            {
                // The lists are fetched one after another and then handed together to the form's
                // thread (without waiting for it), so an exception while fetching leaves all of them without data.
                object types = EBisLib.Records.VariousLists.ListTypeofParts(mySettings.dbString);
                object suppliers = EBisLib.Records.VariousLists.ListSuppliers(mySettings.dbString);
                object units = EBisLib.Records.VariousLists.ListUnitOfMeasurements(mySettings.dbString);
                object vendors = EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0];
                object weights = EBisLib.Records.VariousLists.ListWeightUnits(mySettings.dbString);
                this.BeginInvoke((MethodInvoker)delegate
                {
                    c1cmb_Type.DataSource = types;
                    c1Cmb_Supplier.DataSource = suppliers;
                    c1Cmb_UnitMeasure.DataSource = units;
                    c1ReorderVendor.DataSource = vendors;
                    cmbWeightUnit.DataSource = weights;
                });


            }
            catch (System.Exception ex)
            {
                // The error is reported with its message, this method's name and the stack trace,
                // and the thread then ends.
                ShowErrorMessage.ShowProperMessage(ex.Message, "MasterParts.ActualGetOtherLists", ex.StackTrace);
                return;
            }
        }


        #endregion Other General Fill Ins


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are disposed only on an explicit dispose. The base form
			// is disposed on both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    }

}
