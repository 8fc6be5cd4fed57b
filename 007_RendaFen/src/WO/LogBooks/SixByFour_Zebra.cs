/*
 * Builds a landscape 4 x 6 inch logbook page report with ActiveReports from the first row of a
 * DataSet. The constructor applies location options that shift header controls, can add a category
 * line and can move the page counter from the footer into the headers. ReportStart then sets
 * fonts, paper, logo and text from that row, and the BeforePrint handlers write the "N of M"
 * counter. When page breaks are supported and the items text holds a <br> marker, table 0 becomes
 * the data source and Detail_Format walks its rows with a counter to place page breaks.
 * PrintToZebra sends the generated document pages to a named printer one page at a time.
 */
using System;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Printing;

using DDCssLib;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Interop;
using EBisLib.Reports;
using LanraRel.Config;

namespace RendaFen.WO.LogBooks
{
    public class SixByFour_Zebra : ActiveReport
    {

        /// <summary>
        /// Source data. Header and footer text is read from row 0 of table 0, and in page-break
        /// mode table 0 also becomes the report's DataSource.
        /// </summary>
        private DataSet dsInfo;
        private EBisReportInfo objInfo;
        private string strPrinter;
        /// <summary>
        /// Read in ReportStart. When true and the total page count is "1", the counter text is
        /// blanked instead of showing "1 of 1".
        /// </summary>
        private bool HidePage1Of1;

        /// <summary>
        /// Public and only assigned here, from a printer option at the end of the constructor.
        /// </summary>
        public int PrinterMode = 0;

        /// <summary>
        /// Set in the constructor. When true, the header handlers fill the counter; when false, the
        /// page-footer handler does.
        /// </summary>
        private bool ShowPageNumAtTop = false;
        /// <summary>
        /// Report-header copies of txtPage and txtGFPages, created only when ShowPageNumAtTop is
        /// true. The page header is hidden on page 1, so these carry the counter there.
        /// </summary>
        private TextBox txtPageRH;
        private TextBox txtGFPagesRH;

        private RichTextBox txtDisclaimer;

        /// <summary>
        /// Point size passed to MakeLine for the disclaimer HTML. It is kept in step with the
        /// txtDisclaimer font picked in ReportStart (6, 8 or 9).
        /// </summary>
        int disclaimerFontSize = 6;

        private bool supportPgBreaks = false;
        /// <summary>
        /// Index of the next table-0 row for Detail_Format. It assumes one Format event per row, in
        /// table order.
        /// </summary>
        private int onRow = 0;

        private DataDynamics.ActiveReports.ReportHeader ReportHeader;
        private DataDynamics.ActiveReports.TextBox txtTopLeft;
        private DataDynamics.ActiveReports.TextBox txtTopRight;
        private DataDynamics.ActiveReports.Picture logo;
        private DataDynamics.ActiveReports.TextBox txtCompanyName;
        private DataDynamics.ActiveReports.TextBox txtCompanyInfo;
        private DataDynamics.ActiveReports.TextBox txtStatus;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtAllItems;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.TextBox txtGFPages;
        private DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label lblDate;
        private DataDynamics.ActiveReports.Label lblSigned;
        private DataDynamics.ActiveReports.Label lblWorkOrderNumber;
        private DataDynamics.ActiveReports.TextBox txtUnderSignature;
        private DataDynamics.ActiveReports.Label Label1;


        /// <summary>
        /// Layout changes happen here, after InitializeComponent has created the controls, so
        /// section heights and positions are settled before the engine formats anything. The
        /// arguments are only stored at the end, for use in ReportStart.
        /// </summary>
        public SixByFour_Zebra(DataSet ds, EBisReportInfo i, string PrinterName,
            string CategoryAtTop)
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            ShowPageNumAtTop
                = LanraRel.Config.Options.WO__LogBook_ShowPageNumAtTop(
                i.ConnectionString, i.LocationID);

            supportPgBreaks = LanraRel.Config.Options.WO__LogBook_SupportPageBreaks(
                i.ConnectionString, i.LocationID);

