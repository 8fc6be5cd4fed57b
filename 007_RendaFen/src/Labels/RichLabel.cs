/*
 * Prints one label for each row of the bound table. ReportStart sets the page to 8.5 inches wide
 * with no side margins, then picks from the stock how many detail columns go across and how tall
 * each label is. Detail_Format then fills the single rich text box with the template, filled in
 * from the current row. Detail_Format reads the row through its own counter onRow and moves it on
 * after each label, so it relies on one band being formatted per data row, in order.
 */
using System;
using System.Collections;
using System.Data;

namespace RendaFen.Labels
{
	/// <summary>
	/// Labels made from a rich text (HTML) template (written from its caller, Tools_Labels): one label a row of the
	/// data, each [*field*] of the template replaced by the row's value of that field. A field's transform is
	/// the most characters its value keeps ("0": all of it). The label stock sets how many labels go across
	/// and down a page; the document goes to the printer named.
	/// </summary>
	public class RichLabel : DataDynamics.ActiveReports.ActiveReport
	{
		private DataTable dt;
		private int onRow = 0;
		private string strPrinter;
		private SupportedLabel lblType;
		private string strTemplate;
		private ArrayList aFieldNames;
		private ArrayList aFieldTransforms;

		public RichLabel(DataTable dtLabels, string PrinterName, SupportedLabel LabelType, string Template, ArrayList FieldNames, ArrayList FieldTransforms)
		{
			InitializeComponent();
			dt = dtLabels;
			strPrinter = PrinterName;
			lblType = LabelType;
			strTemplate = Template;
			aFieldNames = FieldNames;
			aFieldTransforms = FieldTransforms;
			this.DataSource = dt;
		}

		private void RichLabel_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "Labels";
			// An empty printer name leaves the document on its default printer.
			if (strPrinter != "") this.Document.Printer.PrinterName = strPrinter;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.Margins.Bottom = 0.5F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PrintWidth = 8.5F;
			// labels across, label height (inches)
			switch (lblType)
			{
				case SupportedLabel.Small_2_83_Inch_x_1_has_18_per_page: SetStock(3, 1F, false); break;
				case SupportedLabel.Large_4_Inch_x_1_has_12_per_page: SetStock(2, 1F, false); break;
				case SupportedLabel.Generic_Medium_1_per_Page: SetStock(1, 2F, true); break;
				case SupportedLabel.Large_3_25_Inch_x_2_3_4_Inch_1_per_page: SetStock(1, 2.75F, true); break;
				case SupportedLabel.SICO_Ferrule_x_19_per_page: SetStock(1, 0.5F, false); break;
				case SupportedLabel.SICO_Ferrule_2of_x_19_per_page: SetStock(2, 0.5F, false); break;
				default: SetStock(3, 1F, false); break;
			}
		}

		/// <summary>
		/// The box keeps a 0.1 inch margin on each side and 0.05 above and below. For example,
		/// three across gives 8.5 / 3 - 0.2 = 2.633 inches wide, and a 1 inch label gives a 0.9
		/// inch tall box.
		/// </summary>
		private void SetStock(int Across, float Height, bool OnePerPage)
		{
			this.Detail.ColumnCount = Across;
			this.Detail.Height = Height;
			// A one-per-page stock breaks the page after each label.
			this.Detail.NewPage = OnePerPage ? DataDynamics.ActiveReports.NewPage.After : DataDynamics.ActiveReports.NewPage.None;
			this.rtbLabel.Width = 8.5F / Across - 0.2F;
			this.rtbLabel.Height = Height - 0.1F;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// If more bands are formatted than there are rows, the box keeps the last label's
			// HTML.
			if (onRow >= dt.Rows.Count) return;
			string s = strTemplate;
			for (int i = 0; i < aFieldNames.Count; i++)
			{
				string name = aFieldNames[i].ToString();
				string val = dt.Columns.Contains(name) ? dt.Rows[onRow][name].ToString() : "";
				// A missing transform counts as 0, which keeps the whole value; a transform that
				// isn't a number throws here.
				int max = i < aFieldTransforms.Count ? Convert.ToInt32(aFieldTransforms[i]) : 0;
				// For example, a limit of 5 cuts "ABCDEF123" to "ABCDE".
				if (max > 0 && val.Length > max) val = val.Substring(0, max);
				// Each occurrence of the placeholder is replaced; a field the table lacks becomes
				// empty, and placeholders for names not in the list stay as typed.
				s = s.Replace("[*" + name + "*]", val);
			}
			this.rtbLabel.Html = s;
			onRow++;
		}

		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.RichTextBox rtbLabel;

		/// <summary>
		/// AcrossDown fills a row of labels left to right before moving down. With CanGrow off on
		/// band and box, each label keeps its stock height however long the text is.
		/// </summary>
		public void InitializeComponent()
		{
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.rtbLabel = new DataDynamics.ActiveReports.RichTextBox();
			this.Detail.CanGrow = false;
			this.Detail.ColumnDirection = DataDynamics.ActiveReports.ColumnDirection.AcrossDown;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] { this.rtbLabel });
			this.Detail.Height = 1F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			this.rtbLabel.CanGrow = false;
			this.rtbLabel.Left = 0.1F;
			this.rtbLabel.Top = 0.05F;
			this.rtbLabel.Width = 2.6F;
			this.rtbLabel.Height = 0.9F;
			this.rtbLabel.Name = "rtbLabel";
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.ReportStart += new System.EventHandler(this.RichLabel_ReportStart);
		}
	}
}
