/*
 * One core (table Cores): its part, where it came from, the vendor it goes back to, the charge, and whether it
 * was sent back and credited. Save writes the fields back (marking the dates it was sent and credited when
 * those boxes are first ticked) and raises Core_Changed so an open cores list refreshes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBisLib.Records;

namespace RensaTra.Cores
{
	public partial class Cores_Main : System.Windows.Forms.Form
	{
		/// <summary>The columns of Cores the screen shows, with their captions (number and text columns in boxes, bit columns as check boxes).</summary>
		private static readonly string[,] fields = {
			{ "part_number", "Part Number" }, { "descrip", "Description" }, { "qty", "Qty" }, { "vendor", "Vendor" },
			{ "customer_name", "Customer" }, { "serial", "Serial #" }, { "main_number", "From #" }, { "core_charge", "Core Charge" },
			{ "po_num", "P/O #" }, { "sent", "Sent Back" }, { "credited", "Credited" }, { "credit_memo", "Credit Memo" }, { "notes", "Notes" } };

		public event GeneralDelegate Core_Changed;

		private Settings mySettings;
		private DataRow myCore;
		private Control[] ctlFields;

		public Cores_Main(Settings settings, long CoreID)
		{
			mySettings = settings;
			InitializeComponent();
			LoadCore(CoreID);
		}

		private void InitializeComponent()
		{
			this.ctlFields = new Control[fields.GetLength(0)];
			for (int i = 0; i < ctlFields.Length; i++)
			{
				Label lbl = new Label();
				lbl.Text = fields[i, 1];
				lbl.Location = new Point(8, 11 + i * 26);
				lbl.Size = new Size(90, 20);
				this.Controls.Add(lbl);
				ctlFields[i] = (fields[i, 0] == "sent" || fields[i, 0] == "credited") ? (Control)new CheckBox() : new TextBox();
				ctlFields[i].Name = "fld_" + fields[i, 0];
				ctlFields[i].Location = new Point(100, 8 + i * 26);
				ctlFields[i].Size = new Size(280, 20);
				this.Controls.Add(ctlFields[i]);
			}
			int y = 14 + ctlFields.Length * 26;
			Button cmdSave = new Button();
			cmdSave.Text = "&Save";
			cmdSave.Location = new Point(212, y);
			cmdSave.Click += new EventHandler(this.cmdSave_Click);
			this.Controls.Add(cmdSave);
			Button cmdClose = new Button();
			cmdClose.Text = "&Close";
			cmdClose.Location = new Point(300, y);
			cmdClose.Click += new EventHandler(this.cmdClose_Click);
			this.Controls.Add(cmdClose);
			this.ClientSize = new Size(390, y + 34);
			this.Name = "Cores_Main";
			this.Text = "Core";
			this.Load += new EventHandler(this.Cores_Main_Load);
			this.Closed += new EventHandler(this.Cores_Main_Closed);
		}

		private void Cores_Main_Load(object sender, EventArgs e)
		{
			int[] coords = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
			this.Left = coords[0];
			this.Top = coords[1];
		}

		private void Cores_Main_Closed(object sender, EventArgs e)
		{
			RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
		}

		/// <summary>Shows a core's fields.</summary>
		public void LoadCore(long CoreID)
		{
			myCore = RecordRow.Get(mySettings.dbString, "Cores", CoreID);
			for (int i = 0; i < ctlFields.Length; i++)
			{
				if (ctlFields[i] is CheckBox)
				{
					((CheckBox)ctlFields[i]).Checked = Convert.ToBoolean(myCore[fields[i, 0]]);
				}
				else
				{
					ctlFields[i].Text = myCore[fields[i, 0]].ToString();
				}
			}
			this.Text = "Core: " + myCore["part_number"];
		}

		/// <summary>Writes the fields back; returns false (after saying so) when a number field holds no number.</summary>
		public bool SaveCore()
		{
			bool wasSent = Convert.ToBoolean(myCore["sent"]);
			bool wasCredited = Convert.ToBoolean(myCore["credited"]);
			try
			{
				for (int i = 0; i < ctlFields.Length; i++)
				{
					if (ctlFields[i] is CheckBox)
					{
						myCore[fields[i, 0]] = ((CheckBox)ctlFields[i]).Checked;
					}
					else
					{
						myCore[fields[i, 0]] = ctlFields[i].Text.Trim();
					}
				}
			}
			catch (ArgumentException)
			{
				MessageBox.Show(this, "Please enter numbers for the quantity and the core charge.", "Not a Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (!wasSent && Convert.ToBoolean(myCore["sent"])) myCore["date_sent"] = DateTime.Now;
			if (!wasCredited && Convert.ToBoolean(myCore["credited"])) myCore["credit_date"] = DateTime.Now;
			RecordRow.Save(mySettings.dbString, myCore);
			if (Core_Changed != null)
			{
				Core_Changed();
			}
			return true;
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			SaveCore();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