            // When the option is on or a category is passed, the header stack moves down by one
            // status-line height. A category line is placed at top 0 in both the report header and
            // the page header, so it appears on page 1 and on later pages. An empty CategoryAtTop
            // falls back to the loose-leaf caption.
            if (LanraRel.Config.Options.
                ShowLogBookCategories__Austrailia(
                i.ConnectionString, i.LocationID)
                || CategoryAtTop != "")
            {
                // Example: txtStatus is 0.1666667 in high, so txtStatus moves from 0.573 to about
                // 0.74.
                float nudge = txtStatus.Height;
                txtTopLeft.Top += nudge;
                txtTopRight.Top += nudge;
                logo.Top += nudge;
                txtCompanyName.Top += nudge;
                txtCompanyInfo.Top += nudge;

                txtStatus.Top += nudge;

                TextBox loose = new TextBox();
                loose.Top = 0;
                loose.Left = txtStatus.Left;
                loose.Width = txtStatus.Width;
                // The page-number block below looks for this name to add the line's height to the
                // report header.
                loose.Name = "looseleaf";
                loose.Height = nudge;
                loose.Font = txtStatus.Font;
                loose.Text = (CategoryAtTop != "" ?
                    CategoryAtTop :
                    "Loose Leaf Logbook Entry");
                this.ReportHeader.Controls.Add(loose);

                TextBox loose2 = new TextBox();
                loose2.Top = 0;
                loose2.Left = txtStatus.Left;
                loose2.Width = txtStatus.Width;
                loose2.Height = nudge;
                loose2.Font = txtStatus.Font;
                loose2.Text = (CategoryAtTop != "" ?
                    CategoryAtTop :
                    "Loose Leaf Logbook Entry");
                this.PageHeader.Controls.Add(loose2);
            }





            // Moves the counter pair from the footer into the page header, puts txtPage at the top
            // and pushes every other page-header control down by its height. Example: with a
            // category line at 0 and txtPage 0.125 in high, the line moves to 0.125 and the header
            // height grows from 0 to 0.125.
            if (ShowPageNumAtTop)
            {
                this.PageFooter.Controls.Remove(this.txtPage);
                this.PageFooter.Controls.Remove(this.txtGFPages);
                this.PageHeader.Controls.Add(this.txtPage);
                this.PageHeader.Controls.Add(this.txtGFPages);

                //these adjustments for zebra only....
                this.txtPage.Top = 0;
                foreach (ARControl x in this.PageHeader.Controls)
                {
                    if (x.Name != "txtPage" && x.Name != "txtGFPages")
                        x.Top += this.txtPage.Height;
                }
                this.PageHeader.Height += this.txtPage.Height;


                txtPageRH = new TextBox();
                txtPageRH.Name = "txtPageRH";
                Common.CloneGeneralControls(txtPage, txtPageRH);
                this.ReportHeader.Controls.Add(txtPageRH);

                txtGFPagesRH = new TextBox();
                txtGFPagesRH.Name = "txtGFPagesRH";
                Common.CloneGeneralControls(txtGFPages, txtGFPagesRH);
                this.ReportHeader.Controls.Add(txtGFPagesRH);

                // The report header grows by the clone's height plus the category line's height,
                // which the category block did not add. Without a category line, looseHeight stays
                // 0.
                float looseHeight = 0f;
                foreach (ARControl x in this.ReportHeader.Controls)
                {
                    if (x.Name != "txtPageRH" && x.Name != "txtGFPagesRH")
                    {
                        x.Top += this.txtPageRH.Height;
                        if (x.Name == "looseleaf")
                            looseHeight = x.Height;
                    }
                }


                this.ReportHeader.Height += this.txtPageRH.Height + looseHeight;
            }








            dsInfo = ds;
            objInfo = i;
            strPrinter = PrinterName;

            PrinterMode = Options_All.Printer_ErrorHandleMode(objInfo.ConnectionString);
        }

