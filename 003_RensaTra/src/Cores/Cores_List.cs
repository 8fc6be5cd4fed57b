/*
 * The cores a Cores_Load choice asks for (by part number, vendor, customer or the number they came from, and
 * status) in a grid; double-click or Enter opens one (Open_Core). RefreshList runs the last choice again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records.Cores;

namespace RensaTra.Cores
{
	public partial class Cores_List : System.Windows.Forms.Form
	{
		public event OpenExistingCore Open_Core;

		private Settings mySettings;
		private DataGridView grdCores;
		private GeneralDelegate lastList;

		public Cores_List(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.grdCores = new DataGridView();
			this.grdCores.Dock = DockStyle.Fill;
			this.grdCores.ReadOnly = true;
			this.grdCores.AllowUserToAddRows = false;
			this.grdCores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdCores.MultiSelect = false;
			this.grdCores.Name = "grdCores";
			this.grdCores.DoubleClick += new EventHandler(this.grdCores_DoubleClick);
			this.grdCores.KeyDown += new KeyEventHandler(this.grdCores_KeyDown);
			this.grdCores.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdCores_DataBindingComplete);
			this.Controls.Add(this.grdCores);
			this.ClientSize = new Size(760, 360);
			this.Name = "Cores_List";
			this.Text = "Cores";
			this.Load += new EventHandler(this.Cores_List_Load);
			this.Closed += new EventHandler(this.Cores_List_Closed);
		}

		private void Cores_List_Load(object sender, EventArgs e)
		{
			int[] coords = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = coords[0];
			this.Top = coords[1];
		}

		private void Cores_List_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Lists the cores of a status: all, or those of a part number, vendor or customer (Field1).</summary>
		public void ListCores(CoreList_Type type, CoreList_Status status, string Field1)
		{
			lastList = delegate { grdCores.DataSource = EBisLib.Records.Cores.Cores.ListCores(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll, type, status, Field1); };
			this.Text = "Cores: " + status + (Field1 == "" ? "" : " (" + Field1 + ")");
			lastList();
		}

		/// <summary>Lists the cores of a status that came from one OTC invoice, W/O or R/O number.</summary>
		public void ListCores_Number(CoreDestination dest, CoreList_Status status, string Number)
		{
			lastList = delegate { grdCores.DataSource = EBisLib.Records.Cores.Cores.ListCores_Number(mySettings.dbString, mySettings.glb_LocNow, mySettings.glb_ViewAll, dest, status, Number); };
			this.Text = "Cores: " + status + " (" + dest + " " + Number + ")";
			lastList();
		}

		public void RefreshList()
		{
			if (lastList != null)
			{
				lastList();
			}
		}

		private void grdCores_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// column 0 is the core's id that OpenSelected reads
			grdCores.Columns[0].Visible = false;
		}

		private void OpenSelected()
		{
			if (grdCores.CurrentRow != null && Open_Core != null)
			{
				Open_Core(Convert.ToInt64(grdCores.CurrentRow.Cells[0].Value));
			}
		}

		private void grdCores_DoubleClick(object sender, EventArgs e)
		{
			OpenSelected();
		}

		private void grdCores_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				OpenSelected();
			}
		}
	}
}
