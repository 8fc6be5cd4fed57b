/*
 * The cores summary report: the cores of the location created between two dates, printed (RendaFen's
 * Cores_Report) in the report preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Cores
{
	public partial class Cores_ReportSummary : System.Windows.Forms.Form
	{
		private Settings mySettings;
		/// <summary>
		/// From starts a month before today and To starts at today.
		/// </summary>
		private DateTimePicker dtFrom, dtTo;

		public Cores_ReportSummary(Settings settings)
		{
			mySettings = settings;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Label lblFrom = new Label();
			lblFrom.Text = "From";
			lblFrom.Location = new Point(8, 11);
			lblFrom.Size = new Size(40, 20);
			this.dtFrom = new DateTimePicker();
			this.dtFrom.Format = DateTimePickerFormat.Short;
			this.dtFrom.Location = new Point(50, 8);
			this.dtFrom.Width = 110;
			this.dtFrom.Value = DateTime.Today.AddMonths(-1);
			Label lblTo = new Label();
			lblTo.Text = "To";
			lblTo.Location = new Point(170, 11);
			lblTo.Size = new Size(30, 20);
			this.dtTo = new DateTimePicker();
			this.dtTo.Format = DateTimePickerFormat.Short;
			this.dtTo.Location = new Point(200, 8);
			this.dtTo.Width = 110;
			this.dtTo.Value = DateTime.Today;
			Button cmdPrint = new Button();
			cmdPrint.Text = "&Print";
			cmdPrint.Location = new Point(200, 40);
			cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
			this.Controls.AddRange(new Control[] { lblFrom, this.dtFrom, lblTo, this.dtTo, cmdPrint });
			this.ClientSize = new Size(320, 74);
			this.Name = "Cores_ReportSummary";
			this.Text = "Cores Summary Report";
		}

		private void cmdPrint_Click(object sender, EventArgs e)
		{
			// The query gets the full picker values and the location; the report gets only their
			// short-date text, for its heading.
			System.Data.DataTable dt = EBisLib.Records.Cores.Cores.ReportSummary(mySettings.dbString, mySettings.glb_LocNow, dtFrom.Value, dtTo.Value);
			EBisLib.Reports.EBisReportInfo info = RensaTra.Reports.SetEBisReportInfo.SetGeneralInfo(mySettings, "Cores Summary");
			// Whether gray is used on the printout is passed from the settings unchanged.
			RendaFen.Cores.Cores_Report rpt = new RendaFen.Cores.Cores_Report(info, dt, dtFrom.Value.ToShortDateString(), dtTo.Value.ToShortDateString(), mySettings.UseGrayOnPrintouts);
			RensaTra.Reports.ShowReport.Show(rpt, this, "Cores Summary");
		}
	}
}
