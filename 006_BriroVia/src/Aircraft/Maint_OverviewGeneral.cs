/*
 * Shows a maintenance record's inspection dates, oil change details and time readings, and reports
 * each user edit to the host through one event per field. LoadInfo fills every control while
 * mflgLoading is set, so the ValueChanged handlers stay silent until loading ends; after that,
 * each handler turns the control's value into a string, double or bool and raises its event. The
 * Use Hobbs checkbox decides which of the tach and hobbs fields can be edited, and the flight-time
 * checkbox only renames the tach caption. MakeAllFieldsReadOnly locks the panel, and the Edit_
 * methods pass clipboard commands to the focused child.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1List;
using EBisLib;
using ObreRa.Controls;
using C1.Win.C1Input;
using CalvaTia;

namespace BriroVia.Aircraft
{
	public class Maint_OverviewGeneral : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox chkUseHobbs;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private C1.Win.C1Input.C1DateEdit c1Annual;
		private C1.Win.C1Input.C1DateEdit c1Elt;
		private C1.Win.C1Input.C1DateEdit c1Corrosion;
		private C1.Win.C1Input.C1DateEdit c1O2;
		private C1.Win.C1Input.C1DateEdit c1Far411;
		private C1.Win.C1Input.C1DateEdit c1Far413;
		private C1.Win.C1Input.C1DateEdit c1Warranty;
		private C1.Win.C1Input.C1DateEdit c1BatteryDate;
		private C1.Win.C1Input.C1DateEdit c1OilDate;
		private C1.Win.C1Input.C1NumericEdit c1CurrentACTT;
		private C1.Win.C1Input.C1NumericEdit c1CurrentACTach;
		private C1.Win.C1Input.C1NumericEdit c1Hobbs;
		private System.Windows.Forms.TextBox txtLastOil;
        private C1.Win.C1Input.C1NumericEdit c1TachCorrection;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private C1.Win.C1Input.C1NumericEdit c1Airswitch;
        private System.Windows.Forms.CheckBox chk_TachIsFlight;
        private C1.Win.C1Input.C1DateEdit c1RegExpires;
        private System.Windows.Forms.Label label16;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set to true for the whole of LoadInfo. Every change handler checks it, so values
		/// assigned in code are not reported back to the host as user edits.
		/// </summary>
		private bool mflgLoading = false;

		public Maint_OverviewGeneral()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// We want to allow people to Empty out the fields
			c1Annual.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Elt.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Corrosion.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1O2.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Far411.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Far413.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Warranty.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1BatteryDate.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1OilDate.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1RegExpires.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			
			// The numeric readings also commit each change at once, so a reading the user empties
			// is reported like a date the user clears.
			c1CurrentACTT.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1CurrentACTach.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Hobbs.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
            c1TachCorrection.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chkUseHobbs = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.c1Annual = new C1.Win.C1Input.C1DateEdit();
            this.c1Elt = new C1.Win.C1Input.C1DateEdit();
            this.c1Corrosion = new C1.Win.C1Input.C1DateEdit();
            this.c1O2 = new C1.Win.C1Input.C1DateEdit();
            this.c1Far411 = new C1.Win.C1Input.C1DateEdit();
            this.c1Far413 = new C1.Win.C1Input.C1DateEdit();
            this.c1Warranty = new C1.Win.C1Input.C1DateEdit();
            this.c1BatteryDate = new C1.Win.C1Input.C1DateEdit();
            this.c1OilDate = new C1.Win.C1Input.C1DateEdit();
            this.c1CurrentACTT = new C1.Win.C1Input.C1NumericEdit();
            this.c1CurrentACTach = new C1.Win.C1Input.C1NumericEdit();
            this.c1Hobbs = new C1.Win.C1Input.C1NumericEdit();
            this.txtLastOil = new System.Windows.Forms.TextBox();
            this.c1TachCorrection = new C1.Win.C1Input.C1NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.c1Airswitch = new C1.Win.C1Input.C1NumericEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.chk_TachIsFlight = new System.Windows.Forms.CheckBox();
            this.c1RegExpires = new C1.Win.C1Input.C1DateEdit();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1Annual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Elt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Corrosion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Far411)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Far413)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Warranty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1BatteryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OilDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CurrentACTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CurrentACTach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Hobbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TachCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Airswitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RegExpires)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Next Annual";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(100, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Next ELT Date";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(200, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Next Corrosion";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(300, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Next O/2 Bottle";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(400, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Next Far 91.411";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Next Far 91.413";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(100, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Warranty Date";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(200, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "A/C Battery Date";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(0, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 16;
            this.label9.Text = "Current A/C TT";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(100, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 16);
            this.label10.TabIndex = 18;
            this.label10.Text = "Current A/C Tach";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(200, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 16);
            this.label11.TabIndex = 20;
            this.label11.Text = "Hobbs";
            // 
            // chkUseHobbs
            // 
            this.chkUseHobbs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseHobbs.Location = new System.Drawing.Point(300, 88);
            this.chkUseHobbs.Name = "chkUseHobbs";
            this.chkUseHobbs.Size = new System.Drawing.Size(56, 28);
            this.chkUseHobbs.TabIndex = 15;
            this.chkUseHobbs.Text = "Use Hobbs";
            this.chkUseHobbs.CheckedChanged += new System.EventHandler(this.chkUseHobbs_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(400, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 16);
            this.label12.TabIndex = 24;
            this.label12.Text = "Last Oil Chg Time";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(300, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 23;
            this.label13.Text = "Last Oil Chg Date";
            // 
            // c1Annual
            // 
            this.c1Annual.Calendar.DayNameLength = 1;
            this.c1Annual.EmptyAsNull = true;
            this.c1Annual.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1Annual.Location = new System.Drawing.Point(0, 16);
            this.c1Annual.Name = "c1Annual";
            this.c1Annual.Size = new System.Drawing.Size(96, 21);
            this.c1Annual.TabIndex = 0;
            this.c1Annual.Tag = null;
            this.c1Annual.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1Annual.ValueChanged += new System.EventHandler(this.c1Annual_ValueChanged);
            // 
            // c1Elt
            // 
            this.c1Elt.Calendar.DayNameLength = 1;
            this.c1Elt.EmptyAsNull = true;
            this.c1Elt.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1Elt.Location = new System.Drawing.Point(100, 16);
            this.c1Elt.Name = "c1Elt";
            this.c1Elt.Size = new System.Drawing.Size(96, 21);
            this.c1Elt.TabIndex = 1;
            this.c1Elt.Tag = null;
            this.c1Elt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1Elt.ValueChanged += new System.EventHandler(this.c1Elt_ValueChanged);
            // 
            // c1Corrosion
            // 
            this.c1Corrosion.Calendar.DayNameLength = 1;
            this.c1Corrosion.EmptyAsNull = true;
            this.c1Corrosion.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1Corrosion.Location = new System.Drawing.Point(200, 16);
            this.c1Corrosion.Name = "c1Corrosion";
            this.c1Corrosion.Size = new System.Drawing.Size(96, 21);
            this.c1Corrosion.TabIndex = 2;
            this.c1Corrosion.Tag = null;
            this.c1Corrosion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1Corrosion.ValueChanged += new System.EventHandler(this.c1Corrosion_ValueChanged);
            // 
            // c1O2
            // 
            this.c1O2.Calendar.DayNameLength = 1;
            this.c1O2.EmptyAsNull = true;
            this.c1O2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1O2.Location = new System.Drawing.Point(300, 16);
            this.c1O2.Name = "c1O2";
            this.c1O2.Size = new System.Drawing.Size(96, 21);
            this.c1O2.TabIndex = 3;
            this.c1O2.Tag = null;
            this.c1O2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1O2.ValueChanged += new System.EventHandler(this.c1O2_ValueChanged);
            // 
            // c1Far411
            // 
            this.c1Far411.Calendar.DayNameLength = 1;
            this.c1Far411.EmptyAsNull = true;
            this.c1Far411.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1Far411.Location = new System.Drawing.Point(400, 16);
            this.c1Far411.Name = "c1Far411";
            this.c1Far411.Size = new System.Drawing.Size(96, 21);
            this.c1Far411.TabIndex = 4;
            this.c1Far411.Tag = null;
            this.c1Far411.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1Far411.ValueChanged += new System.EventHandler(this.c1Far411_ValueChanged);
            // 
            // c1Far413
            // 
            this.c1Far413.Calendar.DayNameLength = 1;
            this.c1Far413.EmptyAsNull = true;
            this.c1Far413.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1Far413.Location = new System.Drawing.Point(0, 56);
            this.c1Far413.Name = "c1Far413";
            this.c1Far413.Size = new System.Drawing.Size(96, 21);
            this.c1Far413.TabIndex = 6;
            this.c1Far413.Tag = null;
            this.c1Far413.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1Far413.ValueChanged += new System.EventHandler(this.c1Far413_ValueChanged);
            // 
            // c1Warranty
            // 
            this.c1Warranty.Calendar.DayNameLength = 1;
            this.c1Warranty.EmptyAsNull = true;
            this.c1Warranty.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1Warranty.Location = new System.Drawing.Point(100, 56);
            this.c1Warranty.Name = "c1Warranty";
            this.c1Warranty.Size = new System.Drawing.Size(96, 21);
            this.c1Warranty.TabIndex = 7;
            this.c1Warranty.Tag = null;
            this.c1Warranty.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1Warranty.ValueChanged += new System.EventHandler(this.c1Warranty_ValueChanged);
            // 
            // c1BatteryDate
            // 
            this.c1BatteryDate.Calendar.DayNameLength = 1;
            this.c1BatteryDate.EmptyAsNull = true;
            this.c1BatteryDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1BatteryDate.Location = new System.Drawing.Point(200, 56);
            this.c1BatteryDate.Name = "c1BatteryDate";
            this.c1BatteryDate.Size = new System.Drawing.Size(96, 21);
            this.c1BatteryDate.TabIndex = 8;
            this.c1BatteryDate.Tag = null;
            this.c1BatteryDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1BatteryDate.ValueChanged += new System.EventHandler(this.c1BatteryDate_ValueChanged);
            // 
            // c1OilDate
            // 
            this.c1OilDate.Calendar.DayNameLength = 1;
            this.c1OilDate.EmptyAsNull = true;
            this.c1OilDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1OilDate.Location = new System.Drawing.Point(300, 56);
            this.c1OilDate.Name = "c1OilDate";
            this.c1OilDate.Size = new System.Drawing.Size(96, 21);
            this.c1OilDate.TabIndex = 9;
            this.c1OilDate.Tag = null;
            this.c1OilDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1OilDate.ValueChanged += new System.EventHandler(this.c1OilDate_ValueChanged);
            // 
            // c1CurrentACTT
            // 
            this.c1CurrentACTT.EmptyAsNull = true;
            this.c1CurrentACTT.Location = new System.Drawing.Point(0, 96);
            this.c1CurrentACTT.Name = "c1CurrentACTT";
            this.c1CurrentACTT.Size = new System.Drawing.Size(96, 21);
            this.c1CurrentACTT.TabIndex = 12;
            this.c1CurrentACTT.Tag = null;
            this.c1CurrentACTT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1CurrentACTT.ValueChanged += new System.EventHandler(this.c1CurrentACTT_ValueChanged);
            // 
            // c1CurrentACTach
            // 
            this.c1CurrentACTach.BackColor = System.Drawing.Color.White;
            this.c1CurrentACTach.EmptyAsNull = true;
            this.c1CurrentACTach.Location = new System.Drawing.Point(100, 96);
            this.c1CurrentACTach.Name = "c1CurrentACTach";
            this.c1CurrentACTach.Size = new System.Drawing.Size(96, 21);
            this.c1CurrentACTach.TabIndex = 13;
            this.c1CurrentACTach.Tag = null;
            this.c1CurrentACTach.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1CurrentACTach.ValueChanged += new System.EventHandler(this.c1CurrentACTach_ValueChanged);
            // 
            // c1Hobbs
            // 
            this.c1Hobbs.EmptyAsNull = true;
            this.c1Hobbs.Location = new System.Drawing.Point(200, 96);
            this.c1Hobbs.Name = "c1Hobbs";
            this.c1Hobbs.Size = new System.Drawing.Size(96, 21);
            this.c1Hobbs.TabIndex = 14;
            this.c1Hobbs.Tag = null;
            this.c1Hobbs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Hobbs.ValueChanged += new System.EventHandler(this.c1Hobbs_ValueChanged);
            // 
            // txtLastOil
            // 
            this.txtLastOil.Location = new System.Drawing.Point(400, 56);
            this.txtLastOil.MaxLength = 20;
            this.txtLastOil.Name = "txtLastOil";
            this.txtLastOil.Size = new System.Drawing.Size(96, 21);
            this.txtLastOil.TabIndex = 10;
            this.txtLastOil.TextChanged += new System.EventHandler(this.txtLastOil_TextChanged);
            // 
            // c1TachCorrection
            // 
            this.c1TachCorrection.Location = new System.Drawing.Point(500, 96);
            this.c1TachCorrection.Name = "c1TachCorrection";
            this.c1TachCorrection.Size = new System.Drawing.Size(96, 21);
            this.c1TachCorrection.TabIndex = 17;
            this.c1TachCorrection.Tag = null;
            this.c1TachCorrection.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1TachCorrection.ValueChanged += new System.EventHandler(this.c1TachCorrection_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(500, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 16);
            this.label14.TabIndex = 26;
            this.label14.Text = "Tach Correction";
            // 
            // c1Airswitch
            // 
            this.c1Airswitch.EmptyAsNull = true;
            this.c1Airswitch.Location = new System.Drawing.Point(400, 96);
            this.c1Airswitch.Name = "c1Airswitch";
            this.c1Airswitch.Size = new System.Drawing.Size(96, 21);
            this.c1Airswitch.TabIndex = 16;
            this.c1Airswitch.Tag = null;
            this.c1Airswitch.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Airswitch.ValueChanged += new System.EventHandler(this.c1Airswitch_ValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(400, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 16);
            this.label15.TabIndex = 28;
            this.label15.Text = "Airswitch";
            // 
            // chk_TachIsFlight
            // 
            this.chk_TachIsFlight.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk_TachIsFlight.Location = new System.Drawing.Point(504, 48);
            this.chk_TachIsFlight.Name = "chk_TachIsFlight";
            this.chk_TachIsFlight.Size = new System.Drawing.Size(92, 28);
            this.chk_TachIsFlight.TabIndex = 11;
            this.chk_TachIsFlight.Text = "Tach is Flight Time";
            this.chk_TachIsFlight.CheckedChanged += new System.EventHandler(this.chk_TachIsFlight_CheckedChanged);
            // 
            // c1RegExpires
            // 
            this.c1RegExpires.Calendar.DayNameLength = 1;
            this.c1RegExpires.EmptyAsNull = true;
            this.c1RegExpires.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1RegExpires.Location = new System.Drawing.Point(500, 16);
            this.c1RegExpires.Name = "c1RegExpires";
            this.c1RegExpires.Size = new System.Drawing.Size(96, 21);
            this.c1RegExpires.TabIndex = 5;
            this.c1RegExpires.Tag = null;
            this.c1RegExpires.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1RegExpires.ValueChanged += new System.EventHandler(this.c1RegExpires_ValueChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(500, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 16);
            this.label16.TabIndex = 30;
            this.label16.Text = "Reg. Expires";
            // 
            // Maint_OverviewGeneral
            // 
            this.Controls.Add(this.c1RegExpires);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.chk_TachIsFlight);
            this.Controls.Add(this.c1Airswitch);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.c1TachCorrection);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtLastOil);
            this.Controls.Add(this.c1Hobbs);
            this.Controls.Add(this.c1CurrentACTach);
            this.Controls.Add(this.c1CurrentACTT);
            this.Controls.Add(this.c1OilDate);
            this.Controls.Add(this.c1BatteryDate);
            this.Controls.Add(this.c1Warranty);
            this.Controls.Add(this.c1Far413);
            this.Controls.Add(this.c1Far411);
            this.Controls.Add(this.c1O2);
            this.Controls.Add(this.c1Corrosion);
            this.Controls.Add(this.c1Elt);
            this.Controls.Add(this.c1Annual);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.chkUseHobbs);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Maint_OverviewGeneral";
            this.Size = new System.Drawing.Size(608, 120);
            ((System.ComponentModel.ISupportInitialize)(this.c1Annual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Elt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Corrosion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1O2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Far411)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Far413)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Warranty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1BatteryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1OilDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CurrentACTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CurrentACTach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Hobbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TachCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Airswitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RegExpires)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

		#region 'Event and Delegate definition for updating the save status'
		public event UpdatedTextBox AnnualChanged;

		public event UpdatedTextBox EltChanged;

		public event UpdatedTextBox CorrosionChanged;

		public event UpdatedTextBox O2Changed;

		public event UpdatedTextBox Far411Changed;

		public event UpdatedTextBox Far413Changed;

		public event UpdatedTextBox WarrantyChanged;

		public event UpdatedTextBox ACBatteryChanged;

		public event UpdatedTextBox LastOilDateChanged;

        public event UpdatedTextBox RegistrationExpiresChanged;

		public event UpdatedTextBox LastOilTimeChanged;

		public event UpdatedTextBox CurrentACTTChanged;

        public event UpdatedTextBox AirswitchChanged;

        /// <summary>
        /// This is the only value event that carries a number. The other field events carry the
        /// value's text, and the two checkbox events carry a bool.
        /// </summary>
        public event UpdatedNumberBox TachCorrectionChanged;

		public event UpdatedTextBox CurrentACTachChanged;

		public event UpdatedTextBox HobbsChanged;

        public event UpdatedCheckBox UseHobbsChanged;

        public event UpdatedCheckBox IsFlightTimeChanged;

		#endregion

		/// <summary>
		/// Exactly one of the two readings is editable at a time. The other is made read-only,
		/// greyed and taken out of the tab order. LoadInfo calls this after loading, and the Use
		/// Hobbs handler calls it after each user toggle.
		/// </summary>
		public void SetFieldsBasedonUseHobbs()
		{
			if (chkUseHobbs.Checked == true)
			{
				c1CurrentACTach.ReadOnly = true;
				c1CurrentACTach.BackColor = Color.DarkGray;
				c1CurrentACTach.TabStop = false;
				c1Hobbs.ReadOnly = false;
				c1Hobbs.BackColor = Color.White;
				c1Hobbs.TabStop = true;
			}
			else
			{
				c1CurrentACTach.ReadOnly = false;
				c1CurrentACTach.BackColor = Color.White;
				c1CurrentACTach.TabStop = true;
				c1Hobbs.ReadOnly = true;
				c1Hobbs.BackColor = Color.DarkGray;
				c1Hobbs.TabStop = false;
			}
		}

		/// <summary>
		/// Changes only the caption above c1CurrentACTach. The field's behaviour and the value
		/// reported through CurrentACTachChanged stay the same.
		/// </summary>
		public void SetFieldsBasedOnUseFlightTime() 
		{
			if (chk_TachIsFlight.Checked == true)
			{
				label10.Text = "A/C FlightTime";
			}
			else
			{
				label10.Text = "Current A/C Tach";  
			}


		}

		/// <summary>
		/// Locks only the direct children of the panel. Call it after LoadInfo: LoadInfo ends with
		/// SetFieldsBasedonUseHobbs, which clears ReadOnly on one of the tach and hobbs fields and
		/// sets their colours again.
		/// </summary>
		public void MakeAllFieldsReadOnly()
		{
			foreach (Control c in this.Controls)
			{
                LockFields.MakeReadOnly(c, true);
			}
			// Replaces the White or DarkGray that SetFieldsBasedonUseHobbs set, so both readings
			// match the panel's background once everything is locked.
			c1Hobbs.BackColor = this.BackColor;
			c1CurrentACTach.BackColor = this.BackColor;
		}
		
		/// <summary>
		/// Each date and number arrives as a string. An empty string clears its control, and if
		/// assigning the string throws, the field is cleared as well. Every field has its own try,
		/// so one value that fails does not stop the fields after it from loading.
		/// </summary>
		public void LoadInfo(string NextAnnual, string NextELT, string NextCorrosion, string NextO2, string NextFar411, string NextFar413, string WarrantyDate, string ACBattery, string LastOilDate, string LastOilTime, string AC_TT, string AC_Tach, string AC_Hobbs, bool UseHobbs, double TachCorrection, string Airswitch, bool IsFlightTime, string RegistrationExpires)
		{
			// Must be set before the first assignment, or every control that changes would raise
			// its event and report the loaded value as an edit.
			mflgLoading = true;

			try
			{
				// For example, NextAnnual "" stores DBNull.Value, so the date box shows empty
				// rather than a default date.
				if (NextAnnual == "")
				{
					c1Annual.Value = DBNull.Value;
				}
				else
				{
					c1Annual.Value = NextAnnual;
				}
			}
			catch (Exception)
			{
				// Falls back to empty when the control rejects the string. The handler stays
				// silent because mflgLoading is still true.
				c1Annual.Value = DBNull.Value;
			}

			
			try
			{
				if (NextELT == "")
				{
					c1Elt.Value = DBNull.Value;
				}
				else
				{
					c1Elt.Value = NextELT;
				}
			}
			catch (Exception)
			{
				c1Elt.Value = DBNull.Value;
			}

			try
			{
				if (NextCorrosion == "")
				{
					c1Corrosion.Value = DBNull.Value;
				}
				else
				{
					c1Corrosion.Value = NextCorrosion;
				}
			}
			catch (Exception)
			{
				c1Corrosion.Value = DBNull.Value;
			}

			try
			{
				if (NextO2 == "")
				{
					c1O2.Value = DBNull.Value;
				}
				else
				{
					c1O2.Value = NextO2;
				}
			}
			catch (Exception)
			{
				c1O2.Value = DBNull.Value;
			}

			try
			{
				if (NextFar411 == "")
				{
					c1Far411.Value = DBNull.Value;
				}
				else
				{
					c1Far411.Value = NextFar411;
				}
			}
			catch (Exception)
			{
				c1Far411.Value = DBNull.Value;
			}

			try
			{
				if (NextFar413 == "")
				{
					c1Far413.Value = DBNull.Value;
				}
				else
				{
					c1Far413.Value = NextFar413;
				}
			}
			catch (Exception)
			{
				c1Far413.Value = DBNull.Value;
			}

			try
			{
				if (WarrantyDate == "")
				{
					c1Warranty.Value = DBNull.Value;
				}
				else
				{
					c1Warranty.Value = WarrantyDate;
				}
			}
			catch (Exception)
			{
				c1Warranty.Value = DBNull.Value;
			}

			try
			{
				if (ACBattery == "")
				{
					c1BatteryDate.Value = DBNull.Value;
				}
				else
				{
					c1BatteryDate.Value = ACBattery;
				}
			}
			catch (Exception)
			{
				c1BatteryDate.Value = DBNull.Value;
			}
			
			try
			{
				if (LastOilDate == "")
				{
					c1OilDate.Value = DBNull.Value;
				}
				else
				{
					c1OilDate.Value = LastOilDate;
				}
			}
			catch (Exception)
			{
				c1OilDate.Value = DBNull.Value;
			}

            try
            {
                if (RegistrationExpires == "")
                {
                    c1RegExpires.Value = DBNull.Value;
                }
                else
                {
                    c1RegExpires.Value = RegistrationExpires;
                }
            }
            catch (Exception)
            {
                c1RegExpires.Value = DBNull.Value;
            }

			// A plain TextBox needs no try here. MaxLength 20 limits only what the user types, so
			// a longer LastOilTime loads in full.
			if (LastOilTime == "")
			{
				txtLastOil.Text = "";
			}
			else
			{
				txtLastOil.Text = LastOilTime;
			}
			
			try
			{
				if (AC_TT == "")
				{
					c1CurrentACTT.Value = DBNull.Value;
				}
				else
				{
					c1CurrentACTT.Value = AC_TT;
				}
			}
			catch (Exception)
			{
				c1CurrentACTT.Value = DBNull.Value;
			}
			
			try
			{
				if (AC_Tach == "")
				{
					c1CurrentACTach.Value = DBNull.Value;
				}
				else
				{
					c1CurrentACTach.Value = AC_Tach;
				}
			}
			catch (Exception)
			{
				c1CurrentACTach.Value = DBNull.Value;
			}

			try
			{
				// The tach correction is a double with no empty case. If the assignment throws, it
				// falls back to 0 instead of being cleared.
				c1TachCorrection.Value = TachCorrection;
			}
			catch (Exception)
			{
				c1TachCorrection.Value = 0;
			}


			try
			{
				if (AC_Hobbs == "")
				{
					c1Hobbs.Value = DBNull.Value;
				}
				else
				{
					c1Hobbs.Value = AC_Hobbs;
				}
			}
			catch (Exception)
			{
				c1Hobbs.Value = DBNull.Value;
			}

			try
			{
				if (Airswitch == "")
				{
					c1Airswitch.Value = DBNull.Value;
				}
				else
				{
					c1Airswitch.Value = Airswitch;
				}
			}
			catch (Exception)
			{
				c1Airswitch.Value = DBNull.Value;
			}
			
			// These run while mflgLoading is still true, so their CheckedChanged handlers neither
			// update the fields nor raise events. That is why the two Set calls below are made
			// directly.
			chkUseHobbs.Checked = UseHobbs;
			chk_TachIsFlight.Checked = IsFlightTime;
			// Cleared before the layout calls. Those calls only change ReadOnly, colours, tab
			// stops and a caption, so no change events are raised.
			mflgLoading = false;

			SetFieldsBasedonUseHobbs();
			SetFieldsBasedOnUseFlightTime();
		}

		/// <summary>
		/// Every date handler follows this pattern. When a user clears the date, Value is DBNull,
		/// whose ToString gives "", so the host receives an empty string. Invoking an event with no
		/// subscriber throws NullReferenceException, and so does a null Value. The catch swallows
		/// both, along with any NullReferenceException thrown inside the subscriber.
		/// </summary>
		private void c1Annual_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					AnnualChanged(c1Annual.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1Elt_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					EltChanged(c1Elt.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1Corrosion_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					CorrosionChanged(c1Corrosion.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1O2_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					O2Changed(c1O2.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1Far411_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					Far411Changed(c1Far411.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1Far413_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					Far413Changed(c1Far413.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1Warranty_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					WarrantyChanged(c1Warranty.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1BatteryDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					ACBatteryChanged(c1BatteryDate.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1OilDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					LastOilDateChanged(c1OilDate.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

        private void c1RegExpires_ValueChanged(object sender, System.EventArgs e)
        {
            if (mflgLoading == false)
            {
                try
                {
                    RegistrationExpiresChanged(c1RegExpires.Value.ToString());
                }
                catch (NullReferenceException) { }
            }
        }
       
		/// <summary>
		/// TextChanged fires on every keystroke, so the host receives each partial entry. Text is
		/// never null, so only a missing subscriber or one that fails can throw here.
		/// </summary>
		private void txtLastOil_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					LastOilTimeChanged(txtLastOil.Text);
				}
				catch (NullReferenceException){}
			}
		}

		private void c1CurrentACTT_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					CurrentACTTChanged(c1CurrentACTT.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

        private void c1TachCorrection_ValueChanged(object sender, System.EventArgs e)
        {
            if (mflgLoading == false)
            {
                try
                {
                    TachCorrectionChanged(c1TachCorrection.Value is DBNull ? 0 : Convert.ToDouble(c1TachCorrection.Value));
                }
                catch (NullReferenceException) { }
            }
        }

        /// <summary>
        /// Unlike the other text handlers, this one swallows every exception, not just
        /// NullReferenceException.
        /// </summary>
        private void c1Airswitch_ValueChanged(object sender, System.EventArgs e)
        {
            if (mflgLoading == false)
            {
                try
                {
                    AirswitchChanged(c1Airswitch.Value.ToString());
                }
                catch (Exception) { }
            }
        }

		private void c1CurrentACTach_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					CurrentACTachChanged(c1CurrentACTach.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		private void c1Hobbs_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					HobbsChanged(c1Hobbs.Value.ToString());
				}
				catch (NullReferenceException){}
			}
		}

		/// <summary>
		/// Updates which reading is editable before notifying the host, so the fields already match
		/// the new state when the subscriber runs.
		/// </summary>
		private void chkUseHobbs_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mflgLoading == false)
			{
				SetFieldsBasedonUseHobbs();
				try
				{
					UseHobbsChanged(chkUseHobbs.Checked);
				}
                catch (NullReferenceException) { }
			}
		}

        /// <summary>
        /// Renames the tach caption first, then reports the bool, following the same order as the
        /// Use Hobbs handler.
        /// </summary>
        private void chk_TachIsFlight_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.mflgLoading == false)
            {
                SetFieldsBasedOnUseFlightTime();
                try
                {
                    IsFlightTimeChanged(chk_TachIsFlight.Checked);
                }
                catch (NullReferenceException) { }
            }
        }


		/// <summary>
		/// ActiveControl is the focused child inside this panel. Each Edit_ method acts on that
		/// control, not on the panel itself.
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
		
		public void Edit_SelectAll( )
		{
			FormAccess.SelectAll(ActiveControl);
		}

	}


}
