/*
 * Loads a company record's serial numbers, licence counts, support date and notes into the
 * dialog's input controls, then writes each edit straight back into that same record as the user
 * types. The mflgLoading flag keeps every change handler silent while code is setting control
 * values. DidMakeChanges records whether any handler actually stored a value. When a store throws,
 * the handler raises the flag and passes the error and the record's value to a shared helper for
 * that control type. On closing, and only if something changed, the preferences form saves the
 * record, and its multi-location and multi-company buttons are switched on or off from version
 * permissions loaded again from the updated record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using EBisLib;
using LanraRel.Config;
using BriroVia;
using Atalasoft.Imaging.WinControls;
using CalvaTia;

namespace RensaTra.Config {
	public class Serials : Form {
		private C1.Win.C1Input.C1TextBox txtSerial;
		private System.Windows.Forms.Label lblSerial;
		private C1.Win.C1Input.C1TextBox txtSerial_x;
		private System.Windows.Forms.Label lblSerial_x;
		private C1.Win.C1Input.C1TextBox txtSerial_xl;
		private System.Windows.Forms.Label lblSerial_xl;
		private System.Windows.Forms.Label lblSerial_mcomp;
		private C1.Win.C1Input.C1TextBox txtSerial_otc;
		private System.Windows.Forms.Label lblSerial_otc;
		private C1.Win.C1Input.C1TextBox txtSerial_ro;
		private System.Windows.Forms.Label lblSerial_ro;
		private C1.Win.C1Input.C1TextBox txtSerial_sch;
		private System.Windows.Forms.Label lblSerial_sch;
		private C1.Win.C1Input.C1NumericEdit numLicensed;
		private System.Windows.Forms.Label lblLicensed;
		private C1.Win.C1Input.C1NumericEdit numExtra_comp;
		private System.Windows.Forms.Label lblExtra_comp;
		private System.Windows.Forms.Label lblSupport_end;
		private C1.Win.C1Input.C1TextBox txtSupport_notes;
		private System.Windows.Forms.Label lblSupport_notes;
		private System.ComponentModel.Container components = null;
		private C1.Win.C1Input.C1TextBox txtSerial_mcomp;
		private System.Windows.Forms.Button cmdClose;
		private C1.Win.C1Input.C1NumericEdit numProXXL_Comp;
		/// <summary>
		/// The record under edit. Handlers assign into it the moment their control changes, and
		/// nothing here saves it except the closing step.
		/// </summary>
		private CompanyInfo myComp;
		/// <summary>
		/// Set to true only by a handler that stored a value without throwing. LoadInfo clears it
		/// at the end, and Serials_Closing tests it to decide whether to save at all.
		/// </summary>
		private bool DidMakeChanges = false;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtGPlains;
		private System.Windows.Forms.TextBox txtPartsLE;
		private System.Windows.Forms.TextBox txtTimeClock;
		private C1.Win.C1Input.C1DateEdit c1SupportEnd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtGreatPlains;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1TextBox txtSerial_FP;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtLineServices;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Caller's preferences form, used only in Serials_Closing to save the record and enable or
		/// disable its two company buttons.
		/// </summary>
		private Preferences_New myPrefs;
		/// <summary>
		/// Starts true because field initializers run before the constructor body. Any change event
		/// raised by the designer assignments in InitializeComponent is therefore skipped, while
		/// myComp is still null.
		/// </summary>
		private bool mflgLoading = true;

		/// <summary>
		/// FireOnAnyChange is set on every C1 control so its handler runs on each edit, not only
		/// when the value is committed. The plain TextBoxes already raise TextChanged on every
		/// change, so they are left out here.
		/// </summary>
		public Serials(Preferences_New myPrefForm, CompanyInfo myCompanyClass) {

			InitializeComponent();
			txtSerial.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_x.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_xl.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_otc.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_ro.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_sch.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_FP.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			numLicensed.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			numExtra_comp.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSupport_notes.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			txtSerial_mcomp.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			numProXXL_Comp.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1SupportEnd.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;

			// Both references are stored after InitializeComponent, so no handler can use them
			// before this point; the still-true mflgLoading covers that gap.
			myComp = myCompanyClass;
			myPrefs = myPrefForm;

		}

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// form release the controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Wires each control's change event to its handler below. Serial fields are capped at 23
		/// characters, and the support date is set to treat an empty entry as null.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Serials));
			this.txtSerial = new C1.Win.C1Input.C1TextBox();
			this.lblSerial = new System.Windows.Forms.Label();
			this.txtSerial_x = new C1.Win.C1Input.C1TextBox();
			this.lblSerial_x = new System.Windows.Forms.Label();
			this.txtSerial_xl = new C1.Win.C1Input.C1TextBox();
			this.lblSerial_xl = new System.Windows.Forms.Label();
			this.lblSerial_mcomp = new System.Windows.Forms.Label();
			this.txtSerial_otc = new C1.Win.C1Input.C1TextBox();
			this.lblSerial_otc = new System.Windows.Forms.Label();
			this.txtSerial_ro = new C1.Win.C1Input.C1TextBox();
			this.lblSerial_ro = new System.Windows.Forms.Label();
			this.txtSerial_sch = new C1.Win.C1Input.C1TextBox();
			this.lblSerial_sch = new System.Windows.Forms.Label();
			this.numLicensed = new C1.Win.C1Input.C1NumericEdit();
			this.lblLicensed = new System.Windows.Forms.Label();
			this.numExtra_comp = new C1.Win.C1Input.C1NumericEdit();
			this.lblExtra_comp = new System.Windows.Forms.Label();
			this.lblSupport_end = new System.Windows.Forms.Label();
			this.txtSupport_notes = new C1.Win.C1Input.C1TextBox();
			this.lblSupport_notes = new System.Windows.Forms.Label();
			this.txtSerial_mcomp = new C1.Win.C1Input.C1TextBox();
			this.cmdClose = new System.Windows.Forms.Button();
			this.numProXXL_Comp = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtGPlains = new System.Windows.Forms.TextBox();
			this.txtPartsLE = new System.Windows.Forms.TextBox();
			this.txtTimeClock = new System.Windows.Forms.TextBox();
			this.c1SupportEnd = new C1.Win.C1Input.C1DateEdit();
			this.txtGreatPlains = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSerial_FP = new C1.Win.C1Input.C1TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtLineServices = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_xl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_otc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_ro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_sch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLicensed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numExtra_comp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupport_notes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_mcomp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numProXXL_Comp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SupportEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_FP)).BeginInit();
			this.SuspendLayout();
			// 
			// txtSerial
			// 
			this.txtSerial.Location = new System.Drawing.Point(12, 28);
			this.txtSerial.MaxLength = 23;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Size = new System.Drawing.Size(176, 21);
			this.txtSerial.TabIndex = 0;
			this.txtSerial.Tag = null;
			this.txtSerial.Value = "";
			this.txtSerial.ValueChanged += new System.EventHandler(this.txtSerial_ValueChanged);
			// 
			// lblSerial
			// 
			this.lblSerial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.Crimson;
			this.lblSerial.Location = new System.Drawing.Point(12, 12);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(168, 16);
			this.lblSerial.TabIndex = 0;
			this.lblSerial.Text = "Serial Number";
			// 
			// txtSerial_x
			// 
			this.txtSerial_x.Location = new System.Drawing.Point(12, 268);
			this.txtSerial_x.MaxLength = 23;
			this.txtSerial_x.Name = "txtSerial_x";
			this.txtSerial_x.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_x.TabIndex = 20;
			this.txtSerial_x.Tag = null;
			this.txtSerial_x.Value = "";
			this.txtSerial_x.ValueChanged += new System.EventHandler(this.txtSerial_x_ValueChanged);
			// 
			// lblSerial_x
			// 
			this.lblSerial_x.Location = new System.Drawing.Point(12, 252);
			this.lblSerial_x.Name = "lblSerial_x";
			this.lblSerial_x.Size = new System.Drawing.Size(144, 16);
			this.lblSerial_x.TabIndex = 2;
			this.lblSerial_x.Text = "EBis Pro X S/N";
			// 
			// txtSerial_xl
			// 
			this.txtSerial_xl.Location = new System.Drawing.Point(200, 268);
			this.txtSerial_xl.MaxLength = 23;
			this.txtSerial_xl.Name = "txtSerial_xl";
			this.txtSerial_xl.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_xl.TabIndex = 21;
			this.txtSerial_xl.Tag = null;
			this.txtSerial_xl.Value = "";
			this.txtSerial_xl.ValueChanged += new System.EventHandler(this.txtSerial_xl_ValueChanged);
			// 
			// lblSerial_xl
			// 
			this.lblSerial_xl.Location = new System.Drawing.Point(200, 252);
			this.lblSerial_xl.Name = "lblSerial_xl";
			this.lblSerial_xl.Size = new System.Drawing.Size(144, 16);
			this.lblSerial_xl.TabIndex = 4;
			this.lblSerial_xl.Text = "EBis Pro XL S/N";
			// 
			// lblSerial_mcomp
			// 
			this.lblSerial_mcomp.Location = new System.Drawing.Point(200, 12);
			this.lblSerial_mcomp.Name = "lblSerial_mcomp";
			this.lblSerial_mcomp.Size = new System.Drawing.Size(144, 16);
			this.lblSerial_mcomp.TabIndex = 6;
			this.lblSerial_mcomp.Text = "Extra Company S/N";
			// 
			// txtSerial_otc
			// 
			this.txtSerial_otc.Location = new System.Drawing.Point(12, 68);
			this.txtSerial_otc.MaxLength = 23;
			this.txtSerial_otc.Name = "txtSerial_otc";
			this.txtSerial_otc.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_otc.TabIndex = 2;
			this.txtSerial_otc.Tag = null;
			this.txtSerial_otc.Value = "";
			this.txtSerial_otc.ValueChanged += new System.EventHandler(this.txtSerial_otc_ValueChanged);
			// 
			// lblSerial_otc
			// 
			this.lblSerial_otc.Location = new System.Drawing.Point(12, 52);
			this.lblSerial_otc.Name = "lblSerial_otc";
			this.lblSerial_otc.Size = new System.Drawing.Size(144, 16);
			this.lblSerial_otc.TabIndex = 8;
			this.lblSerial_otc.Text = "OTC S/N";
			// 
			// txtSerial_ro
			// 
			this.txtSerial_ro.Location = new System.Drawing.Point(200, 68);
			this.txtSerial_ro.MaxLength = 23;
			this.txtSerial_ro.Name = "txtSerial_ro";
			this.txtSerial_ro.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_ro.TabIndex = 3;
			this.txtSerial_ro.Tag = null;
			this.txtSerial_ro.Value = "";
			this.txtSerial_ro.ValueChanged += new System.EventHandler(this.txtSerial_ro_ValueChanged);
			// 
			// lblSerial_ro
			// 
			this.lblSerial_ro.Location = new System.Drawing.Point(200, 52);
			this.lblSerial_ro.Name = "lblSerial_ro";
			this.lblSerial_ro.Size = new System.Drawing.Size(144, 16);
			this.lblSerial_ro.TabIndex = 10;
			this.lblSerial_ro.Text = "Repair Orders S/N";
			// 
			// txtSerial_sch
			// 
			this.txtSerial_sch.Location = new System.Drawing.Point(12, 108);
			this.txtSerial_sch.MaxLength = 23;
			this.txtSerial_sch.Name = "txtSerial_sch";
			this.txtSerial_sch.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_sch.TabIndex = 4;
			this.txtSerial_sch.Tag = null;
			this.txtSerial_sch.Value = "";
			this.txtSerial_sch.ValueChanged += new System.EventHandler(this.txtSerial_sch_ValueChanged);
			// 
			// lblSerial_sch
			// 
			this.lblSerial_sch.Location = new System.Drawing.Point(12, 92);
			this.lblSerial_sch.Name = "lblSerial_sch";
			this.lblSerial_sch.Size = new System.Drawing.Size(144, 16);
			this.lblSerial_sch.TabIndex = 12;
			this.lblSerial_sch.Text = "Scheduler S/N";
			// 
			// numLicensed
			// 
			this.numLicensed.Location = new System.Drawing.Point(200, 108);
			this.numLicensed.Name = "numLicensed";
			this.numLicensed.Size = new System.Drawing.Size(64, 21);
			this.numLicensed.TabIndex = 5;
			this.numLicensed.Tag = null;
			this.numLicensed.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.numLicensed.ValueChanged += new System.EventHandler(this.numLicensed_C1NumBoxChanged);
			// 
			// lblLicensed
			// 
			this.lblLicensed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLicensed.ForeColor = System.Drawing.Color.Crimson;
			this.lblLicensed.Location = new System.Drawing.Point(200, 92);
			this.lblLicensed.Name = "lblLicensed";
			this.lblLicensed.Size = new System.Drawing.Size(64, 16);
			this.lblLicensed.TabIndex = 14;
			this.lblLicensed.Text = "Licensed";
			// 
			// numExtra_comp
			// 
			this.numExtra_comp.Location = new System.Drawing.Point(272, 108);
			this.numExtra_comp.Name = "numExtra_comp";
			this.numExtra_comp.Size = new System.Drawing.Size(104, 21);
			this.numExtra_comp.TabIndex = 6;
			this.numExtra_comp.Tag = null;
			this.numExtra_comp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.numExtra_comp.ValueChanged += new System.EventHandler(this.numExtra_comp_C1NumBoxChanged);
			// 
			// lblExtra_comp
			// 
			this.lblExtra_comp.Location = new System.Drawing.Point(272, 92);
			this.lblExtra_comp.Name = "lblExtra_comp";
			this.lblExtra_comp.Size = new System.Drawing.Size(112, 16);
			this.lblExtra_comp.TabIndex = 16;
			this.lblExtra_comp.Text = "# Extra Companies";
			// 
			// lblSupport_end
			// 
			this.lblSupport_end.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSupport_end.ForeColor = System.Drawing.Color.Crimson;
			this.lblSupport_end.Location = new System.Drawing.Point(12, 372);
			this.lblSupport_end.Name = "lblSupport_end";
			this.lblSupport_end.Size = new System.Drawing.Size(144, 16);
			this.lblSupport_end.TabIndex = 18;
			this.lblSupport_end.Text = "Support Expiration Date";
			// 
			// txtSupport_notes
			// 
			this.txtSupport_notes.Location = new System.Drawing.Point(200, 308);
			this.txtSupport_notes.Multiline = true;
			this.txtSupport_notes.Name = "txtSupport_notes";
			this.txtSupport_notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSupport_notes.Size = new System.Drawing.Size(176, 100);
			this.txtSupport_notes.TabIndex = 25;
			this.txtSupport_notes.Tag = null;
			this.txtSupport_notes.Value = "";
			this.txtSupport_notes.ValueChanged += new System.EventHandler(this.txtSupport_notes_ValueChanged);
			// 
			// lblSupport_notes
			// 
			this.lblSupport_notes.Location = new System.Drawing.Point(200, 292);
			this.lblSupport_notes.Name = "lblSupport_notes";
			this.lblSupport_notes.Size = new System.Drawing.Size(144, 16);
			this.lblSupport_notes.TabIndex = 21;
			this.lblSupport_notes.Text = "Support Notes";
			// 
			// txtSerial_mcomp
			// 
			this.txtSerial_mcomp.Location = new System.Drawing.Point(200, 28);
			this.txtSerial_mcomp.MaxLength = 23;
			this.txtSerial_mcomp.Name = "txtSerial_mcomp";
			this.txtSerial_mcomp.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_mcomp.TabIndex = 1;
			this.txtSerial_mcomp.Tag = null;
			this.txtSerial_mcomp.Value = "";
			this.txtSerial_mcomp.ValueChanged += new System.EventHandler(this.txtSerial_mcomp_ValueChanged);
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(288, 420);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(88, 24);
			this.cmdClose.TabIndex = 40;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// numProXXL_Comp
			// 
			this.numProXXL_Comp.Location = new System.Drawing.Point(12, 348);
			this.numProXXL_Comp.Name = "numProXXL_Comp";
			this.numProXXL_Comp.Size = new System.Drawing.Size(176, 21);
			this.numProXXL_Comp.TabIndex = 23;
			this.numProXXL_Comp.Tag = null;
			this.numProXXL_Comp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.numProXXL_Comp.ValueChanged += new System.EventHandler(this.numProXXL_Comp_ValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 332);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 16);
			this.label1.TabIndex = 24;
			this.label1.Text = "Pro X/XL # Companies";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 132);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(144, 16);
			this.label3.TabIndex = 26;
			this.label3.Text = "QBooks Integration";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 172);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 29;
			this.label4.Text = "Time Clock S/N";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(200, 172);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(144, 16);
			this.label5.TabIndex = 30;
			this.label5.Text = "Parts LE";
			// 
			// txtGPlains
			// 
			this.txtGPlains.Location = new System.Drawing.Point(12, 148);
			this.txtGPlains.MaxLength = 23;
			this.txtGPlains.Name = "txtGPlains";
			this.txtGPlains.Size = new System.Drawing.Size(176, 21);
			this.txtGPlains.TabIndex = 8;
			this.txtGPlains.Text = "";
			this.txtGPlains.TextChanged += new System.EventHandler(this.txtGPlains_TextChanged);
			// 
			// txtPartsLE
			// 
			this.txtPartsLE.Location = new System.Drawing.Point(200, 188);
			this.txtPartsLE.MaxLength = 23;
			this.txtPartsLE.Name = "txtPartsLE";
			this.txtPartsLE.Size = new System.Drawing.Size(176, 21);
			this.txtPartsLE.TabIndex = 11;
			this.txtPartsLE.Text = "";
			this.txtPartsLE.TextChanged += new System.EventHandler(this.txtPartsLE_TextChanged);
			// 
			// txtTimeClock
			// 
			this.txtTimeClock.Location = new System.Drawing.Point(12, 188);
			this.txtTimeClock.MaxLength = 23;
			this.txtTimeClock.Name = "txtTimeClock";
			this.txtTimeClock.Size = new System.Drawing.Size(176, 21);
			this.txtTimeClock.TabIndex = 10;
			this.txtTimeClock.Text = "";
			this.txtTimeClock.TextChanged += new System.EventHandler(this.txtTimeClock_TextChanged);
			// 
			// c1SupportEnd
			// 
			this.c1SupportEnd.EmptyAsNull = true;
			this.c1SupportEnd.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1SupportEnd.Location = new System.Drawing.Point(12, 388);
			this.c1SupportEnd.Name = "c1SupportEnd";
			this.c1SupportEnd.Size = new System.Drawing.Size(176, 21);
			this.c1SupportEnd.TabIndex = 24;
			this.c1SupportEnd.Tag = null;
			this.c1SupportEnd.ValueChanged += new System.EventHandler(this.c1SupportEnd_ValueChanged);
			// 
			// txtGreatPlains
			// 
			this.txtGreatPlains.Location = new System.Drawing.Point(200, 148);
			this.txtGreatPlains.MaxLength = 23;
			this.txtGreatPlains.Name = "txtGreatPlains";
			this.txtGreatPlains.Size = new System.Drawing.Size(176, 21);
			this.txtGreatPlains.TabIndex = 9;
			this.txtGreatPlains.Text = "";
			this.txtGreatPlains.TextChanged += new System.EventHandler(this.txtGreatPlains_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(200, 132);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(168, 16);
			this.label2.TabIndex = 33;
			this.label2.Text = "MSFT Accounting Integration";
			// 
			// txtSerial_FP
			// 
			this.txtSerial_FP.Location = new System.Drawing.Point(12, 308);
			this.txtSerial_FP.MaxLength = 23;
			this.txtSerial_FP.Name = "txtSerial_FP";
			this.txtSerial_FP.Size = new System.Drawing.Size(176, 21);
			this.txtSerial_FP.TabIndex = 22;
			this.txtSerial_FP.Tag = null;
			this.txtSerial_FP.Value = "";
			this.txtSerial_FP.TextChanged += new System.EventHandler(this.txtSerial_FP_TextChanged);
			this.txtSerial_FP.ValueChanged += new System.EventHandler(this.txtSerial_FP_ValueChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 292);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 16);
			this.label6.TabIndex = 34;
			this.label6.Text = "Finger Print Reader S/N";
			// 
			// txtLineServices
			// 
			this.txtLineServices.Location = new System.Drawing.Point(12, 228);
			this.txtLineServices.MaxLength = 23;
			this.txtLineServices.Name = "txtLineServices";
			this.txtLineServices.Size = new System.Drawing.Size(176, 21);
			this.txtLineServices.TabIndex = 12;
			this.txtLineServices.Text = "";
			this.txtLineServices.TextChanged += new System.EventHandler(this.txtLineServices_TextChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 212);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(144, 16);
			this.label7.TabIndex = 36;
			this.label7.Text = "Line Services";
			// 
			// Serials
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(390, 456);
			this.Controls.Add(this.txtLineServices);
			this.Controls.Add(this.txtGreatPlains);
			this.Controls.Add(this.txtPartsLE);
			this.Controls.Add(this.txtTimeClock);
			this.Controls.Add(this.txtGPlains);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtSerial_FP);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.c1SupportEnd);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numProXXL_Comp);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.txtSerial);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.txtSerial_x);
			this.Controls.Add(this.lblSerial_x);
			this.Controls.Add(this.txtSerial_xl);
			this.Controls.Add(this.lblSerial_xl);
			this.Controls.Add(this.txtSerial_mcomp);
			this.Controls.Add(this.lblSerial_mcomp);
			this.Controls.Add(this.txtSerial_otc);
			this.Controls.Add(this.lblSerial_otc);
			this.Controls.Add(this.txtSerial_ro);
			this.Controls.Add(this.lblSerial_ro);
			this.Controls.Add(this.txtSerial_sch);
			this.Controls.Add(this.lblSerial_sch);
			this.Controls.Add(this.numLicensed);
			this.Controls.Add(this.lblLicensed);
			this.Controls.Add(this.numExtra_comp);
			this.Controls.Add(this.lblExtra_comp);
			this.Controls.Add(this.lblSupport_end);
			this.Controls.Add(this.txtSupport_notes);
			this.Controls.Add(this.lblSupport_notes);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Serials";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EBis Serial Numbers";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Serials_Closing);
			this.Load += new System.EventHandler(this.Serials_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_xl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_otc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_ro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_sch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLicensed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numExtra_comp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupport_notes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_mcomp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numProXXL_Comp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SupportEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSerial_FP)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Filling the controls waits for Load, by which time the constructor has stored myComp.
		/// </summary>
		private void Serials_Load(object sender, System.EventArgs e) {

			LoadInfo();
		}

		#region Methods & Code

		/// <summary>
		/// Copies every record field into its control. Text values such as Serial and the three
		/// counts are converted with ToString first, because the C1 controls receive them as
		/// strings.
		/// </summary>
		private void LoadInfo() {

			// Must come before the first assignment, or each one would be written back to the
			// record and marked as a change.
			mflgLoading = true;

			try {
				this.txtSerial.Value = myComp.Serial.ToString();
				this.txtSerial_x.Value = myComp.Serial_ProX;
				this.txtSerial_xl.Value = myComp.Serial_ProXL;
				this.txtSerial_mcomp.Value = myComp.Serial_MultipleCompanies;
				this.txtSerial_otc.Value = myComp.Serial_OTC;
				this.txtSerial_ro.Value = myComp.Serial_RepairOrder;
				this.txtSerial_sch.Value = myComp.Serial_Scheduler;
				this.txtSerial_FP.Value = myComp.Serial_FingerPrint;
				this.txtLineServices.Text = myComp.Serial_LineServices;

				this.numLicensed.Value = myComp.Licensed.ToString();
				this.numExtra_comp.Value = myComp.Extra_Companies.ToString();
				this.numProXXL_Comp.Value = myComp.MLocCompanies.ToString();

				try {
					// An empty stored date becomes DBNull so the date box shows blank. For
					// example, a Support_end of "" displays as an empty field.
					this.c1SupportEnd.Value = (myComp.Support_end == "") ? System.DBNull.Value : (object)myComp.Support_end;
				}
				catch (Exception) {
					// If the control rejects the stored text, the field is left blank instead of
					// ending the whole load.
					this.c1SupportEnd.Value = System.DBNull.Value;
				}

				this.txtSupport_notes.Value = myComp.Support_Notes;

				this.txtGPlains.Text = myComp.Serial_IntegrationLogging;
				this.txtGreatPlains.Text = myComp.Serial_GreatPlains;
				this.txtTimeClock.Text = myComp.Serial_TimeClock;
				this.txtPartsLE.Text = myComp.Serial_PartsLE;

			}
			catch (Exception gEx) {
				// Any other failure shows the message under code 900. Fields after the failing one
				// keep their designer values, but the two lines below still run.
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(gEx.Message, "900", gEx.StackTrace);
			}

			mflgLoading = false;
			// Cleared after the flag so that loading alone never counts as an edit, and closing
			// without typing saves nothing.
			DidMakeChanges = false;
		}
		#endregion

		#region Validation
		/// <summary>
		/// Pattern shared by every handler below. Store the control's value in the record and mark
		/// a change. If the store throws, raise the flag around the helper call so any change the
		/// helper makes to the control is not stored as a user edit. The helper gets the value the
		/// record holds after the failed store.
		/// </summary>
		private void txtSerial_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial = this.txtSerial.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSerial, myComp.Serial);
					mflgLoading = false;
				}
			}
		}
		private void txtSerial_FP_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_FingerPrint = this.txtSerial_FP.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSerial_FP, myComp.Serial_FingerPrint);
					mflgLoading = false;
				}
			}
		}

		private void txtSerial_x_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_ProX = this.txtSerial_x.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSerial_x, myComp.Serial_ProX);
					mflgLoading = false;
				}
			}
		}

		private void txtSerial_xl_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_ProXL = this.txtSerial_xl.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSerial_xl, myComp.Serial_ProXL);
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Reads Text rather than Value and reports errors through the TextChange helper, as the
		/// plain TextBox handlers do.
		/// </summary>
		private void txtSerial_mcomp_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_MultipleCompanies = this.txtSerial_mcomp.Text.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtSerial_mcomp, myComp.Serial_MultipleCompanies);
					mflgLoading = false;
				}
			}
		}
		private void txtSerial_otc_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_OTC = this.txtSerial_otc.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSerial_otc, myComp.Serial_OTC);
					mflgLoading = false;
				}
			}
		}
		/// <summary>
		/// A plain TextBox, so it is wired to TextChanged and reports errors through TextChange
		/// rather than the C1 helper.
		/// </summary>
		private void txtGreatPlains_TextChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_GreatPlains = txtGreatPlains.Text;
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtGreatPlains, myComp.Serial_GreatPlains);
					mflgLoading = false;
				}
			}
		}

		private void txtLineServices_TextChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_LineServices = txtLineServices.Text;
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtLineServices, myComp.Serial_LineServices);
					mflgLoading = false;
				}
			}
		}

		private void txtSerial_ro_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_RepairOrder = this.txtSerial_ro.Text.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtSerial_ro, myComp.Serial_RepairOrder);
					mflgLoading = false;
				}
			}
		}

		private void txtSerial_sch_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Serial_Scheduler = this.txtSerial_sch.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSerial_sch, myComp.Serial_Scheduler);
					mflgLoading = false;
				}
			}
		}
		/// <summary>
		/// Convert.ToInt32 rounds a fractional value to the nearest integer, with ties going to
		/// even, so 2.5 stores 2 and 3.6 stores 4. A value outside the Int32 range throws and goes
		/// to the numeric-box helper with the record's current count.
		/// </summary>
		private void numLicensed_C1NumBoxChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Licensed = System.Convert.ToInt32(this.numLicensed.Value);
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(gEx.Message, this.numLicensed, myComp.Licensed.ToString());
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Same conversion and rounding as Licensed, stored in Extra_Companies.
		/// </summary>
		private void numExtra_comp_C1NumBoxChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Extra_Companies = System.Convert.ToInt32(this.numExtra_comp.Value);
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(gEx.Message, this.numExtra_comp, myComp.Extra_Companies.ToString());
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Same conversion as Licensed; the value lands in MLocCompanies, the record field that
		/// LoadInfo reads back into this box.
		/// </summary>
		private void numProXXL_Comp_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.MLocCompanies = System.Convert.ToInt32(this.numProXXL_Comp.Value);
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1NumBoxChange.Change(gEx.Message, this.numProXXL_Comp, myComp.MLocCompanies.ToString());
					mflgLoading = false;
				}
			}
		}

		/// <summary>
		/// Stored as the string form of the control's value, the same kind of string that LoadInfo
		/// later hands back to the control.
		/// </summary>
		private void c1SupportEnd_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Support_end = this.c1SupportEnd.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(gEx.Message, this.c1SupportEnd, myComp.Support_end);
					mflgLoading = false;
				}
			}
		}


		/// <summary>
		/// This box, labelled as an accounting integration, stores into Serial_IntegrationLogging;
		/// LoadInfo fills it from that same field.
		/// </summary>
		private void txtGPlains_TextChanged(object sender, System.EventArgs e) {
			if (!mflgLoading) {
				try {
					myComp.Serial_IntegrationLogging = txtGPlains.Text;
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtGPlains, myComp.Serial_IntegrationLogging);
					mflgLoading = false;
				}
			}
		}

		private void txtTimeClock_TextChanged(object sender, System.EventArgs e) {
			if (!mflgLoading) {
				try {
					myComp.Serial_TimeClock = txtTimeClock.Text;
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtTimeClock, myComp.Serial_TimeClock);
					mflgLoading = false;
				}
			}
		}

		private void txtPartsLE_TextChanged(object sender, System.EventArgs e) {
			if (!mflgLoading) {
				try {
					myComp.Serial_PartsLE = txtPartsLE.Text;
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(gEx.Message, this.txtPartsLE, myComp.Serial_PartsLE);
					mflgLoading = false;
				}
			}
		}
		/// <summary>
		/// Multi-line notes are stored whole on every change.
		/// </summary>
		private void txtSupport_notes_ValueChanged(object sender, System.EventArgs e) {

			if (!mflgLoading) {
				try {
					myComp.Support_Notes = this.txtSupport_notes.Value.ToString();
					DidMakeChanges = true;
				}
				catch (Exception gEx) {
					mflgLoading = true;
					RensaTra.Controls.C1TextBoxChange.Change(gEx.Message, this.txtSupport_notes, myComp.Support_Notes);
					mflgLoading = false;
				}
			}
		}


		#endregion



		/// <summary>
		/// Close raises Closing, so this button and the window's close box both reach the same save
		/// logic.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Saves and refreshes the caller's buttons only when DidMakeChanges is true. It never sets
		/// e.Cancel, so the dialog always closes.
		/// </summary>
		private void Serials_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			if (DidMakeChanges == true) {

				// Set before the save call so the preferences form knows the company record was
				// edited.
				myPrefs.DidEdit_Company = true;
				myPrefs.SaveCompanyInfo_JustSave();

				// Built from the just-edited record, so new serial numbers decide the button
				// states right away.
				LanraRel.Config.VersionPermissions myPermissions = new LanraRel.Config.VersionPermissions(myComp, Application.StartupPath);
				myPermissions.Load();
				// Multi-location is enabled for either the X or the XL permission.
				if (myPermissions.IsProX == true || myPermissions.IsProXL == true) {
					myPrefs.cmdComp_MLoc.Enabled = true;
				}
				else {
					myPrefs.cmdComp_MLoc.Enabled = false;
				}
				// With XL, the multi-company button depends only on the count of main companies in
				// the database, and the multiple-companies permission is not consulted. For
				// example, XL with a count of 0 disables it even when IsMultipleCompanies is true.
				if (myPermissions.IsProXL == true) {
					if (LanraRel.Config.Company_MCompanies.NumberofAllCompanies_JustMain(myPrefs.mdiScreen.mySettings.dbString) != 0) {
						myPrefs.cmdComp_MComp.Enabled = true;
					}
					else {
						myPrefs.cmdComp_MComp.Enabled = false;
					}
				}
				else if (myPermissions.IsMultipleCompanies == true) {
					myPrefs.cmdComp_MComp.Enabled = true;
				}
				else {
					myPrefs.cmdComp_MComp.Enabled = false;
				}
			}
		}

		private void txtSerial_FP_TextChanged(object sender, System.EventArgs e) {

		}
	}
}