        /// <summary>
        /// Runs when the report starts. It reads font and paper options, fills header and footer
        /// text from row 0, and may switch the report into multi-row page-break mode. Rows[0]
        /// throws if table 0 is empty.
        /// </summary>
        private void SixByFour_ReportStart(object sender, EventArgs eArgs)
        {
            this.Document.Name = "EBis Log Book";

            bool A4 = Options.IsA4Paper(
                objInfo.ConnectionString,
                objInfo.LocationID);

            HidePage1Of1 = LanraRel.Config.Options.WO__LogBook_HidePage1of1(
                   objInfo.ConnectionString, objInfo.LocationID);

            // The tiers are checked from largest to smallest, so only the first enabled option
            // applies. With none enabled, the designer sizes stay.
            if (Options.WO_LogBook_UseXXLFont(objInfo.ConnectionString,
                objInfo.LocationID))
            {
                Font f = new Font("Arial", 9f);
                this.txtAllItems.Font = f;
                this.txtDisclaimer.Font = f;
                disclaimerFontSize = 9;
                this.txtPage.Font = f;
                this.lblWorkOrderNumber.Font = f;

                Font f2 = new Font("Arial", 8f);
                this.txtTopLeft.Font = f2;
                this.txtTopRight.Font = f2;
                this.txtCompanyInfo.Font = f2;
                this.lblDate.Font = f2;
                this.lblSigned.Font = f2;
                this.lblWorkOrderNumber.Font = f2;

            }
            else if (Options.WO_LogBook_UseExtraLargeFont(objInfo.ConnectionString, objInfo.LocationID))
            {
                Font f = new Font("Arial", 8f);
                this.txtAllItems.Font = f;
                this.txtDisclaimer.Font = f;
                disclaimerFontSize = 8;
                this.lblWorkOrderNumber.Font = f;
                this.txtPage.Font = f;

                Font f2 = new Font("Arial", 7.5f);
                this.txtTopLeft.Font = f2;
                this.txtTopRight.Font = f2;

                Font f3 = new Font("Arial", 7.5f);
                this.txtCompanyInfo.Font = f3;
            }
            else if (Options.WO_LogBook_UseBiggerFont(objInfo.ConnectionString, objInfo.LocationID))
            {
                Font f = new Font("Arial", 7f);
                this.txtAllItems.Font = f;
                this.txtPage.Font = f;
            }


            // Printer names containing either spelling of that model get a custom PaperSize of 400
            // x 600 hundredths of an inch (4 x 6 in), set on the printer as well as on
            // PageSettings. Other printers only get page settings, and their paper width stays at
            // the designer's 8.5 in.
            if (strPrinter.ToLower().IndexOf("lp 2443") != -1
                || strPrinter.ToLower().IndexOf("lp2443") != -1)
            {

                this.Document.Printer.PaperKind = PaperKind.Custom;
                PaperSize numberOne = new PaperSize("User defined", 400, 600);
                this.Document.Printer.PaperSize = numberOne;
                this.Document.Printer.Landscape = true;

                this.PageSettings.PaperKind = PaperKind.Custom;
                this.PageSettings.PaperName = "User definied";
                this.PageSettings.PaperWidth = 4f;
                this.PageSettings.PaperHeight = 6f;
                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                this.PageSettings.Margins.Top = 0.1f;
                this.PageSettings.Margins.Bottom = 0.1f;
                this.PageSettings.Margins.Left = 0.1f;
                this.PageSettings.Margins.Right = 0.1f;

            }
            else
            {

                this.PageSettings.PaperKind = PaperKind.Custom;
                this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
                this.PageSettings.PaperName = "4.00\" x 6.00\" - (10.16cm x 15.24cm)";
                this.PageSettings.Margins.Top = 0.1f;
                this.PageSettings.Margins.Bottom = 0.1f;
                this.PageSettings.Margins.Left = 0.1f;
                this.PageSettings.Margins.Right = 0.1f;
            }

            DataRow row = dsInfo.Tables[0].Rows[0];

            // Called after PageSettings is set, because its width clamp compares against
            // PaperWidth.
            SetCompanyHeaderInfo();

            this.txtTopLeft.Text = row["ACInfo_Left"].ToString();
            this.txtTopRight.Text = row["ACInfo_Right"].ToString();
            this.txtStatus.Text = row["LogBookType"].ToString();

            this.txtAllItems.Text = row["AllItems"].ToString();

            // Page-break mode applies only when the option is on and the combined text holds a
            // <br> marker. The text box is bound to the AllItems column, the shared helper
            // reshapes table 0, and that table becomes the DataSource, so Detail formats once per
            // row. The handler is attached here so it only runs in this mode.
            if (supportPgBreaks && txtAllItems.Text.IndexOf("<br>") != -1)
            {
                this.Detail.Format += new EventHandler(Detail_Format);

                this.txtAllItems.DataField = "AllItems";
                this.txtAllItems.Text = "";

                EBisLib.Records.WO.Reports.LogBooks.
                    SeparateDataIfPageBreaks(this.dsInfo.Tables[0]);

                this.dsInfo.AcceptChanges();

                this.DataSource = this.dsInfo.Tables[0];
            }



            // The technician list, when shown and not empty, goes before the statement, with a
            // blank line between them only if the statement is not empty. Example: list "A, B" and
            // statement "S" become "...Above:<br>A, B<br><br>S" once CRLF is replaced.
            string disc1 = row["statement"].ToString();

            if (Convert.ToBoolean(row["ListTechnicians_Show"])
                    && row["ListTechnicians"].ToString() != "")
            {
                disc1 = "Technicians Who Worked On The Items Listed " +
                    "Above:\r\n" +
                    row["ListTechnicians"].ToString() +
                    (disc1 == "" ? "" : "\r\n\r\n" + disc1);
            }

            disc1 = disc1.Replace("\r\n", "<br>");

            this.txtDisclaimer.Html =
                    RendaFen.Labels.RichLines.MakeLine(
                    disc1,
                    disclaimerFontSize, false, "", false,
                    "pt");


            this.lblDate.Text = "DATE: " + row["Display_Date"].ToString();
            this.lblWorkOrderNumber.Text = row["WorkOrder_WordsAndNum"].ToString();
            this.txtUnderSignature.Text = row["InfoUnderSignature"].ToString();
        }



