/*
 * The serials window of the master parts screen (written from its callers: MasterParts' myFrm_ListSerials,
 * the window key "ListSerials" of WindowSettings and the serial delegates of MPartDelegates.cs): the serial
 * numbers of a serialized part at the current location. Add asks for a serial number and puts the piece into
 * the shop's stock at the part's cost and retail; a serial number the part already has is refused. Delete
 * removes the chosen piece after asking. Either raises Added_SerialNumber / Updated_SerialInfo so the master
 * parts screen shows the new stock. LoadPart shows another part's serials.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.MasterParts
{
	public class ListSerials : System.Windows.Forms.Form
	{
		/// <summary>A serial number was added.</summary>
		public event AddedSerialNumber Added_SerialNumber;
		/// <summary>A serial number was deleted.</summary>
		public event UpdatedSerialInfo Updated_SerialInfo;

		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private Button cmdAdd;
		private Button cmdDelete;
		private Button cmdClose;
		private Settings mySettings;
		private string strPartNumber = "";

		public ListSerials(Settings settings, string PartNumber)
		{
			InitializeComponent();
			mySettings = settings;
			strPartNumber = PartNumber;
		}

		private void InitializeComponent()
		{
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdAdd = new Button();
			this.cmdDelete = new Button();
			this.cmdClose = new Button();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.c1List.AllowEditing = false;
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new Point(8, 8);
			this.c1List.Name = "c1List";
			this.c1List.Rows.Count = 1;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new Size(454, 280);
			this.cmdAdd.Location = new Point(8, 296);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new Size(80, 24);
			this.cmdAdd.Text = "&Add";
			this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
			this.cmdDelete.Location = new Point(94, 296);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new Size(80, 24);
			this.cmdDelete.Text = "&Delete";
			this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
			this.cmdClose.Location = new Point(382, 296);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new Size(80, 24);
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.ClientSize = new Size(470, 328);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.cmdClose);
			this.Font = new Font("Tahoma", 8.25F);
			this.Name = "ListSerials";
			this.Text = "Serial Numbers";
			this.Load += new EventHandler(this.ListSerials_Load);
			this.Closed += new EventHandler(this.ListSerials_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);
		}

		private void ListSerials_Load(object sender, EventArgs e)
		{
			int[] xy = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = xy[0];
			this.Top = xy[1];
			LoadList();
		}

		private void ListSerials_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Shows the serials of another part.</summary>
		public void LoadPart(string PartNumber)
		{
			strPartNumber = PartNumber;
			LoadList();
		}

		private void LoadList()
		{
			this.Text = "Serial Numbers for Part # " + strPartNumber;
			c1List.DataSource = EBisLib.Records.MasterParts.Stock_SN.ListSerials_Part(mySettings.dbString, strPartNumber, mySettings.glb_LocNow);
			c1List.Cols[0].Visible = false;
		}

		/// <summary>Asks for a serial number and adds the piece to the shop's stock.</summary>
		public void AddSerial()
		{
			if (strPartNumber == "") return;
			string sn = ObreRa.MultiUse.EnterName.ShowScreen("Add Serial Number", "Serial Number for " + strPartNumber, "", true).Trim();
			if (sn == "") return;
			if (EBisLib.Records.MasterParts.Stock_SN.DoesSerialExist(mySettings.dbString, strPartNumber, sn))
			{
				MessageBox.Show(this, "The serial number " + sn + " already exists for this part.", "Serial Number Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			EBisLib.Records.MasterParts.FullStockInfo f = EBisLib.Records.MasterParts.StockInfo.GetFullStockInfo(mySettings.dbString, mySettings.glb_LocNow, false, false, strPartNumber, mySettings.Parts_UseIndivInspect, false, "", "");
			EBisLib.Records.MasterParts.Stock_SN.AddSerial(mySettings.dbString, mySettings.glb_LocNow, strPartNumber, sn, "", f.Cost, f.Retail);
			LoadList();
			if (Added_SerialNumber != null) Added_SerialNumber();
		}

		private void cmdAdd_Click(object sender, EventArgs e)
		{
			AddSerial();
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			if (c1List.Row < c1List.Rows.Fixed) return;
			if (MessageBox.Show(this, "Delete the serial number " + c1List[c1List.Row, 1] + "?", "Delete Serial Number", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
			EBisLib.Records.MasterParts.Stock_SN.DeleteSerial(mySettings.dbString, Convert.ToInt64(c1List[c1List.Row, 0]));
			LoadList();
			if (Updated_SerialInfo != null) Updated_SerialInfo();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
