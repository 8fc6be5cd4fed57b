/*
 * The helicopter compliance screen that the customer screen opens for a helicopter (Compliance
 * button) and keeps in myFrmComplHeli. It hosts the shared helicopter compliance panels of 006
 * (inspections, airframe and engine items) in three tabs; the toolbar moves through the items of
 * the tab shown, adds and removes one, copies the items to another helicopter
 * (Compliance_Heli_CopyTo) and goes back to the aircraft on the customer screen.
 */
using System;
using System.Windows.Forms;
using BriroVia.Aircraft.compliance;

namespace RensaTra.Customers
{
	public class Compliance_Heli : System.Windows.Forms.Form
	{
		private Settings mySettings;
		private string strRegNumber = "";
		private long lngACID = 0;

		private TabControl tabControl1;
		private TabPage tbInspect;
		private TabPage tbAirframe;
		private TabPage tbEngine;
		private heli_inspect ctlInspect;
		private heli_airframe ctlAirframe;
		private heli_engine ctlEngine;
		private ToolStrip toolBar;

		/// <summary>Asks the maintenance screen (if open) to store its edits before compliance is worked out.</summary>
		public event GeneralDelegate Update_Maintenance_IfOpen;
		/// <summary>Asks the customer screen to show the aircraft.</summary>
		public event GeneralDelegate_String Goto_Aircraft;

		public Compliance_Heli(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
			ctlInspect.Initialize_Vars(mySettings.dbString, mySettings.lngUserID, false);
			ctlAirframe.Initialize_Vars(mySettings.dbString, mySettings.lngUserID, false);
			ctlEngine.Initialize_Vars(mySettings.dbString, mySettings.lngUserID, false);
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new TabControl();
			this.tbInspect = new TabPage("Inspections");
			this.tbAirframe = new TabPage("Airframe");
			this.tbEngine = new TabPage("Engine");
			this.ctlInspect = new heli_inspect();
			this.ctlAirframe = new heli_airframe();
			this.ctlEngine = new heli_engine();
			this.toolBar = new ToolStrip();

			this.toolBar.Items.Add("<<", null, delegate { Navigate((int)EBisLib.NavigationDirection.First); });
			this.toolBar.Items.Add("<", null, delegate { Navigate((int)EBisLib.NavigationDirection.Previous); });
			this.toolBar.Items.Add(">", null, delegate { Navigate((int)EBisLib.NavigationDirection.Next); });
			this.toolBar.Items.Add(">>", null, delegate { Navigate((int)EBisLib.NavigationDirection.Last); });
			this.toolBar.Items.Add("New", null, delegate { AddNew(); });
			this.toolBar.Items.Add("Remove", null, delegate { Remove(); });
			this.toolBar.Items.Add("Copy To...", null, delegate { CopyTo(); });
			this.toolBar.Items.Add("Go to Aircraft", null, delegate { if (Goto_Aircraft != null) Goto_Aircraft(strRegNumber); });

			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Controls.Add(this.tbInspect);
			this.tabControl1.Controls.Add(this.tbAirframe);
			this.tabControl1.Controls.Add(this.tbEngine);
			this.tbInspect.AutoScroll = true;
			this.tbAirframe.AutoScroll = true;
			this.tbEngine.AutoScroll = true;
			this.tbInspect.Controls.Add(this.ctlInspect);
			this.tbAirframe.Controls.Add(this.ctlAirframe);
			this.tbEngine.Controls.Add(this.ctlEngine);

			this.ClientSize = new System.Drawing.Size(640, 600);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toolBar);
			this.Name = "Compliance_Heli";
			this.Text = "Compliance Items (Helicopter)";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Compliance_Heli_Closing);
		}

		/// <summary>Shows the compliance items of the helicopter (its Aircraft id ACID).</summary>
		public void LoadAircraft(string RegNumber, long ACID)
		{
			if (Update_Maintenance_IfOpen != null)
				Update_Maintenance_IfOpen();
			strRegNumber = RegNumber;
			lngACID = ACID;
			this.Text = "Compliance Items (Helicopter): " + RegNumber;
			ctlInspect.SetAircraft(RegNumber, ACID);
			ctlAirframe.SetAircraft(RegNumber, ACID);
			ctlEngine.SetAircraft(RegNumber, ACID);
			ctlInspect.LoadInfo(0, "", true, 1);
			ctlAirframe.LoadInfo(0, "", true, 1);
			ctlEngine.LoadInfo(0, "", true, 1);
		}

		/// <summary>Direction 1 first, 2 previous, 3 next, 4 last, within the tab shown.</summary>
		private void Navigate(int Direction)
		{
			if (tabControl1.SelectedTab == tbInspect) ctlInspect.LoadInfo(0, "", true, Direction);
			else if (tabControl1.SelectedTab == tbAirframe) ctlAirframe.LoadInfo(0, "", true, Direction);
			else ctlEngine.LoadInfo(0, "", true, Direction);
		}

		private void AddNew()
		{
			if (lngACID == 0)
				return;
			if (tabControl1.SelectedTab == tbInspect) { ctlInspect.Enabled = true; ctlInspect.AddNewRecord(); }
			else if (tabControl1.SelectedTab == tbAirframe) { ctlAirframe.Enabled = true; ctlAirframe.AddNewRecord(); }
			else { ctlEngine.Enabled = true; ctlEngine.AddNewRecord(); }
		}

		private void Remove()
		{
			if (MessageBox.Show(this, "Are you sure you want to remove this item?  This cannot be undone.", "Remove item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			if (tabControl1.SelectedTab == tbInspect) ctlInspect.DeleteRecord();
			else if (tabControl1.SelectedTab == tbAirframe) ctlAirframe.DeleteRecord();
			else ctlEngine.DeleteRecord();
		}

		private void CopyTo()
		{
			SaveAll();
			Compliance_Heli_CopyTo f = new Compliance_Heli_CopyTo(mySettings, strRegNumber);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void SaveAll()
		{
			if (ctlInspect.Enabled) ctlInspect.SaveInfo(false);
			if (ctlAirframe.Enabled) ctlAirframe.SaveInfo(false);
			if (ctlEngine.Enabled) ctlEngine.SaveInfo(false);
		}

		private void Compliance_Heli_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SaveAll();
			ctlInspect.CloseUserAuthorizationIfOpen();
		}
	}
}