        /// <summary>
        /// Picks the logo layout, applies the hide-name option and fills the company text. It then
        /// shifts the block right by the configured nudge and clamps the company text to the paper
        /// width. DoNotUseIfPossible overrides any logo type. A logo type not listed keeps the
        /// designer layout.
        /// </summary>
        private void SetCompanyHeaderInfo()
        {
            if (objInfo.logoPrefs.DoNotUseIfPossible
                || objInfo.logoPrefs.logoType == Logo_Type.No_Logo)
            {
                SetNoLogo();
            }
            else if (objInfo.logoPrefs.logoType == Logo_Type.Long_Logo)
            {
                SetLongLogo();
            }
            else if (objInfo.logoPrefs.logoType == Logo_Type.Super_Long_Logo)
            {
                SetSuperLongLogo();
            }
            else if (objInfo.logoPrefs.logoType == Logo_Type.Square_Logo)
            {
                SetSquareLogo();
            }

            // The info box takes the name's top, as set by the chosen logo layout, so no gap is
            // left.
            if (objInfo.logoPrefs.HideCompanyName)
            {
                this.txtCompanyName.Visible = false;
                this.txtCompanyInfo.Top = this.txtCompanyName.Top;
            }

            SetCompanyInfo_ReportHeader();

            //actuals
            float wide = Options.
                WO_LogBook_Nudges(objInfo.ConnectionString,
                    objInfo.LocationID)[0];

            if (logo.Visible)
                logo.Left += wide;

            txtCompanyInfo.Left += wide;
            txtCompanyName.Left += wide;

            // Example: on 4 in paper with a long logo and no nudge, the info box ends at 1.958 +
            // 2.667 = 4.625, so its width becomes 4 - 1.958 = 2.042, and the name box copies that
            // width.
            if (this.PageSettings.PaperWidth < 
                (txtCompanyInfo.Left + txtCompanyInfo.Width))
            {
                this.txtCompanyInfo.Width = 
                    this.PageSettings.PaperWidth - txtCompanyInfo.Left;
                this.txtCompanyName.Width = txtCompanyInfo.Width;
            }

            txtTopLeft.Width += wide;

        }

