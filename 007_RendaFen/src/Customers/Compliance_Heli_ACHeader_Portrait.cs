using System;
using System.Data;
using DataDynamics.ActiveReports;

namespace RendaFen.Customers
{
	/// <summary>
	/// The aircraft block of a helicopter's paperwork, printed as a subreport across a portrait page: its current
	/// counters (the row of Aircraft_Maint_Helicopter the caller passes), three readings a line.
	/// </summary>
	public class Compliance_Heli_ACHeader_Portrait : DataDynamics.ActiveReports.ActiveReport
	{
		private DataTable dt;
		private bool bHideZeroReadings;

		/// <summary>Counters printed, as column and caption.</summary>
		private static readonly string[,] Readings = {
			{ "actt", "A/C TT" }, { "actc", "A/C TC" }, { "hobbs", "Hobbs" },
			{ "eng1_ttsn", "Eng 1 TTSN" }, { "eng1_tso", "Eng 1 TSO" }, { "eng1_tcsn", "Eng 1 TCSN" },
			{ "eng2_ttsn", "Eng 2 TTSN" }, { "eng2_tso", "Eng 2 TSO" }, { "eng2_tcsn", "Eng 2 TCSN" },
			{ "xtube_landings", "Landings" }, { "hoist_trq", "Hoist" }, { "ac_trq", "A/C TRQ" } };

		private Detail Detail;

		public Compliance_Heli_ACHeader_Portrait(DataTable t, bool HideZeroReadings)
		{
			dt = t;
			bHideZeroReadings = HideZeroReadings;
			InitializeComponent();
		}

		private void Compliance_Heli_ACHeader_Portrait_ReportStart(object sender, EventArgs eArgs)
		{
			DataRow r = dt.Rows.Count > 0 ? dt.Rows[0] : null;
			int n = 0;
			for (int i = 0; i < Readings.GetLength(0); i++)
			{
				string col = Readings[i, 0];
				if (r == null || !dt.Columns.Contains(col) || r[col] == DBNull.Value)
					continue;
				double v = Convert.ToDouble(r[col]);
				if (bHideZeroReadings && v == 0)
					continue;
				Label l = new Label();
				l.Name = "lbl_" + col;
				l.Text = Readings[i, 1] + ":";
				l.Left = (n % 3) * 2.433F;
				l.Top = (n / 3) * 0.188F;
				l.Width = 1.0F;
				l.Height = 0.188F;
				l.Style = "font-size: 8pt; font-weight: bold";
				TextBox t = new TextBox();
				t.Name = "txt_" + col;
				t.Text = v.ToString("0.0");
				t.Left = l.Left + 1.0F;
				t.Top = l.Top;
				t.Width = 1.4F;
				t.Height = 0.188F;
				t.Style = "font-size: 8pt";
				Detail.Controls.Add(l);
				Detail.Controls.Add(t);
				n++;
			}
			Detail.Height = ((n + 2) / 3) * 0.188F;
			// one detail band: the counters come from the row given, not from a data source
			DataTable one = new DataTable();
			one.Rows.Add(one.NewRow());
			DataSource = one;
		}

		public void InitializeComponent()
		{
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Detail.Name = "Detail";
			this.Detail.Height = 0.188F;
			this.Detail.CanGrow = true;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.Detail);
			this.ReportStart += new System.EventHandler(this.Compliance_Heli_ACHeader_Portrait_ReportStart);
		}
	}
}
