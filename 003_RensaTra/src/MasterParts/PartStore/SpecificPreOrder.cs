/*
 * One parts store pre-order (written from its callers: mdiMain.PreOrders.cs opens it with the id chosen in
 * ListPreOrders, and the window key "SpecificPreOrder" of WindowSettings): the pre-order's row of
 * PartStore_PreOrders as the table holds it (location, company, customer company, phone, date created), read-only,
 * with Close. No file names a pre-order's lines or any other of its fields, so it shows these alone.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.MasterParts.PartStore
{
	public class SpecificPreOrder : System.Windows.Forms.Form
	{
		private TextBox txt_cust_company;
		private TextBox txt_cust_phone;
		private TextBox txt_date_created;
		private TextBox txt_loc_id;
		private TextBox txt_company_name;
		private Button cmdClose;
		private Settings mySettings;
		private long lngPreOrderID = 0;

		public SpecificPreOrder(Settings settings, long PreOrderID)
		{
			InitializeComponent();
			mySettings = settings;
			lngPreOrderID = PreOrderID;
		}

		private void InitializeComponent()
		{
			this.txt_cust_company = Field("txt_cust_company", "Customer Company:", 0);
			this.txt_cust_phone = Field("txt_cust_phone", "Phone Number:", 1);
			this.txt_date_created = Field("txt_date_created", "Date Created:", 2);
			this.txt_loc_id = Field("txt_loc_id", "Location:", 3);
			this.txt_company_name = Field("txt_company_name", "Company:", 4);
			this.cmdClose = new Button();
			this.SuspendLayout();
			this.cmdClose.Location = new Point(292, 148);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new Size(80, 24);
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.ClientSize = new Size(380, 180);
			this.Controls.Add(this.cmdClose);
			this.Font = new Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpecificPreOrder";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Pre-Order";
			this.Load += new EventHandler(this.SpecificPreOrder_Load);
			this.Closed += new EventHandler(this.SpecificPreOrder_Closed);
			this.ResumeLayout(false);
		}

		// A caption and its read-only box on the given line.
		private TextBox Field(string name, string caption, int line)
		{
			Label l = new Label();
			l.Location = new Point(8, 11 + line * 26);
			l.Size = new Size(120, 16);
			l.Text = caption;
			TextBox t = new TextBox();
			t.Location = new Point(132, 8 + line * 26);
			t.Name = name;
			t.ReadOnly = true;
			t.Size = new Size(240, 20);
			this.Controls.Add(l);
			this.Controls.Add(t);
			return t;
		}

		private void SpecificPreOrder_Load(object sender, EventArgs e)
		{
			int[] xy = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = xy[0];
			this.Top = xy[1];
			DataRow dr = EBisLib.Records.MasterParts.PartStore.PreOrder.GetPreOrder(mySettings.dbString, lngPreOrderID);
			if (dr == null)
			{
				this.Text = "Pre-Order (not found)";
				return;
			}
			this.Text = "Pre-Order " + lngPreOrderID.ToString();
			txt_cust_company.Text = dr["cust_company"].ToString();
			txt_cust_phone.Text = dr["cust_phone"].ToString();
			txt_date_created.Text = dr["date_created"] == DBNull.Value ? "" : Convert.ToDateTime(dr["date_created"]).ToString();
			txt_loc_id.Text = dr["loc_id"].ToString();
			txt_company_name.Text = dr["company_name"].ToString();
		}

		private void SpecificPreOrder_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