        /// <summary>
        /// The name comes from the report info. Only the NoRepairStationNumber flag is read from
        /// row 0, and it goes to the shared header builder.
        /// </summary>
        private void SetCompanyInfo_ReportHeader()
        {
            DataRow row = dsInfo.Tables[0].Rows[0];

            txtCompanyName.Text = objInfo.CompanyName;

            string comp = EBisLib.Reports.HeaderInfo.
                MakeReportHeader_CompanyInfo(
                objInfo.ConnectionString, objInfo.CompanyName,
                objInfo.glb_loctype, objInfo.LocationID, true, false,
                Convert.ToBoolean(row["NoRepairStationNumber"]), true, true,
                false);

            txtCompanyInfo.Text = comp;
        }

        /// <summary>
        /// Gives the logo's space to the text boxes. Example with designer values: info at 1.708333
        /// wide 2.916667 and logo at 1.166667 wide 0.5 become Left 1.166667, width 3.416667. When
        /// called as a fallback, the caller has already changed logo.Width, so that wider value is
        /// added.
        /// </summary>
        private void SetNoLogo()
        {
            logo.Visible = false;

            txtCompanyInfo.Left = logo.Left;
            txtCompanyInfo.Width += logo.Width;

            txtCompanyName.Left = logo.Left;
            txtCompanyName.Width += logo.Width;
        }

        /// <summary>
        /// The fixed text positions end at 1.958 + 2.667 = 4.625, the same right edge as the
        /// designer layout (1.708333 + 2.916667).
        /// </summary>
        private void SetLongLogo()
        {
            logo.Visible = true;
            logo.Width = 0.75f;

            if (SetActualLogo())
            {
                txtCompanyName.Left = 1.958f;
                txtCompanyName.Width = 2.667f;

                txtCompanyInfo.Left = txtCompanyName.Left;
                txtCompanyInfo.Width = txtCompanyName.Width;
            }
            else
            {
                SetNoLogo();
            }

        }

        /// <summary>
        /// The logo widens to 1.5 in, and the text moves right by the same 0.75: Left 2.708, width
        /// 1.917, keeping the right edge at 4.625.
        /// </summary>
        private void SetSuperLongLogo()
        {
            float increaseWidth = 0.75f;

            logo.Visible = true;
            logo.Width = 0.75f + increaseWidth;

            if (SetActualLogo())
            {
                txtCompanyName.Left = 1.958f + increaseWidth;
                txtCompanyName.Width = 2.667f - increaseWidth;

                txtCompanyInfo.Left = txtCompanyName.Left;
                txtCompanyInfo.Width = txtCompanyName.Width;
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Keeps the designer logo size and text positions. Only a failed load changes the layout.
        /// </summary>
        private void SetSquareLogo()
        {
            logo.Visible = true;

            if (SetActualLogo())
            {
                //leave as is
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Returns true only after FileName is read and decoded and the picture settings are
        /// applied. Any exception returns false, and the caller then uses the no-logo layout.
        /// Sizing other than Clip or Stretch maps to Zoom; an alignment not listed maps to TopLeft.
        /// The bitmap is built from an in-memory copy of the file's bytes, not from the path.
        /// </summary>
        private bool SetActualLogo()
        {
            bool set = false;

            SizeModes we = SizeModes.Clip;
            switch (objInfo.logoPrefs.logoSizing)
            {
                case Logo_Sizing.Clip:
                    we = SizeModes.Clip;
                    break;
                case Logo_Sizing.Stretch:
                    we = SizeModes.Stretch;
                    break;
                default:
                    we = SizeModes.Zoom;
                    break;
            }

            PictureAlignment pa = PictureAlignment.TopLeft;
            switch (objInfo.logoPrefs.logoAlign)
            {
                case Logo_Alignment.Bottom_Left:
                    pa = PictureAlignment.BottomLeft;
                    break;
                case Logo_Alignment.Bottom_Right:
                    pa = PictureAlignment.BottomRight;
                    break;
                case Logo_Alignment.Top_Right:
                    pa = PictureAlignment.TopRight;
                    break;
                case Logo_Alignment.Center:
                    pa = PictureAlignment.Center;
                    break;
                default:
                    pa = PictureAlignment.TopLeft;
                    break;
            }


            Picture pct = new Picture();
            try
            {
                Bitmap b = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));
                this.logo.Image = b;
                this.logo.SizeMode = we;
                this.logo.PictureAlignment = pa;

                set = true;
            }
            catch (Exception) { }
            return set;
        }



        /// <summary>
        /// Sets a page break after this detail when pg_brk_after is true for the row at onRow. If
        /// that read throws (missing column, null value, row past the end), NewPage keeps its
        /// previous value. onRow advances either way, so it stays aligned with the detail count.
        /// </summary>
        void Detail_Format(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(dsInfo.Tables[0].Rows[onRow]["pg_brk_after"]))
                {
                    this.Detail.NewPage = NewPage.After;
                }
                else
                {
                    this.Detail.NewPage = NewPage.None;
                }
            }
            catch (Exception) { }
            onRow++;
        }


