/*
 * The aircraft's maintenance screen that the customer screen opens (Maintenance button) and keeps
 * in myMaintFrm. It shows the shared maintenance panels of 006 for the aircraft (the helicopter
 * log-book panel for a helicopter; otherwise the general overview, the engines - left and right of a
 * piston aircraft, engines 1 to 3 of a turbine or jet - the props, the overview specific to the kind
 * of aircraft, and the cylinder compressions), the aircraft's A/D's and appliances in two editable lists, and
 * offers the time update (Maintenance_UpdateTimes / _Heli) and the copy of A/D's and appliances to
 * another aircraft (Maintenance_ADApp_CopyTo). Each panel edit is written into the aircraft's
 * current maintenance record (Aircraft_Maintenance), which SaveInfo stores.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BriroVia.Aircraft;
using EBisLib.Records.Customers;

namespace RensaTra.Customers
{
	/// <summary>
	/// Holds the state of one aircraft at a time. strRegNumber names the aircraft shown, and
	/// bIsHeli decides where panel edits live: the helicopter panel keeps its own, and every other
	/// panel writes into myMaint through Set under a fixed key. The A/D and appliance grids are
	/// bound straight to the tables of myADs and myAppliances, so their edits live in those tables
	/// until SaveInfo.
	/// </summary>
	public class Maintenance : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private Aircraft_Maintenance myMaint;
		/// <summary>
		/// Stays empty until the first LoadAircraft, which uses it to tell whether an earlier
		/// aircraft's edits need saving.
		/// </summary>
		private string strRegNumber = "";
		/// <summary>
		/// Chooses what SaveInfo stores (maintHeli's own save or myMaint) and which update-times
		/// dialog opens.
		/// </summary>
		private bool bIsHeli = false;
		/// <summary>
		/// Null before the first load, which SaveInfo checks before saving either list.
		/// </summary>
		private CalvaTia.Records.BaseRecord_List myADs;
		private CalvaTia.Records.BaseRecord_List myAppliances;

		private TabControl tabControl1;
		private TabPage tbOverview;
		private TabPage tbADs;
		private TabPage tbAppliances;
		private Maint_OverviewGeneral maintOverview;
		private Maint_Helicopter maintHeli;
		private TabPage tbEngines;
		private TabPage tbProps;
		private TabPage tbSpecific;
		private TabPage tbCylinders;
		private Maint_Engine maintEngine;
		private Maint_Engine maintEngine2;
		private Maint_Engine maintEngine3;
		private Maint_Prop maintProp;
		private Maint_OverviewSpecific maintSpecific;
		private CylinderList cylinderList;
		/// <summary>
		/// Holds fourteen boxes. Indexes 0 and 7 sit under the ENG A and ENG B labels and do not
		/// count as readings; 1 to 6 and 8 to 13 are the cylinders.
		/// </summary>
		private TextBox[] txtCompression = new TextBox[14];
		private DateTimePicker dtCompression;
		private Button cmdAddCompression;
		private C1.Win.C1FlexGrid.C1FlexGrid c1ADs;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Appliances;
		private Button cmdUpdateTimes;
		private Button cmdCopyTo;
		private Button cmdAddRow;
		private Button cmdRemoveRow;
		private Button cmdClose;

		/// <summary>Raised after the aircraft's times were updated from this screen.</summary>
		public event UpdateAircraftTimes Updated_AircraftTimes;

		/// <summary>
		/// Every panel's change event is hooked to myMaint.Set with a fixed key, so the record
		/// collects edits as they happen and nothing is copied from the panels at save time. The
		/// handlers read myMaint when they fire, and it is created right after the panels exist.
		/// </summary>
		public Maintenance(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
			myMaint = new Aircraft_Maintenance(mySettings.dbString, mySettings.strUserName);
			maintOverview.AnnualChanged += delegate(string v) { myMaint.Set("next_annual", v); };
			maintOverview.EltChanged += delegate(string v) { myMaint.Set("next_elt", v); };
			maintOverview.CorrosionChanged += delegate(string v) { myMaint.Set("next_corrosion", v); };
			maintOverview.O2Changed += delegate(string v) { myMaint.Set("next_o2", v); };
			maintOverview.Far411Changed += delegate(string v) { myMaint.Set("next_far411", v); };
			maintOverview.Far413Changed += delegate(string v) { myMaint.Set("next_far413", v); };
			maintOverview.WarrantyChanged += delegate(string v) { myMaint.Set("warranty_date", v); };
			maintOverview.ACBatteryChanged += delegate(string v) { myMaint.Set("ac_battery", v); };
			maintOverview.LastOilDateChanged += delegate(string v) { myMaint.Set("last_oil_date", v); };
			maintOverview.LastOilTimeChanged += delegate(string v) { myMaint.Set("last_oil_time", v); };
			maintOverview.RegistrationExpiresChanged += delegate(string v) { myMaint.Set("reg_expires", v); };
			maintOverview.CurrentACTTChanged += delegate(string v) { myMaint.Set("ac_tt", v); };
			maintOverview.CurrentACTachChanged += delegate(string v) { myMaint.Set("ac_tach", v); };
			maintOverview.HobbsChanged += delegate(string v) { myMaint.Set("ac_hobbs", v); };
			maintOverview.AirswitchChanged += delegate(string v) { myMaint.Set("airswitch", v); };
			// The tach correction is passed as its string form, while the hobbs and flight-time
			// flags are passed as bool.
			maintOverview.TachCorrectionChanged += delegate(double v) { myMaint.Set("ac_tach_corr", v.ToString()); };
			maintOverview.UseHobbsChanged += delegate(bool v) { myMaint.Set("ac_use_hobbs", v); };
			maintOverview.IsFlightTimeChanged += delegate(bool v) { myMaint.Set("tach_is_flight_time", v); };

			maintEngine.TSMOHL_Changed += delegate(string v) { myMaint.Set("eng_tsmoh_l", v); };
			maintEngine.TSMOHR_Changed += delegate(string v) { myMaint.Set("eng_tsmoh_r", v); };
			maintEngine.OHDateL_Changed += delegate(string v) { myMaint.Set("eng_oh_l", v); };
			maintEngine.OHDateR_Changed += delegate(string v) { myMaint.Set("eng_oh_r", v); };
			maintEngine.SerialL_Changed += delegate(string v) { myMaint.Set("eng_serial_l", v); };
			maintEngine.SerialR_Changed += delegate(string v) { myMaint.Set("eng_serial_r", v); };
			maintEngine.TTL_Changed += delegate(string v) { myMaint.Set("eng_tt_l", v); };
			maintEngine.TTR_Changed += delegate(string v) { myMaint.Set("eng_tt_r", v); };
			maintEngine.ModelL_Changed += delegate(string v) { myMaint.Set("eng_model_l", v); };
			maintEngine.ModelR_Changed += delegate(string v) { myMaint.Set("eng_model_r", v); };
			maintEngine.TBO_Changed += delegate(string v) { myMaint.Set("eng_tbo", v); };
			maintEngine.VacL_Changed += delegate(string v) { myMaint.Set("eng_vac_l", v); };
			maintEngine.VacR_Changed += delegate(string v) { myMaint.Set("eng_vac_r", v); };
			maintEngine.TSNL_Changed += delegate(string v) { myMaint.Set("eng_tsn_l", v); };
			maintEngine.TSNR_Changed += delegate(string v) { myMaint.Set("eng_tsn_r", v); };
			maintEngine.Manufacturer_Changed += delegate(string v) { myMaint.Set("eng_man", v); };
			// The three turbine panels share one set of keys with prefixes trb_eng1_ to trb_eng3_.
			// e is declared inside the loop, so each handler keeps its own prefix instead of the
			// last one.
			Maint_Engine[] turbines = { maintEngine, maintEngine2, maintEngine3 };
			for (int i = 0; i < 3; i++)
			{
				string e = "trb_eng" + (i + 1) + "_";
				turbines[i].TrbModel_Changed += delegate(string v) { myMaint.Set(e + "model", v); };
				turbines[i].TrbSerial_Changed += delegate(string v) { myMaint.Set(e + "serial", v); };
				turbines[i].TrbVac_Changed += delegate(string v) { myMaint.Set(e + "vac", v); };
				turbines[i].TrbUseEngine_Changed += delegate(bool v) { myMaint.Set(e + "use", v); };
				turbines[i].TrbTT_Changed += delegate(string v) { myMaint.Set(e + "tt", v); };
				turbines[i].TrbTSO_Changed += delegate(string v) { myMaint.Set(e + "tso", v); };
				turbines[i].TrbTC_Changed += delegate(string v) { myMaint.Set(e + "tc", v); };
				turbines[i].TrbTC2_Changed += delegate(string v) { myMaint.Set(e + "tc2", v); };
				turbines[i].TrbTCSO_Changed += delegate(string v) { myMaint.Set(e + "tcso", v); };
				turbines[i].TrbHSI_Changed += delegate(string v) { myMaint.Set(e + "hsi", v); };
			}

			maintProp.TSPOHL_Changed += delegate(string v) { myMaint.Set("prop_tspoh_l", v); };
			maintProp.TSPOHR_Changed += delegate(string v) { myMaint.Set("prop_tspoh_r", v); };
			maintProp.OHDateL_Changed += delegate(string v) { myMaint.Set("prop_oh_l", v); };
			maintProp.OHDateR_Changed += delegate(string v) { myMaint.Set("prop_oh_r", v); };
			maintProp.SerialL_Changed += delegate(string v) { myMaint.Set("prop_serial_l", v); };
			maintProp.SerialR_Changed += delegate(string v) { myMaint.Set("prop_serial_r", v); };
			maintProp.TTL_Changed += delegate(string v) { myMaint.Set("prop_tt_l", v); };
			maintProp.TTR_Changed += delegate(string v) { myMaint.Set("prop_tt_r", v); };
			maintProp.ModelL_Changed += delegate(string v) { myMaint.Set("prop_model_l", v); };
			maintProp.ModelR_Changed += delegate(string v) { myMaint.Set("prop_model_r", v); };
			maintProp.TBO_Changed += delegate(string v) { myMaint.Set("prop_tbo", v); };
			maintProp.PropBalL_Changed += delegate(string v) { myMaint.Set("prop_lastbal_l", v); };
			maintProp.PropBalR_Changed += delegate(string v) { myMaint.Set("prop_lastbal_r", v); };
			maintProp.TSNL_Changed += delegate(string v) { myMaint.Set("prop_tsn_l", v); };
			maintProp.TSNR_Changed += delegate(string v) { myMaint.Set("prop_tsn_r", v); };
			maintProp.Manufacturer_Changed += delegate(string v) { myMaint.Set("prop_man", v); };

			maintSpecific.APU_Make_Changed += delegate(string v) { myMaint.Set("apu_make", v); };
			maintSpecific.APU_Model_Changed += delegate(string v) { myMaint.Set("apu_model", v); };
			maintSpecific.APU_Serial_Changed += delegate(string v) { myMaint.Set("apu_serial", v); };
			maintSpecific.APU_TSO_Changed += delegate(string v) { myMaint.Set("apu_tso", v); };
			maintSpecific.APU_TC_Changed += delegate(string v) { myMaint.Set("apu_tc", v); };
			maintSpecific.APU_TCSO_Changed += delegate(string v) { myMaint.Set("apu_tcso", v); };
			maintSpecific.APU_TSN_Changed += delegate(string v) { myMaint.Set("apu_tsn", v); };
			maintSpecific.GrossWeightChanged += delegate(string v) { myMaint.Set("gross_weight", v); };
			maintSpecific.Airframe_TT_Changed += delegate(string v) { myMaint.Set("airframe_tt", v); };
			maintSpecific.Airframe_Landings_Changed += delegate(string v) { myMaint.Set("airframe_lndgs", v); };
			maintSpecific.Aircraft_50Hour_Changed += delegate(string v) { myMaint.Set("ac_50hr", v); };
			maintSpecific.Aircraft_100Hour_Changed += delegate(string v) { myMaint.Set("ac_100hr", v); };
			maintSpecific.Aircraft_HeaterHobbs_Changed += delegate(string v) { myMaint.Set("ac_heaterhobbs", v); };

			cylinderList.Delete_Cylinder += new DeleteCylinder(cylinderList_Delete_Cylinder);
		}

		/// <summary>
		/// Only the Overview, A/D's and Appliances tabs are added here; LoadAircraft adds the
		/// engine, prop, specific and cylinder tabs for aircraft that are not helicopters.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tbOverview = new TabPage();
			this.tbADs = new TabPage();
			this.tbAppliances = new TabPage();
			this.maintOverview = new Maint_OverviewGeneral();
			this.maintHeli = new Maint_Helicopter();
			this.tbEngines = new TabPage();
			this.tbProps = new TabPage();
			this.tbSpecific = new TabPage();
			this.tbCylinders = new TabPage();
			this.maintEngine = new Maint_Engine();
			this.maintEngine2 = new Maint_Engine();
			this.maintEngine3 = new Maint_Engine();
			this.maintProp = new Maint_Prop();
			this.maintSpecific = new Maint_OverviewSpecific();
			this.cylinderList = new CylinderList();
			this.dtCompression = new DateTimePicker();
			this.cmdAddCompression = new Button();
			this.c1ADs = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1Appliances = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdUpdateTimes = new Button();
			this.cmdCopyTo = new Button();
			this.cmdAddRow = new Button();
			this.cmdRemoveRow = new Button();
			this.cmdClose = new Button();

			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Size = new System.Drawing.Size(680, 460);
			this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl1.Controls.Add(this.tbOverview);
			this.tabControl1.Controls.Add(this.tbADs);
			this.tabControl1.Controls.Add(this.tbAppliances);
			this.tbOverview.Text = "Overview";
			this.tbOverview.AutoScroll = true;
			this.tbADs.Text = "A/D's";
			this.tbAppliances.Text = "Appliances";
			this.tbEngines.Text = "Engines";
			this.tbEngines.AutoScroll = true;
			this.tbProps.Text = "Props";
			this.tbProps.AutoScroll = true;
			this.tbSpecific.Text = "Specific";
			this.tbSpecific.AutoScroll = true;
			this.tbCylinders.Text = "Cylinders";
			this.maintEngine.Location = new System.Drawing.Point(4, 4);
			this.maintEngine2.Location = new System.Drawing.Point(4, 8 + this.maintEngine.Height);
			this.maintEngine3.Location = new System.Drawing.Point(4, 12 + this.maintEngine.Height * 2);
			this.tbEngines.Controls.Add(this.maintEngine);
			this.tbEngines.Controls.Add(this.maintEngine2);
			this.tbEngines.Controls.Add(this.maintEngine3);
			this.maintProp.Location = new System.Drawing.Point(4, 4);
			this.tbProps.Controls.Add(this.maintProp);
			this.maintSpecific.Location = new System.Drawing.Point(4, 4);
			this.tbSpecific.Controls.Add(this.maintSpecific);
			this.cylinderList.Location = new System.Drawing.Point(4, 4);
			this.tbCylinders.Controls.Add(this.cylinderList);
			string[] readings = { "ENG A", "A1", "A2", "A3", "A4", "A5", "A6", "ENG B", "B1", "B2", "B3", "B4", "B5", "B6" };
			for (int i = 0; i < 14; i++)
			{
				Label l = new Label();
				l.Text = readings[i];
				l.Location = new System.Drawing.Point(4 + (i % 7) * 72, 144 + (i / 7) * 42);
				l.Size = new System.Drawing.Size(68, 14);
				this.txtCompression[i] = new TextBox();
				this.txtCompression[i].Location = new System.Drawing.Point(4 + (i % 7) * 72, 158 + (i / 7) * 42);
				this.txtCompression[i].Size = new System.Drawing.Size(68, 20);
				this.txtCompression[i].MaxLength = 20;
				this.tbCylinders.Controls.Add(l);
				this.tbCylinders.Controls.Add(this.txtCompression[i]);
			}
			this.dtCompression.Format = DateTimePickerFormat.Short;
			this.dtCompression.Location = new System.Drawing.Point(4, 234);
			this.dtCompression.Size = new System.Drawing.Size(110, 20);
			this.cmdAddCompression.Text = "Add &Compression";
			this.cmdAddCompression.Location = new System.Drawing.Point(122, 232);
			this.cmdAddCompression.Size = new System.Drawing.Size(120, 24);
			this.cmdAddCompression.Click += new EventHandler(this.cmdAddCompression_Click);
			this.tbCylinders.Controls.Add(this.dtCompression);
			this.tbCylinders.Controls.Add(this.cmdAddCompression);
			this.maintOverview.Location = new System.Drawing.Point(4, 4);
			this.maintHeli.Location = new System.Drawing.Point(4, 4);
			this.maintHeli.Visible = false;
			this.tbOverview.Controls.Add(this.maintOverview);
			this.tbOverview.Controls.Add(this.maintHeli);
			this.c1ADs.Dock = DockStyle.Fill;
			this.c1ADs.AllowAddNew = true;
			this.c1ADs.AllowDelete = true;
			this.tbADs.Controls.Add(this.c1ADs);
			this.c1Appliances.Dock = DockStyle.Fill;
			this.c1Appliances.AllowAddNew = true;
			this.c1Appliances.AllowDelete = true;
			this.tbAppliances.Controls.Add(this.c1Appliances);

			this.cmdUpdateTimes.Text = "&Update Times";
			this.cmdUpdateTimes.Location = new System.Drawing.Point(8, 476);
			this.cmdUpdateTimes.Size = new System.Drawing.Size(110, 24);
			this.cmdUpdateTimes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdUpdateTimes.Click += new EventHandler(this.cmdUpdateTimes_Click);
			this.cmdCopyTo.Text = "&Copy A/D's To...";
			this.cmdCopyTo.Location = new System.Drawing.Point(126, 476);
			this.cmdCopyTo.Size = new System.Drawing.Size(120, 24);
			this.cmdCopyTo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdCopyTo.Click += new EventHandler(this.cmdCopyTo_Click);
			this.cmdAddRow.Text = "&Add";
			this.cmdAddRow.Location = new System.Drawing.Point(254, 476);
			this.cmdAddRow.Size = new System.Drawing.Size(70, 24);
			this.cmdAddRow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdAddRow.Click += new EventHandler(this.cmdAddRow_Click);
			this.cmdRemoveRow.Text = "&Remove";
			this.cmdRemoveRow.Location = new System.Drawing.Point(330, 476);
			this.cmdRemoveRow.Size = new System.Drawing.Size(70, 24);
			this.cmdRemoveRow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdRemoveRow.Click += new EventHandler(this.cmdRemoveRow_Click);
			this.tabControl1.SelectedIndexChanged += delegate { cmdAddRow.Visible = cmdRemoveRow.Visible = tabControl1.SelectedTab == tbADs || tabControl1.SelectedTab == tbAppliances; };
			this.cmdAddRow.Visible = false;
			this.cmdRemoveRow.Visible = false;
			this.cmdClose.Text = "Close";
			this.cmdClose.Location = new System.Drawing.Point(608, 476);
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);

			this.ClientSize = new System.Drawing.Size(696, 508);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.cmdUpdateTimes);
			this.Controls.Add(this.cmdCopyTo);
			this.Controls.Add(this.cmdAddRow);
			this.Controls.Add(this.cmdRemoveRow);
			this.Controls.Add(this.cmdClose);
			this.Name = "Maintenance";
			this.Text = "Maintenance";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Maintenance_Closing);
		}

		/// <summary>Shows the maintenance of RegNumber (the edits of the aircraft shown before are saved first).</summary>
		public void LoadAircraft(string RegNumber)
		{
			// Saves without reloading, since the new aircraft is loaded right after; this is
			// skipped on the first call, when no aircraft has been shown.
			if (strRegNumber != "")
				SaveInfo(false);
			strRegNumber = RegNumber;
			bIsHeli = Aircraft.TypeOfEngine_Enum(mySettings.dbString, RegNumber) == MaintenanceType.Helicopter;
			this.Text = "Maintenance: " + RegNumber;
			maintOverview.Visible = !bIsHeli;
			maintHeli.Visible = bIsHeli;
			// For a non-helicopter, each missing page is inserted at index 1, in the order
			// cylinders, specific, props, engines, so the tabs end up Overview, Engines, Props,
			// Specific, Cylinders, A/D's, Appliances. Pages already present are left where they
			// are.
			foreach (TabPage page in new TabPage[] { tbCylinders, tbSpecific, tbProps, tbEngines })
			{
				if (bIsHeli)
					tabControl1.TabPages.Remove(page);
				else if (!tabControl1.TabPages.Contains(page))
					tabControl1.TabPages.Insert(1, page);
			}
			// A helicopter's values are loaded and saved by maintHeli itself, so myMaint is
			// neither loaded nor used for it.
			if (bIsHeli)
			{
				maintHeli.LoadInfo(mySettings.dbString, mySettings.lngUserID, RegNumber, 0, false);
			}
			else
			{
				myMaint.Load(RegNumber);
				LoadOverview();
				LoadPanels();
			}
			// Both lists are reloaded and rebound for either kind of aircraft, and the copy button
			// follows the AC_DuplicateADAppliances setting.
			myADs = LoadList(c1ADs, "SELECT * FROM Aircraft_ADs WHERE nnumber = @nnumber ORDER BY ad_num");
			myAppliances = LoadList(c1Appliances, "SELECT * FROM Aircraft_Appliances WHERE nnumber = @nnumber ORDER BY name");
			cmdCopyTo.Enabled = mySettings.AC_DuplicateADAppliances;
		}

		private void LoadOverview()
		{
			maintOverview.LoadInfo(myMaint.Get("next_annual"), myMaint.Get("next_elt"), myMaint.Get("next_corrosion"), myMaint.Get("next_o2"),
				myMaint.Get("next_far411"), myMaint.Get("next_far413"), myMaint.Get("warranty_date"), myMaint.Get("ac_battery"),
				myMaint.Get("last_oil_date"), myMaint.Get("last_oil_time"), myMaint.Get("ac_tt"), myMaint.Aircraft_Tach, myMaint.Aircraft_Hobbs,
				myMaint.Aircraft_Hobbs_Use, myMaint.Aircraft_TachCorrection, myMaint.Get("airswitch"), myMaint.Aircraft_TachIsFlightTime, myMaint.Get("reg_expires"));
		}

		/// <summary>Lays out and fills the engine, prop and specific panels for the kind of aircraft, and its compressions.</summary>
		private void LoadPanels()
		{
			// Four types count as turbine; they show all three engine panels with the Engine
			// layout and numbers 1 to 3. Every other type shows only the first panel, in the
			// Left_Engine layout for a twin and the Propellor layout otherwise.
			MaintenanceType type = Aircraft.TypeOfEngine_Enum(mySettings.dbString, strRegNumber);
			bool turbine = type == MaintenanceType.Turbine || type == MaintenanceType.Turboprop || type == MaintenanceType.Jet_Maintenance || type == MaintenanceType.Turbine_Maintenance;
			Maint_Engine[] turbines = { maintEngine, maintEngine2, maintEngine3 };
			if (turbine)
			{
				for (int i = 0; i < 3; i++)
				{
					string e = "trb_eng" + (i + 1) + "_";
					turbines[i].Visible = true;
					turbines[i].LoadLayout(MaintenanceType.Engine);
					turbines[i].SetEngineNumber((i + 1).ToString());
					// The use flag counts as set only when its stored text is exactly True.
					turbines[i].LoadInfo(myMaint.Get(e + "model"), myMaint.Get(e + "serial"), myMaint.Get(e + "vac"), myMaint.Get(e + "use") == "True", myMaint.Get(e + "tt"),
						myMaint.Get(e + "tso"), myMaint.Get(e + "tc"), myMaint.Get(e + "tc2"), myMaint.Get(e + "tcso"), myMaint.Get(e + "hsi"));
				}
			}
			else
			{
				maintEngine2.Visible = maintEngine3.Visible = false;
				maintEngine.LoadLayout(type == MaintenanceType.Twin_Maintenance ? MaintenanceType.Left_Engine : MaintenanceType.Propellor);
				maintEngine.LoadInfo(myMaint.Get("eng_tsmoh_l"), myMaint.Get("eng_tsmoh_r"), myMaint.Get("eng_oh_l"), myMaint.Get("eng_oh_r"), myMaint.Get("eng_serial_l"),
					myMaint.Get("eng_serial_r"), myMaint.Get("eng_tt_l"), myMaint.Get("eng_tt_r"), myMaint.Get("eng_model_l"), myMaint.Get("eng_model_r"), myMaint.Get("eng_tbo"),
					myMaint.Get("eng_vac_l"), myMaint.Get("eng_vac_r"), myMaint.Get("eng_tsn_l"), myMaint.Get("eng_tsn_r"), myMaint.Get("eng_man"));
			}

			// a jet has no props
			maintProp.Visible = type != MaintenanceType.Jet_Maintenance;
			// The prop layout is Blade_2 for a twin, Can_Prop_LR for the turbine types and Blade_1
			// otherwise. For a jet the panel is hidden but still filled.
			maintProp.LoadLayout(type == MaintenanceType.Twin_Maintenance ? MaintenanceType.Blade_2 : turbine ? MaintenanceType.Can_Prop_LR : MaintenanceType.Blade_1);
			maintProp.LoadInfo(myMaint.Get("prop_tspoh_l"), myMaint.Get("prop_tspoh_r"), myMaint.Get("prop_oh_l"), myMaint.Get("prop_oh_r"), myMaint.Get("prop_serial_l"),
				myMaint.Get("prop_serial_r"), myMaint.Get("prop_tt_l"), myMaint.Get("prop_tt_r"), myMaint.Get("prop_model_l"), myMaint.Get("prop_model_r"), myMaint.Get("prop_tbo"),
				myMaint.Get("prop_lastbal_l"), myMaint.Get("prop_lastbal_r"), myMaint.Get("prop_tsn_l"), myMaint.Get("prop_tsn_r"), myMaint.Get("prop_man"));

			// The jet test comes first, since a jet also counts as turbine: JET for a jet, TURBINE
			// for the other turbine types, PROP for a twin and JUNOIR_PROP for the rest.
			maintSpecific.LoadLayout(type == MaintenanceType.Jet_Maintenance ? MaintenanceType.JET : turbine ? MaintenanceType.TURBINE
				: type == MaintenanceType.Twin_Maintenance ? MaintenanceType.PROP : MaintenanceType.JUNOIR_PROP);
			maintSpecific.LoadInfo(myMaint.Get("apu_make"), myMaint.Get("apu_model"), myMaint.Get("apu_serial"), myMaint.Get("apu_tso"), myMaint.Get("apu_tc"), myMaint.Get("apu_tcso"),
				myMaint.Get("apu_tsn"), myMaint.Get("airframe_tt"), myMaint.Get("airframe_lndgs"), myMaint.Get("ac_50hr"), myMaint.Get("ac_100hr"), myMaint.Get("ac_heaterhobbs"),
				myMaint.Get("gross_weight"));

			cylinderList.LoadList(mySettings.dbString, strRegNumber);
		}

		/// <summary>
		/// Reads all fourteen boxes trimmed, but adds nothing unless at least one cylinder box is
		/// filled; for example, only ENG A filled gives the message. Only the date part of the
		/// picker is passed. After adding, the boxes are cleared and the list reloaded.
		/// </summary>
		private void cmdAddCompression_Click(object sender, EventArgs e)
		{
			string[] r = new string[14];
			bool any = false;
			for (int i = 0; i < 14; i++)
			{
				r[i] = txtCompression[i].Text.Trim();
				if (r[i] != "" && i != 0 && i != 7)
					any = true;
			}
			if (!any)
			{
				MessageBox.Show(this, "Please enter the readings of the cylinders.");
				return;
			}
			Cylinders.AddCompression(mySettings.dbString, strRegNumber, dtCompression.Value.Date, r);
			foreach (TextBox t in txtCompression)
				t.Text = "";
			cylinderList.LoadList(mySettings.dbString, strRegNumber);
		}

		/// <summary>
		/// Runs when the cylinder list asks to delete a check. The default button is No, so
		/// pressing Enter keeps the entry.
		/// </summary>
		private void cylinderList_Delete_Cylinder(long id)
		{
			if (MessageBox.Show(this, "Remove the selected compression check?", "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			Cylinders.DeleteCompression(mySettings.dbString, id);
			cylinderList.LoadList(mySettings.dbString, strRegNumber);
		}

		private CalvaTia.Records.BaseRecord_List LoadList(C1.Win.C1FlexGrid.C1FlexGrid grid, string Query)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.Add("@nnumber", SqlDbType.VarChar, 50).Value = strRegNumber;
			CalvaTia.Records.BaseRecord_List list = new CalvaTia.Records.BaseRecord_List(mySettings.dbString);
			list.Setup_SetQueryInfo(Query, false, cmd);
			list.Load();
			list.dtList.Columns["nnumber"].DefaultValue = strRegNumber;
			grid.DataSource = list.dtList;
			grid.Cols["id"].Visible = false;
			grid.Cols["nnumber"].Visible = false;
			return list;
		}

		/// <summary>Stores the panel edits and the two lists (Reload: show the stored values again).</summary>
		public void SaveInfo(bool Reload)
		{
			// maintHeli.SaveInfo returns OK or an error text; the text is shown, and the lists are
			// still saved. With Reload, LoadAircraft runs, which first saves again because
			// strRegNumber is set and then reads the stored values. Exceptions go to
			// ShowProperMessage with the stack trace instead of to the caller.
			try
			{
				if (bIsHeli)
				{
					string r = maintHeli.SaveInfo();
					if (r != "OK")
						MessageBox.Show("The following error occurred when saving the changes:\r\n\r\n" + r);
				}
				else
				{
					myMaint.Save();
				}
				if (myADs != null) myADs.Save();
				if (myAppliances != null) myAppliances.Save();
				if (Reload && strRegNumber != "")
					LoadAircraft(strRegNumber);
			}
			catch (Exception er)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,400", er.StackTrace);
			}
		}

		private void cmdUpdateTimes_Click(object sender, EventArgs e)
		{
			// Pending edits are stored first. The non-helicopter dialog works on this same myMaint
			// record, and Initialize gets true for Turbine, Turboprop and Jet_Maintenance.
			SaveInfo(false);
			if (bIsHeli)
			{
				Maintenance_UpdateTimes_Heli f = new Maintenance_UpdateTimes_Heli(mySettings.dbString, mySettings.lngUserID, mySettings.strUserName, mySettings.glb_LocNow, strRegNumber);
				f.Updated_AircraftTimes += new UpdateAircraftTimes(TimesUpdated);
				f.ShowDialog(this);
				f.Dispose();
			}
			else
			{
				MaintenanceType type = Aircraft.TypeOfEngine_Enum(mySettings.dbString, strRegNumber);
				Maintenance_UpdateTimes f = new Maintenance_UpdateTimes(mySettings.dbString, mySettings.strUserName, myMaint, mySettings.glb_LocNow);
				f.Initialize(type == MaintenanceType.Turbine || type == MaintenanceType.Turboprop || type == MaintenanceType.Jet_Maintenance);
				f.Updated_AircraftTimes += new UpdateAircraftTimes(TimesUpdated);
				f.ShowDialog(this);
				f.Dispose();
			}
		}

		/// <summary>
		/// Reloads this screen with the updated times, then raises Updated_AircraftTimes for any
		/// subscribers.
		/// </summary>
		private void TimesUpdated()
		{
			LoadAircraft(strRegNumber);
			if (Updated_AircraftTimes != null)
				Updated_AircraftTimes();
		}

		private void cmdCopyTo_Click(object sender, EventArgs e)
		{
			// Saves first, so the copy includes edits still held in the panels and grids.
			SaveInfo(false);
			Maintenance_ADApp_CopyTo f = new Maintenance_ADApp_CopyTo(mySettings, strRegNumber, bIsHeli);
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>Adds an A/D (or appliance, on that tab) for the aircraft, to fill in on its row.</summary>
		private void cmdAddRow_Click(object sender, EventArgs e)
		{
			// Adds to the table bound to the visible tab's grid, and nnumber is filled from the
			// column default. The code takes the new row to be the second-to-last grid row, before
			// the add-new row, and puts the cursor in its ad_num or name column.
			C1.Win.C1FlexGrid.C1FlexGrid grid = tabControl1.SelectedTab == tbADs ? c1ADs : c1Appliances;
			DataTable t = (DataTable)grid.DataSource;
			if (t == null)
				return;
			t.Rows.Add(t.NewRow());
			grid.Row = grid.Rows.Count - 2;
			grid.Col = grid.Cols[tabControl1.SelectedTab == tbADs ? "ad_num" : "name"].Index;
			grid.Focus();
		}

		private void cmdRemoveRow_Click(object sender, EventArgs e)
		{
			C1.Win.C1FlexGrid.C1FlexGrid grid = tabControl1.SelectedTab == tbADs ? c1ADs : c1Appliances;
			// Returns on a fixed row or on a row with no bound data, such as the add-new row.
			// Delete only marks a stored row as deleted, and the database change happens at
			// SaveInfo.
			if (grid.Row < grid.Rows.Fixed || grid.Rows[grid.Row].DataSource == null)
				return;
			if (MessageBox.Show(this, "Remove the selected item?", "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				((DataRowView)grid.Rows[grid.Row].DataSource).Row.Delete();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closing by the button or any other way stores the edits without reloading; a save error
		/// is shown and the window still closes.
		/// </summary>
		private void Maintenance_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SaveInfo(false);
		}
	}
}
