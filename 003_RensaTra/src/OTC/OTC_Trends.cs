/*
 * Customer trends of the counter sales: what each customer bought in three parts of a date range,
 * flagging those whose buying fell by more than a percentage, printed through the trends report.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Admin
{
	public partial class OTC_Trends : System.Windows.Forms.Form
	{
		/// <summary>
		/// The two pickers give the report's date range. dtStart opens three months before today,
		/// and dtEnd keeps the picker's own starting value.
		/// </summary>
		private DateTimePicker dtStart = new DateTimePicker();
		private DateTimePicker dtEnd = new DateTimePicker();
		/// <summary>
		/// This is the percentage of decline that flags a customer. It opens at 25.
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1Percent = new C1.Win.C1Input.C1NumericEdit();
		private Button cmdPreview = new Button();
		private Settings mySettings;

		public OTC_Trends(Settings settings)
		{
			mySettings = settings;
			this.Text = "Counter Sales Customer Trends";
			this.Name = "OTC_Trends";
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.ClientSize = new System.Drawing.Size(300, 124);
			AddRow("From:", dtStart, 8);
			AddRow("To:", dtEnd, 36);
			AddRow("Notify when down (%):", c1Percent, 64);
			dtStart.Format = dtEnd.Format = DateTimePickerFormat.Short;
			dtStart.Value = DateTime.Today.AddMonths(-3);
			c1Percent.Value = 25;
			cmdPreview.Text = "Pre&view";
			cmdPreview.Name = "cmdPreview";
			cmdPreview.SetBounds(217, 92, 75, 24);
			cmdPreview.Click += new EventHandler(cmdPreview_Click);
			this.Controls.Add(cmdPreview);
		}

		/// <summary>
		/// Places one label and its control at the vertical offset top. The label starts at x 8 and
		/// sits 3 pixels lower so it lines up with the control's text; the control starts at x 140.
		/// The constructor's rows at 8, 36 and 64 are 28 pixels apart.
		/// </summary>
		private void AddRow(string label, Control ctl, int top)
		{
			Label lbl = new Label();
			lbl.Text = label;
			lbl.SetBounds(8, top + 3, 130, 20);
			ctl.SetBounds(140, top, 152, 21);
			this.Controls.Add(lbl);
			this.Controls.Add(ctl);
		}

		private void cmdPreview_Click(object sender, EventArgs e)
		{
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Customer Trends");
			// The percentage is passed as a negative fraction, so 25 becomes -0.25. Both dates are
			// passed as short date strings in the current culture.
			RendaFen.OTC.OTC_CustomerTrends rpt = new RendaFen.OTC.OTC_CustomerTrends(info, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(),
				-Convert.ToDouble(c1Percent.Value) / 100);
			RensaTra.Reports.ShowReport.Show(rpt, this, "Customer Trends");
		}
	}
}
