/*
 * Shows the maintenance tracking fields for one aircraft category at a time and passes each user
 * edit to the host as a string event. Three panels hold the piston, jet and turbine field sets.
 * LoadLayout hides all three, then moves only the panel for the given type to the top-left corner
 * and shows it. LoadInfo fills every panel from one set of strings, so a shared value appears in
 * each panel that has a field for it. A loading flag keeps those writes from coming back out as
 * change events; after loading, each field's handler raises its public event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriroVia.Aircraft
{
	/// <summary>
	/// User control the host drives by calling LoadLayout to pick a panel and LoadInfo to fill the
	/// values, then subscribing to the change events to receive edits.
	/// </summary>
	public class Maint_OverviewSpecific : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Piston field set: 50 and 100 hour, heater Hobbs, landings and gross weight. The PROP and
		/// JUNOIR_PROP types both use it.
		/// </summary>
		private System.Windows.Forms.Panel panelProp;
		private C1.Win.C1Input.C1NumericEdit c1Prop_50;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1NumericEdit c1Prop_100;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1NumericEdit c1Prop_HeaterHobbs;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtAPUMake;
		private System.Windows.Forms.TextBox txtAPUModel;
		private System.Windows.Forms.TextBox txtAPUSerial;
		private C1.Win.C1Input.C1NumericEdit c1APU_TSO;
		private C1.Win.C1Input.C1NumericEdit c1APU_TC;
		private C1.Win.C1Input.C1NumericEdit c1APU_TSN;
		/// <summary>
		/// Jet field set: APU make, model, serial and times, plus airframe time, landings and gross
		/// weight.
		/// </summary>
		private System.Windows.Forms.Panel panelJet;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		/// <summary>
		/// Turbine field set: airframe time, landings, heater Hobbs and gross weight.
		/// </summary>
		private System.Windows.Forms.Panel panelTurbine;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private C1.Win.C1Input.C1NumericEdit c1Turbine_Lndgs;
		private C1.Win.C1Input.C1NumericEdit c1Turbine_TT;
		private C1.Win.C1Input.C1NumericEdit c1APU_TCSO;
		private C1.Win.C1Input.C1NumericEdit c1AirframeLndgs;
		private C1.Win.C1Input.C1NumericEdit c1AirframeTT;
		private C1.Win.C1Input.C1NumericEdit c1Single_Landings;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPropWeight;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtJetWeight;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtTurbineWeight;
		private System.Windows.Forms.Label label18;
		private C1.Win.C1Input.C1NumericEdit c1Turbine_HeaterHobbs;
		private System.Windows.Forms.Label label19;
		private System.ComponentModel.Container components = null;

		public Maint_OverviewSpecific()
		{
			// Runs first so the numeric fields exist before the statements below set each of them
			// to FireOnAnyChange, under which ValueChanged, and with it the matching public event,
			// is raised on any change of value. A numeric field added later needs its own line
			// here to behave the same way.
			InitializeComponent();

			//value changed behavior
			c1Single_Landings.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1AirframeLndgs.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1AirframeTT.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1APU_TC.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1APU_TCSO.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1APU_TSN.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1APU_TSO.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_100.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_50.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Prop_HeaterHobbs.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Turbine_Lndgs.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Turbine_TT.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Turbine_HeaterHobbs.ValueChangedBehavior =

				C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;


		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null unless the designer adds non-visual components, so it is
				// checked before disposal; child controls are released through base.Dispose.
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
			this.panelProp = new System.Windows.Forms.Panel();
			this.txtPropWeight = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.c1Single_Landings = new C1.Win.C1Input.C1NumericEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.c1Prop_HeaterHobbs = new C1.Win.C1Input.C1NumericEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.c1Prop_100 = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.c1Prop_50 = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.panelJet = new System.Windows.Forms.Panel();
			this.txtJetWeight = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.c1AirframeLndgs = new C1.Win.C1Input.C1NumericEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.c1AirframeTT = new C1.Win.C1Input.C1NumericEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.c1APU_TSN = new C1.Win.C1Input.C1NumericEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.c1APU_TCSO = new C1.Win.C1Input.C1NumericEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.c1APU_TC = new C1.Win.C1Input.C1NumericEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.c1APU_TSO = new C1.Win.C1Input.C1NumericEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.txtAPUSerial = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtAPUModel = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtAPUMake = new System.Windows.Forms.TextBox();
			this.panelTurbine = new System.Windows.Forms.Panel();
			this.txtTurbineWeight = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.c1Turbine_Lndgs = new C1.Win.C1Input.C1NumericEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.c1Turbine_TT = new C1.Win.C1Input.C1NumericEdit();
			this.label16 = new System.Windows.Forms.Label();
			this.c1Turbine_HeaterHobbs = new C1.Win.C1Input.C1NumericEdit();
			this.label19 = new System.Windows.Forms.Label();
			this.panelProp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Single_Landings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_HeaterHobbs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_50)).BeginInit();
			this.panelJet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1AirframeLndgs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1AirframeTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TCSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TSO)).BeginInit();
			this.panelTurbine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Turbine_Lndgs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Turbine_TT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Turbine_HeaterHobbs)).BeginInit();
			this.SuspendLayout();
			// 
			// panelProp
			// 
			this.panelProp.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtPropWeight,
																					this.label17,
																					this.c1Single_Landings,
																					this.label2,
																					this.c1Prop_HeaterHobbs,
																					this.label4,
																					this.c1Prop_100,
																					this.label3,
																					this.c1Prop_50,
																					this.label1});
			this.panelProp.Location = new System.Drawing.Point(0, 92);
			this.panelProp.Name = "panelProp";
			this.panelProp.Size = new System.Drawing.Size(500, 40);
			this.panelProp.TabIndex = 25;
			// 
			// txtPropWeight
			// 
			this.txtPropWeight.Location = new System.Drawing.Point(400, 16);
			this.txtPropWeight.MaxLength = 50;
			this.txtPropWeight.Name = "txtPropWeight";
			this.txtPropWeight.Size = new System.Drawing.Size(96, 21);
			this.txtPropWeight.TabIndex = 29;
			this.txtPropWeight.Text = "";
			this.txtPropWeight.TextChanged += new System.EventHandler(this.txtPropWeight_TextChanged);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(400, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(88, 16);
			this.label17.TabIndex = 44;
			this.label17.Text = "Gross Weight";
			// 
			// c1Single_Landings
			// 
			this.c1Single_Landings.EmptyAsNull = true;
			this.c1Single_Landings.Location = new System.Drawing.Point(300, 16);
			this.c1Single_Landings.Name = "c1Single_Landings";
			this.c1Single_Landings.Size = new System.Drawing.Size(96, 21);
			this.c1Single_Landings.TabIndex = 28;
			this.c1Single_Landings.Tag = null;
			this.c1Single_Landings.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Single_Landings.ValueChanged += new System.EventHandler(this.c1Single_Landings_ValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(300, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 16);
			this.label2.TabIndex = 42;
			this.label2.Text = "Airframe Lndgs";
			// 
			// c1Prop_HeaterHobbs
			// 
			this.c1Prop_HeaterHobbs.EmptyAsNull = true;
			this.c1Prop_HeaterHobbs.Location = new System.Drawing.Point(200, 16);
			this.c1Prop_HeaterHobbs.Name = "c1Prop_HeaterHobbs";
			this.c1Prop_HeaterHobbs.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_HeaterHobbs.TabIndex = 27;
			this.c1Prop_HeaterHobbs.Tag = null;
			this.c1Prop_HeaterHobbs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_HeaterHobbs.ValueChanged += new System.EventHandler(this.c1Prop_HeaterHobbs_ValueChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(200, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 28;
			this.label4.Text = "Heater Hobbs";
			// 
			// c1Prop_100
			// 
			this.c1Prop_100.EmptyAsNull = true;
			this.c1Prop_100.Location = new System.Drawing.Point(100, 16);
			this.c1Prop_100.Name = "c1Prop_100";
			this.c1Prop_100.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_100.TabIndex = 25;
			this.c1Prop_100.Tag = null;
			this.c1Prop_100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_100.ValueChanged += new System.EventHandler(this.c1Prop_100_ValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(100, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 16);
			this.label3.TabIndex = 26;
			this.label3.Text = "100 Hour";
			// 
			// c1Prop_50
			// 
			this.c1Prop_50.EmptyAsNull = true;
			this.c1Prop_50.Location = new System.Drawing.Point(0, 16);
			this.c1Prop_50.Name = "c1Prop_50";
			this.c1Prop_50.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_50.TabIndex = 23;
			this.c1Prop_50.Tag = null;
			this.c1Prop_50.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_50.ValueChanged += new System.EventHandler(this.c1Prop_50_ValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 24;
			this.label1.Text = "50 Hour";
			// 
			// panelJet
			// 
			this.panelJet.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.txtJetWeight,
																				   this.label11,
																				   this.c1AirframeLndgs,
																				   this.label13,
																				   this.c1AirframeTT,
																				   this.label14,
																				   this.c1APU_TSN,
																				   this.label10,
																				   this.c1APU_TCSO,
																				   this.label12,
																				   this.c1APU_TC,
																				   this.label9,
																				   this.c1APU_TSO,
																				   this.label8,
																				   this.txtAPUSerial,
																				   this.label7,
																				   this.txtAPUModel,
																				   this.label6,
																				   this.label5,
																				   this.txtAPUMake});
			this.panelJet.Location = new System.Drawing.Point(0, 0);
			this.panelJet.Name = "panelJet";
			this.panelJet.Size = new System.Drawing.Size(500, 80);
			this.panelJet.TabIndex = 26;
			// 
			// txtJetWeight
			// 
			this.txtJetWeight.Location = new System.Drawing.Point(400, 56);
			this.txtJetWeight.MaxLength = 50;
			this.txtJetWeight.Name = "txtJetWeight";
			this.txtJetWeight.Size = new System.Drawing.Size(96, 21);
			this.txtJetWeight.TabIndex = 9;
			this.txtJetWeight.Text = "";
			this.txtJetWeight.TextChanged += new System.EventHandler(this.txtJetWeight_TextChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(400, 40);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 16);
			this.label11.TabIndex = 42;
			this.label11.Text = "Gross Weight";
			// 
			// c1AirframeLndgs
			// 
			this.c1AirframeLndgs.EmptyAsNull = true;
			this.c1AirframeLndgs.Location = new System.Drawing.Point(300, 56);
			this.c1AirframeLndgs.Name = "c1AirframeLndgs";
			this.c1AirframeLndgs.Size = new System.Drawing.Size(96, 21);
			this.c1AirframeLndgs.TabIndex = 8;
			this.c1AirframeLndgs.Tag = null;
			this.c1AirframeLndgs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1AirframeLndgs.ValueChanged += new System.EventHandler(this.c1AirframeLndgs_ValueChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(300, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 16);
			this.label13.TabIndex = 40;
			this.label13.Text = "Airframe Lndgs";
			// 
			// c1AirframeTT
			// 
			this.c1AirframeTT.EmptyAsNull = true;
			this.c1AirframeTT.Location = new System.Drawing.Point(200, 56);
			this.c1AirframeTT.Name = "c1AirframeTT";
			this.c1AirframeTT.Size = new System.Drawing.Size(96, 21);
			this.c1AirframeTT.TabIndex = 7;
			this.c1AirframeTT.Tag = null;
			this.c1AirframeTT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1AirframeTT.ValueChanged += new System.EventHandler(this.c1AirframeTT_ValueChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(200, 40);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 16);
			this.label14.TabIndex = 38;
			this.label14.Text = "Airframe TT";
			// 
			// c1APU_TSN
			// 
			this.c1APU_TSN.EmptyAsNull = true;
			this.c1APU_TSN.Location = new System.Drawing.Point(100, 56);
			this.c1APU_TSN.Name = "c1APU_TSN";
			this.c1APU_TSN.Size = new System.Drawing.Size(96, 21);
			this.c1APU_TSN.TabIndex = 6;
			this.c1APU_TSN.Tag = null;
			this.c1APU_TSN.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1APU_TSN.ValueChanged += new System.EventHandler(this.c1APU_TSN_ValueChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(100, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 16);
			this.label10.TabIndex = 36;
			this.label10.Text = "APU TSN";
			// 
			// c1APU_TCSO
			// 
			this.c1APU_TCSO.EmptyAsNull = true;
			this.c1APU_TCSO.Location = new System.Drawing.Point(0, 56);
			this.c1APU_TCSO.Name = "c1APU_TCSO";
			this.c1APU_TCSO.Size = new System.Drawing.Size(96, 21);
			this.c1APU_TCSO.TabIndex = 5;
			this.c1APU_TCSO.Tag = null;
			this.c1APU_TCSO.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1APU_TCSO.ValueChanged += new System.EventHandler(this.c1APU_TCSO_ValueChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(0, 40);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(88, 16);
			this.label12.TabIndex = 34;
			this.label12.Text = "APU TCSO";
			// 
			// c1APU_TC
			// 
			this.c1APU_TC.EmptyAsNull = true;
			this.c1APU_TC.Location = new System.Drawing.Point(400, 16);
			this.c1APU_TC.Name = "c1APU_TC";
			this.c1APU_TC.Size = new System.Drawing.Size(96, 21);
			this.c1APU_TC.TabIndex = 4;
			this.c1APU_TC.Tag = null;
			this.c1APU_TC.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1APU_TC.ValueChanged += new System.EventHandler(this.c1APU_TC_ValueChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(400, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 16);
			this.label9.TabIndex = 32;
			this.label9.Text = "APU TC";
			// 
			// c1APU_TSO
			// 
			this.c1APU_TSO.EmptyAsNull = true;
			this.c1APU_TSO.Location = new System.Drawing.Point(300, 16);
			this.c1APU_TSO.Name = "c1APU_TSO";
			this.c1APU_TSO.Size = new System.Drawing.Size(96, 21);
			this.c1APU_TSO.TabIndex = 3;
			this.c1APU_TSO.Tag = null;
			this.c1APU_TSO.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1APU_TSO.ValueChanged += new System.EventHandler(this.c1APU_TSO_ValueChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(300, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 30;
			this.label8.Text = "APU TSO";
			// 
			// txtAPUSerial
			// 
			this.txtAPUSerial.Location = new System.Drawing.Point(200, 16);
			this.txtAPUSerial.MaxLength = 50;
			this.txtAPUSerial.Name = "txtAPUSerial";
			this.txtAPUSerial.Size = new System.Drawing.Size(96, 21);
			this.txtAPUSerial.TabIndex = 2;
			this.txtAPUSerial.Text = "";
			this.txtAPUSerial.TextChanged += new System.EventHandler(this.txtAPUSerial_TextChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(200, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 28;
			this.label7.Text = "APU Serial";
			// 
			// txtAPUModel
			// 
			this.txtAPUModel.Location = new System.Drawing.Point(100, 16);
			this.txtAPUModel.MaxLength = 50;
			this.txtAPUModel.Name = "txtAPUModel";
			this.txtAPUModel.Size = new System.Drawing.Size(96, 21);
			this.txtAPUModel.TabIndex = 1;
			this.txtAPUModel.Text = "";
			this.txtAPUModel.TextChanged += new System.EventHandler(this.txtAPUModel_TextChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(100, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 25;
			this.label6.Text = "APU Model";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 23;
			this.label5.Text = "APU Make";
			// 
			// txtAPUMake
			// 
			this.txtAPUMake.Location = new System.Drawing.Point(0, 16);
			this.txtAPUMake.MaxLength = 50;
			this.txtAPUMake.Name = "txtAPUMake";
			this.txtAPUMake.Size = new System.Drawing.Size(96, 21);
			this.txtAPUMake.TabIndex = 0;
			this.txtAPUMake.Text = "";
			this.txtAPUMake.TextChanged += new System.EventHandler(this.txtAPUMake_TextChanged);
			// 
			// panelTurbine
			// 
			this.panelTurbine.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.c1Turbine_HeaterHobbs,
																					   this.label19,
																					   this.txtTurbineWeight,
																					   this.label18,
																					   this.c1Turbine_Lndgs,
																					   this.label15,
																					   this.c1Turbine_TT,
																					   this.label16});
			this.panelTurbine.Location = new System.Drawing.Point(0, 152);
			this.panelTurbine.Name = "panelTurbine";
			this.panelTurbine.Size = new System.Drawing.Size(401, 40);
			this.panelTurbine.TabIndex = 27;
			// 
			// txtTurbineWeight
			// 
			this.txtTurbineWeight.Location = new System.Drawing.Point(300, 16);
			this.txtTurbineWeight.MaxLength = 50;
			this.txtTurbineWeight.Name = "txtTurbineWeight";
			this.txtTurbineWeight.Size = new System.Drawing.Size(96, 21);
			this.txtTurbineWeight.TabIndex = 47;
			this.txtTurbineWeight.Text = "";
			this.txtTurbineWeight.TextChanged += new System.EventHandler(this.txtTurbineWeight_TextChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(300, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(88, 16);
			this.label18.TabIndex = 47;
			this.label18.Text = "Gross Weight";
			// 
			// c1Turbine_Lndgs
			// 
			this.c1Turbine_Lndgs.EmptyAsNull = true;
			this.c1Turbine_Lndgs.Location = new System.Drawing.Point(100, 16);
			this.c1Turbine_Lndgs.Name = "c1Turbine_Lndgs";
			this.c1Turbine_Lndgs.Size = new System.Drawing.Size(96, 21);
			this.c1Turbine_Lndgs.TabIndex = 45;
			this.c1Turbine_Lndgs.Tag = null;
			this.c1Turbine_Lndgs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Turbine_Lndgs.ValueChanged += new System.EventHandler(this.c1Turbine_Lndgs_ValueChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(100, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(88, 16);
			this.label15.TabIndex = 44;
			this.label15.Text = "Airframe Lndgs";
			// 
			// c1Turbine_TT
			// 
			this.c1Turbine_TT.EmptyAsNull = true;
			this.c1Turbine_TT.Location = new System.Drawing.Point(0, 16);
			this.c1Turbine_TT.Name = "c1Turbine_TT";
			this.c1Turbine_TT.Size = new System.Drawing.Size(96, 21);
			this.c1Turbine_TT.TabIndex = 43;
			this.c1Turbine_TT.Tag = null;
			this.c1Turbine_TT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Turbine_TT.ValueChanged += new System.EventHandler(this.c1Turbine_TT_ValueChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(0, 0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(88, 16);
			this.label16.TabIndex = 42;
			this.label16.Text = "Airframe TT";
			// 
			// c1Turbine_HeaterHobbs
			// 
			this.c1Turbine_HeaterHobbs.EmptyAsNull = true;
			this.c1Turbine_HeaterHobbs.Location = new System.Drawing.Point(200, 16);
			this.c1Turbine_HeaterHobbs.Name = "c1Turbine_HeaterHobbs";
			this.c1Turbine_HeaterHobbs.Size = new System.Drawing.Size(96, 21);
			this.c1Turbine_HeaterHobbs.TabIndex = 46;
			this.c1Turbine_HeaterHobbs.Tag = null;
			this.c1Turbine_HeaterHobbs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Turbine_HeaterHobbs.ValueChanged += new System.EventHandler(this.c1Turbine_HeaterHobbs_ValueChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(200, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(88, 16);
			this.label19.TabIndex = 49;
			this.label19.Text = "Heater Hobbs";
			// 
			// Maint_OverviewSpecific
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelTurbine,
																		  this.panelJet,
																		  this.panelProp});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "Maint_OverviewSpecific";
			this.Size = new System.Drawing.Size(504, 192);
			this.panelProp.ResumeLayout(false);
			this.panelProp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Single_Landings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_HeaterHobbs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_50)).EndInit();
			this.panelJet.ResumeLayout(false);
			this.panelJet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1AirframeLndgs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1AirframeTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TCSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1APU_TSO)).EndInit();
			this.panelTurbine.ResumeLayout(false);
			this.panelTurbine.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Turbine_Lndgs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Turbine_TT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Turbine_HeaterHobbs)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events

		//APU Make
		public event UpdatedTextBox APU_Make_Changed;

		//APU Model
		public event UpdatedTextBox APU_Model_Changed;
		           
		//APU Serial
		public event UpdatedTextBox APU_Serial_Changed;
		           
		//APU TSO
		public event UpdatedTextBox APU_TSO_Changed;
		           
		//APU TC
		public event UpdatedTextBox APU_TC_Changed;
		           
		//APU TCSO
		public event UpdatedTextBox APU_TCSO_Changed;
		           
		//APU TSN
		public event UpdatedTextBox APU_TSN_Changed;

		//Gross Weight
		public event UpdatedTextBox GrossWeightChanged;
		           
		//Airframe TT
		public event UpdatedTextBox Airframe_TT_Changed;
		           
		//Airframe Landings
		public event UpdatedTextBox Airframe_Landings_Changed;
		           
		//Aircraft 50 hour
		public event UpdatedTextBox Aircraft_50Hour_Changed;
		           
		//Aircraft 100 hour
		public event UpdatedTextBox Aircraft_100Hour_Changed;
		           
		//Aircraft Heater Hobbs
		public event UpdatedTextBox Aircraft_HeaterHobbs_Changed;

		#endregion Events
		
		/// <summary>
		/// Hides and disables all three panels so that LoadLayout leaves at most one panel showing,
		/// and a hidden panel cannot take focus or input.
		/// </summary>
		private void DisableAll()
		{
			panelProp.Visible = false;
			panelProp.Enabled = false;

			panelTurbine.Visible = false;
			panelTurbine.Enabled = false;

			panelJet.Visible = false;
			panelJet.Enabled = false;
		}

		/// <summary>
		/// Passes every direct child of each panel to LockFields.MakeReadOnly with true, labels and
		/// hidden panels included. LoadLayout changes only the panels' Visible, Enabled and
		/// position, not their children. Nothing here makes the fields editable again.
		/// </summary>
		public void MakeAllFieldsReadOnly()
		{
			foreach (Control c in this.panelJet.Controls)
			{
				ObreRa.Controls.LockFields.MakeReadOnly(c,true);
			}
			foreach (Control c in this.panelProp.Controls)
			{
				ObreRa.Controls.LockFields.MakeReadOnly(c,true);
			}
			foreach (Control c in this.panelTurbine.Controls)
			{
				ObreRa.Controls.LockFields.MakeReadOnly(c,true);
			}
		
		}


		/// <summary>
		/// The designer stacks the panels at tops 0, 92 and 152, so the chosen panel is moved to
		/// 0,0 before it is shown. Example: TURBINE runs DisableAll, then panelTurbine moves from
		/// top 152 to 0 and becomes visible while the other two stay hidden. A type not named in
		/// the switch leaves every panel hidden.
		/// </summary>
		public void LoadLayout(EBisLib.Records.Customers.MaintenanceType type)
		{
			DisableAll();

			switch (type)
			{
				// Both piston types share the prop panel.
				case EBisLib.Records.Customers.MaintenanceType.PROP:
				case EBisLib.Records.Customers.MaintenanceType.JUNOIR_PROP:
					panelProp.Left = 0;   panelProp.Top = 0;
					panelProp.Enabled = true;
					panelProp.Visible = true;
					break;

				case EBisLib.Records.Customers.MaintenanceType.TURBINE:
					panelTurbine.Left = 0;   panelTurbine.Top = 0;
					panelTurbine.Enabled = true;
					panelTurbine.Visible = true;
					break;

				case EBisLib.Records.Customers.MaintenanceType.JET:
					panelJet.Left = 0;   panelJet.Top = 0;
					panelJet.Enabled = true;
					panelJet.Visible = true;
					break;
			}
			
		}

	
		/// <summary>
		/// True only while LoadInfo writes into the fields; every change handler checks it, so
		/// loaded values are not reported back to subscribers as user edits.
		/// </summary>
		private bool mflgLoading = false;
		/// <summary>
		/// Fills the fields in all three panels, visible or not, so it may be called before or
		/// after LoadLayout. An empty string becomes DBNull.Value, which shows as a blank field.
		/// Any other string is assigned to Value as it is. For the APU, hour-inspection and heater
		/// fields, an assignment that throws is caught and the field is set to DBNull.Value, so the
		/// load goes on. The airframe time and landings fields are handled the same way.
		/// Example: APUTSO "1200.5" sets c1APU_TSO, while "" leaves it blank.
		/// </summary>
		public void LoadInfo(string APUMake, string APUModel, string APUSerial, string APUTSO, string APUTC, string APUTCSO, 
			string APUTSN, string AirframeTT, string AirframeLandings, string AC50Hour, string AC100Hour, 
			string HeaterHobbs, string GrossWeight)
		{
			// Set before any write, because each assignment below can fire a TextChanged or
			// ValueChanged handler.
			mflgLoading = true;
			txtAPUMake.Text = APUMake;
			txtAPUModel.Text = APUModel;
			txtAPUSerial.Text = APUSerial;
			try
			{
				if (APUTSO == "")
					this.c1APU_TSO.Value = DBNull.Value;
				else
					this.c1APU_TSO.Value = APUTSO;
			}
			catch(Exception)
			{
				this.c1APU_TSO.Value = DBNull.Value;
			}
			try
			{
				if (APUTC == "")
					this.c1APU_TC.Value = DBNull.Value;
				else
					this.c1APU_TC.Value = APUTC;
			}
			catch(Exception)
			{
				this.c1APU_TC.Value = DBNull.Value;
			}
			try
			{
				if (APUTCSO == "")
					this.c1APU_TCSO.Value = DBNull.Value;
				else
					this.c1APU_TCSO.Value = APUTCSO;
			}
			catch(Exception)
			{
				this.c1APU_TCSO.Value = DBNull.Value;
			}
			try
			{
				if (APUTSN == "")
					this.c1APU_TSN.Value = DBNull.Value;
				else
					this.c1APU_TSN.Value = APUTSN;
			}
			catch(Exception)
			{
				this.c1APU_TSN.Value = DBNull.Value;
			}
			// Airframe total time goes to both the jet and the turbine field, so either panel
			// shows it.
			try
			{
				if (AirframeTT == "")
				{
					this.c1AirframeTT.Value = DBNull.Value;
					this.c1Turbine_TT.Value = DBNull.Value;
				}
				else
				{
					this.c1AirframeTT.Value = AirframeTT;
					this.c1Turbine_TT.Value = AirframeTT;
				}
			}
			catch(Exception)
			{
				this.c1AirframeTT.Value = DBNull.Value;
				this.c1Turbine_TT.Value = DBNull.Value;
			}

			// Landings go to the jet, turbine and piston fields alike.
			try
			{
				if (AirframeLandings == "")
				{
					this.c1AirframeLndgs.Value = DBNull.Value;
					this.c1Turbine_Lndgs.Value = DBNull.Value;
					this.c1Single_Landings.Value = DBNull.Value;
				}
				else
				{
					this.c1AirframeLndgs.Value = AirframeLandings;
					this.c1Turbine_Lndgs.Value = AirframeLandings;
					this.c1Single_Landings.Value = AirframeLandings;
				}
			}
			catch(Exception)
			{
				this.c1AirframeLndgs.Value = DBNull.Value;
				this.c1Turbine_Lndgs.Value = DBNull.Value;
				this.c1Single_Landings.Value = DBNull.Value;
			}
			// Gross weight is copied as plain text, without parsing, into each panel's weight box.
			this.txtJetWeight.Text = GrossWeight;
			this.txtTurbineWeight.Text = GrossWeight;
			this.txtPropWeight.Text = GrossWeight;

			try
			{

				if (AC50Hour== "")
					this.c1Prop_50.Value = DBNull.Value;
				else
					this.c1Prop_50.Value = AC50Hour;
			}
			catch(Exception)
			{
				this.c1Prop_50.Value = DBNull.Value;
			}
			try
			{

				if (AC100Hour== "")
					this.c1Prop_100.Value = DBNull.Value;
				else
					this.c1Prop_100.Value = AC100Hour;
			}
			catch(Exception)
			{
				this.c1Prop_100.Value = DBNull.Value;
			}
			try
			{

				if (HeaterHobbs== "")
					this.c1Prop_HeaterHobbs.Value = DBNull.Value;
				else
					this.c1Prop_HeaterHobbs.Value = HeaterHobbs;
			}
			catch(Exception)
			{
				this.c1Prop_HeaterHobbs.Value = DBNull.Value;
			}
			// The same HeaterHobbs string also fills the turbine panel's heater field.
			try
			{

				if (HeaterHobbs== "")
					this.c1Turbine_HeaterHobbs.Value = DBNull.Value;
				else
					this.c1Turbine_HeaterHobbs.Value = HeaterHobbs;
			}
			catch(Exception)
			{
				this.c1Turbine_HeaterHobbs.Value = DBNull.Value;
			}

			// Cleared only after the last write, so later user edits reach subscribers again.
			mflgLoading = false;
		}

		#region Events
		/// <summary>
		/// Raises APU_Make_Changed with the box's full text on every change. Invoking an event with
		/// no subscribers throws NullReferenceException, and the catch absorbs it, so an event with
		/// no subscribers is skipped. A NullReferenceException thrown inside a subscriber is
		/// absorbed the same way. The handlers below follow this pattern.
		/// </summary>
		private void txtAPUMake_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_Make_Changed(this.txtAPUMake.Text);} catch(NullReferenceException){}
			}
		}

		private void txtAPUModel_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_Model_Changed(this.txtAPUModel.Text);} catch(NullReferenceException){}
			}
		}

		private void txtAPUSerial_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_Serial_Changed(this.txtAPUSerial.Text);} catch(NullReferenceException){}
			}
		}

		/// <summary>
		/// Value.ToString() turns a blank field, held as DBNull.Value, into an empty string, the
		/// same form LoadInfo treats as empty.
		/// </summary>
		private void c1APU_TSO_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_TSO_Changed(this.c1APU_TSO.Value.ToString());} catch(NullReferenceException){}
			}
		}

		private void c1APU_TC_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_TC_Changed(this.c1APU_TC.Value.ToString());} catch(NullReferenceException){}
			}
		}

		private void c1APU_TCSO_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_TCSO_Changed(this.c1APU_TCSO.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		private void c1APU_TSN_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{APU_TSN_Changed(this.c1APU_TSN.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		/// <summary>
		/// The turbine total-time field also raises Airframe_TT_Changed, so subscribers cannot tell
		/// which panel an edit came from.
		/// </summary>
		private void c1AirframeTT_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Airframe_TT_Changed(this.c1AirframeTT.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		/// <summary>
		/// One field in each of the three panels raises Airframe_Landings_Changed.
		/// </summary>
		private void c1AirframeLndgs_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Airframe_Landings_Changed(this.c1AirframeLndgs.Value.ToString());} catch(NullReferenceException){}
			}	}

		private void c1Single_Landings_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Airframe_Landings_Changed(this.c1Single_Landings.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		private void c1Prop_50_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Aircraft_50Hour_Changed(this.c1Prop_50.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		private void c1Prop_100_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Aircraft_100Hour_Changed(this.c1Prop_100.Value.ToString());} catch(NullReferenceException){}
			}		
		}

		/// <summary>
		/// Heater Hobbs edits from the piston and turbine panels share
		/// Aircraft_HeaterHobbs_Changed.
		/// </summary>
		private void c1Prop_HeaterHobbs_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Aircraft_HeaterHobbs_Changed(this.c1Prop_HeaterHobbs.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		private void c1Turbine_TT_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Airframe_TT_Changed(this.c1Turbine_TT.Value.ToString());} catch(NullReferenceException){}
			}	
		}

		private void c1Turbine_Lndgs_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Airframe_Landings_Changed(this.c1Turbine_Lndgs.Value.ToString());} catch(NullReferenceException){}
			}		
		}

		private void c1Turbine_HeaterHobbs_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{Aircraft_HeaterHobbs_Changed(this.c1Turbine_HeaterHobbs.Value.ToString());} catch(NullReferenceException){}
			}	
		}


		#endregion

		/// <summary>
		/// Each edit command passes the control that has focus inside this user control to
		/// FormAccess. ActiveControl is null when no field has focus.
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

		/// <summary>
		/// Each panel's weight box raises the same GrossWeightChanged event with its raw, unparsed
		/// text.
		/// </summary>
		private void txtJetWeight_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{GrossWeightChanged(this.txtJetWeight.Text);} catch(NullReferenceException){}
			}	
		}

		private void txtPropWeight_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{GrossWeightChanged(this.txtPropWeight.Text);} catch(NullReferenceException){}
			}	
		}

		private void txtTurbineWeight_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
                try{GrossWeightChanged(this.txtTurbineWeight.Text);} catch(NullReferenceException){}
			}	
		}


	}
}
