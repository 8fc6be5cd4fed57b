/*
 * Prints each row of the given table as a message. ReportStart applies the location's margins, the
 * company page header and the footers, then binds the table. InitializeComponent builds the four
 * caption lines through AddLine and a growing text box for the body below them.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using EBisLib.Reports;

namespace RendaFen.Messages
{
	/// <summary>One message printed: To, From, Sent and Subject, then the text (columns to, from, sent_at, subject, message).</summary>
	public class PrintMessage : ActiveReport
	{
		private System.Data.DataTable dt;
		private EBisReportInfo objInfo;
		private bool bUseGray;

		private PageHeader PageHeader;
		private Detail Detail;
		private PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label lblTo;
		private DataDynamics.ActiveReports.TextBox txtTo;
		private DataDynamics.ActiveReports.Label lblFrom;
		private DataDynamics.ActiveReports.TextBox txtFrom;
		private DataDynamics.ActiveReports.Label lblSent;
		private DataDynamics.ActiveReports.TextBox txtSent;
		private DataDynamics.ActiveReports.Label lblSubject;
		private DataDynamics.ActiveReports.TextBox txtSubject;
		private DataDynamics.ActiveReports.TextBox txtMessage;

		public PrintMessage(EBisReportInfo info, System.Data.DataTable t, bool UseGray)
		{
			InitializeComponent();
			objInfo = info;
			dt = t;
			bUseGray = UseGray;
		}

		private void PrintMessage_ReportStart(object sender, EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);

			// The table is bound after the header is set up; each row gets its own detail band, so
			// several messages print one after another.
			this.DataSource = dt;
		}

		/// <summary>
		/// The ref parameters let the new controls land in the class's fields. Captions take the
		/// first 0.9 inch and values run from 1 to 7.25 inches, the same right edge as the message
		/// text.
		/// </summary>
		private void AddLine(string Caption, string Field, float Top, ref DataDynamics.ActiveReports.Label lbl, ref DataDynamics.ActiveReports.TextBox txt)
		{
			lbl = new DataDynamics.ActiveReports.Label();
			lbl.Left = 0F;
			lbl.Top = Top;
			lbl.Width = 0.9F;
			lbl.Height = 0.2F;
			lbl.Style = "font-weight: bold; font-size: 9pt";
			lbl.Text = Caption;
			txt = new DataDynamics.ActiveReports.TextBox();
			txt.DataField = Field;
			txt.Left = 1F;
			txt.Top = Top;
			txt.Width = 6.25F;
			txt.Height = 0.2F;
			txt.Style = "font-size: 9pt";
			this.Detail.Controls.AddRange(new ARControl[] { lbl, txt });
		}

		/// <summary>
		/// The lines sit 0.22 apart (0, 0.22, 0.44, 0.66) and are each 0.2 tall. The body starts at
		/// 1 inch and can grow past the 1.25 inch band for long text.
		/// </summary>
		public void InitializeComponent()
		{
			this.PageHeader = new PageHeader();
			this.Detail = new Detail();
			this.PageFooter = new PageFooter();
			((ISupportInitialize)(this)).BeginInit();
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.Detail.Name = "Detail";
			AddLine("To:", "to", 0F, ref this.lblTo, ref this.txtTo);
			AddLine("From:", "from", 0.22F, ref this.lblFrom, ref this.txtFrom);
			AddLine("Sent:", "sent_at", 0.44F, ref this.lblSent, ref this.txtSent);
			AddLine("Subject:", "subject", 0.66F, ref this.lblSubject, ref this.txtSubject);
			this.txtMessage = new DataDynamics.ActiveReports.TextBox();
			this.txtMessage.DataField = "message";
			this.txtMessage.CanGrow = true;
			this.txtMessage.Left = 0F;
			this.txtMessage.Top = 1F;
			this.txtMessage.Width = 7.25F;
			this.txtMessage.Height = 0.2F;
			this.txtMessage.Style = "font-size: 9pt";
			this.Detail.Controls.Add(this.txtMessage);
			this.Detail.Height = 1.25F;
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			((ISupportInitialize)(this)).EndInit();
			this.ReportStart += new EventHandler(this.PrintMessage_ReportStart);
		}
	}
}
