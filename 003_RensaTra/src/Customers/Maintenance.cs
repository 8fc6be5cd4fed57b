/*
 * The aircraft's maintenance screen that the customer screen opens (Maintenance button) and keeps
 * in myMaintFrm. It shows the shared maintenance panel of 006 for the aircraft (the helicopter
 * log-book panel for a helicopter), the aircraft's A/D's and appliances in two editable lists, and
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
	public class Maintenance : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private Aircraft_Maintenance myMaint;
		private string strRegNumber = "";
		private bool bIsHeli = false;
		private CalvaTia.Records.BaseRecord_List myADs;
		private CalvaTia.Records.BaseRecord_List myAppliances;

		private TabControl tabControl1;
		private TabPage tbOverview;
		private TabPage tbADs;
		private TabPage tbAppliances;
		private Maint_OverviewGeneral maintOverview;
		private Maint_Helicopter maintHeli;
		private C1.Win.C1FlexGrid.C1FlexGrid c1ADs;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Appliances;
		private Button cmdUpdateTimes;
		private Button cmdCopyTo;
		private Button cmdAddRow;
		private Button cmdRemoveRow;
		private Button cmdClose;

		/// <summary>Raised after the aircraft's times were updated from this screen.</summary>
		public event UpdateAircraftTimes Updated_AircraftTimes;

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
			maintOverview.TachCorrectionChanged += delegate(double v) { myMaint.Set("ac_tach_corr", v.ToString()); };
			maintOverview.UseHobbsChanged += delegate(bool v) { myMaint.Set("ac_use_hobbs", v); };
			maintOverview.IsFlightTimeChanged += delegate(bool v) { myMaint.Set("tach_is_flight_time", v); };
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tbOverview = new TabPage();
			this.tbADs = new TabPage();
			this.tbAppliances = new TabPage();
			this.maintOverview = new Maint_OverviewGeneral();
			this.maintHeli = new Maint_Helicopter();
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
			this.tabControl1.SelectedIndexChanged += delegate { cmdAddRow.Visible = cmdRemoveRow.Visible = tabControl1.SelectedTab != tbOverview; };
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
			if (strRegNumber != "")
				SaveInfo(false);
			strRegNumber = RegNumber;
			bIsHeli = Aircraft.TypeOfEngine_Enum(mySettings.dbString, RegNumber) == MaintenanceType.Helicopter;
			this.Text = "Maintenance: " + RegNumber;
			maintOverview.Visible = !bIsHeli;
			maintHeli.Visible = bIsHeli;
			if (bIsHeli)
			{
				maintHeli.LoadInfo(mySettings.dbString, mySettings.lngUserID, RegNumber, 0, false);
			}
			else
			{
				myMaint.Load(RegNumber);
				LoadOverview();
			}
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

		private void TimesUpdated()
		{
			LoadAircraft(strRegNumber);
			if (Updated_AircraftTimes != null)
				Updated_AircraftTimes();
		}

		private void cmdCopyTo_Click(object sender, EventArgs e)
		{
			SaveInfo(false);
			Maintenance_ADApp_CopyTo f = new Maintenance_ADApp_CopyTo(mySettings, strRegNumber, bIsHeli);
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>Adds an A/D (or appliance, on that tab) for the aircraft, to fill in on its row.</summary>
		private void cmdAddRow_Click(object sender, EventArgs e)
		{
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
			if (grid.Row < grid.Rows.Fixed || grid.Rows[grid.Row].DataSource == null)
				return;
			if (MessageBox.Show(this, "Remove the selected item?", "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				((DataRowView)grid.Rows[grid.Row].DataSource).Row.Delete();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Maintenance_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SaveInfo(false);
		}
	}
}