        private void PageFooter_Format(object sender, EventArgs eArgs)
        {

        }

        /// <summary>
        /// From page 2 on, the page header carries the category line and the counter. On page 1 the
        /// report header shows them instead.
        /// </summary>
        private void PageHeader_Format(object sender, EventArgs eArgs)
        {
            if (this.PageNumber == 1)
            {
                this.PageHeader.Visible = false;
            }
            else
            {
                this.PageHeader.Visible = true;
            }
        }

        /// <summary>
        /// Designer layout in inches, plus the wiring for ReportStart and the header and footer
        /// Format and BeforePrint handlers. The constructor calls it before touching any control.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SixByFour_Zebra));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtAllItems = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTopLeft = new DataDynamics.ActiveReports.TextBox();
            this.txtTopRight = new DataDynamics.ActiveReports.TextBox();
            this.logo = new DataDynamics.ActiveReports.Picture();
            this.txtCompanyName = new DataDynamics.ActiveReports.TextBox();
            this.txtCompanyInfo = new DataDynamics.ActiveReports.TextBox();
            this.txtStatus = new DataDynamics.ActiveReports.TextBox();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblDate = new DataDynamics.ActiveReports.Label();
            this.lblSigned = new DataDynamics.ActiveReports.Label();
            this.lblWorkOrderNumber = new DataDynamics.ActiveReports.Label();
            this.txtUnderSignature = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.txtGFPages = new DataDynamics.ActiveReports.TextBox();
            this.txtDisclaimer = new DataDynamics.ActiveReports.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtAllItems});
            this.Detail.Height = 0.1875F;
            this.Detail.Name = "Detail";
            // 
            // txtAllItems
            // 
            this.txtAllItems.Height = 0.1666667F;
            this.txtAllItems.Left = 0.042F;
            this.txtAllItems.Name = "txtAllItems";
            this.txtAllItems.Style = "font-size: 6pt";
            this.txtAllItems.Text = "txtAllItems";
            this.txtAllItems.Top = 0.01F;
            this.txtAllItems.Width = 5.708333F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTopLeft,
            this.txtTopRight,
            this.logo,
            this.txtCompanyName,
            this.txtCompanyInfo,
            this.txtStatus});
            this.ReportHeader.Height = 0.75F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
            // 
            // txtTopLeft
            // 
            this.txtTopLeft.Height = 0.5F;
            this.txtTopLeft.Left = 0.04166667F;
            this.txtTopLeft.Name = "txtTopLeft";
            this.txtTopLeft.Style = "font-size: 6pt";
            this.txtTopLeft.Text = "txtTopLeft";
            this.txtTopLeft.Top = 0.04166667F;
            this.txtTopLeft.Width = 1.083333F;
            // 
            // txtTopRight
            // 
            this.txtTopRight.Height = 0.5F;
            this.txtTopRight.Left = 4.666667F;
            this.txtTopRight.Name = "txtTopRight";
            this.txtTopRight.Style = "font-size: 6pt; text-align: right";
            this.txtTopRight.Text = "txtTopRight";
            this.txtTopRight.Top = 0.04166667F;
            this.txtTopRight.Width = 1.083333F;
            // 
            // logo
            // 
            this.logo.Height = 0.5F;
            this.logo.ImageData = null;
            this.logo.Left = 1.166667F;
            this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.logo.Name = "logo";
            this.logo.Top = 0.04166667F;
            this.logo.Width = 0.5000001F;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.CanGrow = false;
            this.txtCompanyName.Height = 0.1666667F;
            this.txtCompanyName.Left = 1.708333F;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Style = "font-size: 8.5pt; font-weight: bold";
            this.txtCompanyName.Text = "txtCompanyName";
            this.txtCompanyName.Top = 0.04166667F;
            this.txtCompanyName.Width = 2.916667F;
            // 
            // txtCompanyInfo
            // 
            this.txtCompanyInfo.Height = 0.3126666F;
            this.txtCompanyInfo.Left = 1.708333F;
            this.txtCompanyInfo.Name = "txtCompanyInfo";
            this.txtCompanyInfo.Style = "font-size: 6pt; text-align: left";
            this.txtCompanyInfo.Text = "txtCompanyInfo";
            this.txtCompanyInfo.Top = 0.229F;
            this.txtCompanyInfo.Width = 2.916667F;
            // 
            // txtStatus
            // 
            this.txtStatus.Height = 0.1666667F;
            this.txtStatus.Left = 0.042F;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Style = "font-size: 8pt; font-weight: bold";
            this.txtStatus.Text = "txtStatus";
            this.txtStatus.Top = 0.573F;
            this.txtStatus.Width = 5.708333F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.Line2,
            this.lblDate,
            this.lblSigned,
            this.lblWorkOrderNumber,
            this.txtUnderSignature,
            this.Label1,
            this.txtDisclaimer});
            this.ReportFooter.Height = 0.6861112F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.04166667F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.04861111F;
            this.Line1.Width = 5.708333F;
            this.Line1.X1 = 0.04166667F;
            this.Line1.X2 = 5.75F;
            this.Line1.Y1 = 0.04861111F;
            this.Line1.Y2 = 0.04861111F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.04166667F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.4652778F;
            this.Line2.Width = 5.708333F;
            this.Line2.X1 = 0.04166667F;
            this.Line2.X2 = 5.75F;
            this.Line2.Y1 = 0.4652778F;
            this.Line2.Y2 = 0.4652778F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.1216667F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 0.042F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 7pt";
            this.lblDate.Text = "DATE:";
            this.lblDate.Top = 0.323F;
            this.lblDate.Width = 1.333333F;
            // 
            // lblSigned
            // 
            this.lblSigned.Height = 0.1316667F;
            this.lblSigned.HyperLink = null;
            this.lblSigned.Left = 1.437F;
            this.lblSigned.Name = "lblSigned";
            this.lblSigned.Style = "font-size: 7pt";
            this.lblSigned.Text = "SIGNED:";
            this.lblSigned.Top = 0.323F;
            this.lblSigned.Width = 0.4900001F;
            // 
            // lblWorkOrderNumber
            // 
            this.lblWorkOrderNumber.Height = 0.1216667F;
            this.lblWorkOrderNumber.HyperLink = null;
            this.lblWorkOrderNumber.Left = 3.375F;
            this.lblWorkOrderNumber.Name = "lblWorkOrderNumber";
            this.lblWorkOrderNumber.Style = "font-size: 7pt; text-align: right";
            this.lblWorkOrderNumber.Text = "lblWorkOrderNumber";
            this.lblWorkOrderNumber.Top = 0.323F;
            this.lblWorkOrderNumber.Width = 2.375F;
            // 
            // txtUnderSignature
            // 
            this.txtUnderSignature.Height = 0.1666667F;
            this.txtUnderSignature.Left = 1.4375F;
            this.txtUnderSignature.Name = "txtUnderSignature";
            this.txtUnderSignature.Style = "font-size: 6pt; text-align: left";
            this.txtUnderSignature.Text = "txtUnderSignature";
            this.txtUnderSignature.Top = 0.5F;
            this.txtUnderSignature.Width = 2.6455F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.1666667F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 4.125F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 7pt; text-align: right";
            this.Label1.Text = "Printed by EBis 3 (vendor.example)";
            this.Label1.Top = 0.5F;
            this.Label1.Width = 1.625F;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPage,
            this.txtGFPages});
            this.PageFooter.Height = 0.1875F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
            this.PageFooter.BeforePrint += new System.EventHandler(this.PageFooter_BeforePrint);
            // 
            // txtPage
            // 
            this.txtPage.Height = 0.125F;
            this.txtPage.Left = 1.125F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "font-size: 6pt; text-align: center; ddo-char-set: 1";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = "#";
            this.txtPage.Top = 0F;
            this.txtPage.Width = 3.521F;
            // 
            // txtGFPages
            // 
            this.txtGFPages.Height = 0.1666667F;
            this.txtGFPages.Left = 0F;
            this.txtGFPages.Name = "txtGFPages";
            this.txtGFPages.Style = "font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.txtGFPages.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtGFPages.Text = "##";
            this.txtGFPages.Top = 0F;
            this.txtGFPages.Visible = false;
            this.txtGFPages.Width = 1.083333F;
            // 
            // txtDisclaimer
            // 
            this.txtDisclaimer.AutoReplaceFields = true;
            this.txtDisclaimer.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDisclaimer.Height = 0.125F;
            this.txtDisclaimer.Left = 0.042F;
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.RTF = resources.GetString("txtDisclaimer.RTF");
            this.txtDisclaimer.Top = 0.083F;
            this.txtDisclaimer.Width = 5.708001F;
            // 
            // SixByFour_Zebra
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 5.8F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.SixByFour_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtAllItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWorkOrderNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnderSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGFPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Prints pages that were already generated. Each page gets inches, 0.1 in margins, a 4 x 6
        /// size and landscape orientation, then is drawn into a rectangle of its width and height.
        /// Copies and collation are left to the printer job. With no pages, the job starts and ends
        /// empty.
        /// </summary>
        public void PrintToZebra(string printerName, string ReportName, 
            short Copies)
        {
            Page thisPage = new Page();

            SystemPrinter pr = new SystemPrinter();
            pr.PrinterName = printerName;

            pr.Landscape = true;

            pr.Copies = Copies;
            pr.Collate = true;

            pr.StartJob(ReportName);

            int maxPage = this.Document.Pages.Count;
            for (int page = 0; page < maxPage; page++)
            {
                pr.StartPage();
                thisPage = this.Document.Pages[page];

                thisPage.Units = Units.Inches;
                thisPage.Margins.Bottom = 0.1f;
                thisPage.Margins.Top = 0.1f;
                thisPage.Margins.Left = 0.1f;
                thisPage.Margins.Right = 0.1f;
                thisPage.Height = 4f;
                thisPage.Width = 6f;
                thisPage.Orientation = PageOrientation.Landscape;
                pr.Graphics.PageUnit = GraphicsUnit.Pixel;

                RectangleF Bounds;
                Bounds = default(System.Drawing.RectangleF);
                Bounds.Width = thisPage.Width;
                Bounds.Height = thisPage.Height;

                thisPage.Draw(pr.Graphics, Bounds);

                pr.EndPage();
            }

            pr.EndJob();
        }


        /// <summary>
        /// Writes page 1's counter into the report-header copy, using txtGFPagesRH as the total.
        /// Example: with 3 pages it shows "1 of 3"; with HidePage1Of1 and a total of "1" it stays
        /// blank.
        /// </summary>
        private void ReportHeader_BeforePrint(object sender, EventArgs e)
        {
            if (this.ShowPageNumAtTop)
            {
                if (this.HidePage1Of1 && this.txtGFPagesRH.Text == "1")
                {
                    this.txtPageRH.Text = "";
                    return;
                }

                this.txtPageRH.Text = "1 of " + this.txtGFPagesRH.Text;
            }
        }

        /// <summary>
        /// txtPage holds the running page number from its summary settings, so appending the total
        /// gives, for example, "2 of 3".
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs e)
        {
            if (this.ShowPageNumAtTop)
            {
                if (this.HidePage1Of1 && this.txtGFPages.Text == "1")
                {
                    this.txtPage.Text = "";
                    return;
                }

                this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
            }
        }

        /// <summary>
        /// Same counter text as the page-header handler, but used only when the counter stays in
        /// the footer. The footer prints on page 1 too, so no report-header copy is needed.
        /// </summary>
        private void PageFooter_BeforePrint(object sender, EventArgs eArgs)
        {
            if (!this.ShowPageNumAtTop)
            {
                if (this.HidePage1Of1 && this.txtGFPages.Text == "1")
                {
                    this.txtPage.Text = "";
                    return;
                }

                this.txtPage.Text = this.txtPage.Text + " of " + this.txtGFPages.Text;
            }
        }

    }
}
