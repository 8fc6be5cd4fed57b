using System;
using System.Linq;
using DataDynamics.ActiveReports;

namespace RendaFen
{
    /// <summary>
    /// Provides commonly used actions for generating reports.
    /// </summary>
    public class Common
    {
        public Common()
        {
        }

        /// <summary>
        /// Clones the control settings from source into destination as per specifications of <see cref="DataDynamics.ActiveReports.TextBox.Location"/> and <see cref="DataDynamics.ActiveReports.TextBox.Size"/>
        /// </summary>
        /// <param name="txtO">Source of control instance</param>
        /// <param name="txtN">Destination of control instance</param>
        public static void CloneGeneralControls(TextBox txtO, TextBox txtN)
        {
            txtN.Location = txtO.Location;
            txtN.Size = txtO.Size;
            txtN.Text = txtO.Text;
            txtN.Font = txtO.Font;
            txtN.Alignment = txtO.Alignment;
            txtN.SummaryFunc = txtO.SummaryFunc;
            txtN.SummaryGroup = txtO.SummaryGroup;
            txtN.SummaryRunning = txtO.SummaryRunning;
            txtN.SummaryType = txtO.SummaryType;
            txtN.Visible = txtO.Visible;
        }

        /// <summary>
        /// Sets the preferred margins for a report; see implementation to see what's applicable.
        /// </summary>
        /// <param name="rpt">Report to be written</param>
        /// <param name="ConnectionString">Connection String to current database</param>
        /// <param name="LocationID">Current location where report will print</param>
        public static void SetReportMargins(DataDynamics.ActiveReports.ActiveReport rpt, string ConnectionString, string LocationID)
        {
            bool isA4 = LanraRel.Config.Options.IsA4Paper(ConnectionString, LocationID);

            if (rpt.PageSettings.Orientation != DataDynamics.ActiveReports.Document.PageOrientation.Landscape)
            {
                if (isA4)
                {
                    rpt.PageSettings.PaperHeight = Convert.ToSingle(11.69);
                    rpt.PageSettings.PaperWidth = Convert.ToSingle(8.27);
                    rpt.PageSettings.Margins.Top = Convert.ToSingle(0.4);
                    rpt.PageSettings.Margins.Bottom = Convert.ToSingle(0.4);
                    rpt.PageSettings.Margins.Left = Convert.ToSingle(0.485);
                    rpt.PageSettings.Margins.Right = Convert.ToSingle(0.485);
                }
                else
                {
                    rpt.PageSettings.PaperHeight = Convert.ToSingle(11);
                    rpt.PageSettings.PaperWidth = Convert.ToSingle(8.5);
                    rpt.PageSettings.Margins.Top = Convert.ToSingle(0.4);
                    rpt.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);
                    rpt.PageSettings.Margins.Left = Convert.ToSingle(0.6);
                    rpt.PageSettings.Margins.Right = Convert.ToSingle(0.6);
                }
            }
            else
            {
                if (isA4)
                {
                    rpt.PageSettings.PaperWidth = Convert.ToSingle(11.69);
                    rpt.PageSettings.PaperHeight = Convert.ToSingle(8.27);
                    rpt.PageSettings.Margins.Top = Convert.ToSingle(0.5);
                    rpt.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);
                    rpt.PageSettings.Margins.Left = Convert.ToSingle(0.5);
                    rpt.PageSettings.Margins.Right = Convert.ToSingle(0.3);
                }
                else
                {
                    rpt.PageSettings.PaperWidth = Convert.ToSingle(11);
                    rpt.PageSettings.PaperHeight = Convert.ToSingle(8.5);
                    rpt.PageSettings.Margins.Top = Convert.ToSingle(0.5);
                    rpt.PageSettings.Margins.Bottom = Convert.ToSingle(0.5);
                    rpt.PageSettings.Margins.Left = Convert.ToSingle(0.6);
                    rpt.PageSettings.Margins.Right = Convert.ToSingle(0.6);
                }
            }
        }

        /// <summary>
        /// Sets the page footers for being printed on every page of the report; passes default message formats.
        /// </summary>
        /// <param name="ar">Page footer controller for a report</param>
        public static void SetPageFooters(PageFooter ar)
        {
            SetPageFooters(ar, false);
        }

        /// <summary>
        /// Sets the page footers for being printed on every page of the report; passes default message formats.
        /// </summary>
        /// <param name="ar">Page footer controller for a report</param>
        /// <param name="DoNotPrintEBisInfo">If to print EBis info at page footer</param>
        public static void SetPageFooters(PageFooter ar, bool DoNotPrintEBisInfo)
        {
            SetPageFooters(ar, DoNotPrintEBisInfo, false);
        }

        /// <summary>
        /// Sets the page footers for being printed on every page of the report; passes default message formats.
        /// </summary>
        /// <param name="ar">Page footer controller for a report</param>
        /// <param name="DoNotPrintEBisInfo">If to print EBis info at page footer</param>
        /// <param name="IsLandscape">If the report uses <see cref="DataDynamics.ActiveReports.Document.PageOrientation.Landscape"/> for its orientation.</param>
        public static void SetPageFooters(PageFooter ar, bool DoNotPrintEBisInfo, bool IsLandscape)
        {
            SetPageFooters(ar, DoNotPrintEBisInfo, IsLandscape, "", "");
        }

        /// <summary>
        /// Sets the page footers for being printed on every page of the report; passes default message formats.
        /// </summary>
        /// <param name="ar">Page footer controller for a report</param>
        /// <param name="DoNotPrintEBisInfo">If to print EBis info at page footer</param>
        /// <param name="IsLandscape">If the report uses <see cref="DataDynamics.ActiveReports.Document.PageOrientation.Landscape"/> for its orientation.</param>
        /// <param name="word_Of">Replacement word for "of".  Used when the language settings are non-English.</param>
        /// <param name="word_PrintedBy">Replacement word for "Printed by".  Used when the language settings are non-English.</param>
        public static void SetPageFooters(PageFooter ar, bool DoNotPrintEBisInfo, bool IsLandscape, string word_Of, string word_PrintedBy)
        {
            SetPageFooters(ar, DoNotPrintEBisInfo, IsLandscape, word_Of, word_PrintedBy, false);
        }

        /// <summary>
        /// Sets the page footers for being printed on every page of the report.
        /// </summary>
        /// <param name="ar">Page footer controller for a report</param>
        /// <param name="DoNotPrintEBisInfo">If to print EBis info at page footer</param>
        /// <param name="IsLandscape">If the report uses <see cref="DataDynamics.ActiveReports.Document.PageOrientation.Landscape"/> for its orientation.</param>
        /// <param name="word_Of">Replacement word for "of".  Used when the language settings are non-English.</param>
        /// <param name="word_PrintedBy">Replacement word for "Printed by".  Used when the language settings are non-English.</param>
        /// <param name="NoPageInfo">If the page number information is left out of the footer.</param>
        public static void SetPageFooters(PageFooter ar, bool DoNotPrintEBisInfo, bool IsLandscape, string word_Of, string word_PrintedBy, bool NoPageInfo)
        {
            if (!NoPageInfo)
            {
                TextBox txtPageNum = new TextBox();
                txtPageNum.Name = "txtPageNum";
                txtPageNum.Left = Convert.ToSingle(3.313);
                txtPageNum.Width = Convert.ToSingle(0.313);
                txtPageNum.Top = 0;
                txtPageNum.Height = Convert.ToSingle(0.125);
                txtPageNum.Text = "#";
                txtPageNum.Style = "style: text-align: right; font-size: 8.25pt;";
                txtPageNum.Alignment = TextAlignment.Right;
                txtPageNum.SummaryFunc = SummaryFunc.Sum;
                txtPageNum.SummaryRunning = SummaryRunning.All;
                txtPageNum.SummaryType = SummaryType.PageCount;
                if (IsLandscape)
                    txtPageNum.Left += Convert.ToSingle(1.25);
                ar.Controls.Add(txtPageNum);

                TextBox txtPageCount = new TextBox();
                txtPageCount.Name = "txtPageCount";
                txtPageCount.Left = Convert.ToSingle(3.813);
                txtPageCount.Top = 0;
                txtPageCount.Width = Convert.ToSingle(0.438);
                txtPageCount.Height = Convert.ToSingle(0.125);
                txtPageCount.Text = "##";
                txtPageCount.Style = "style: text-align: left; font-size: 8.25pt;";
                txtPageCount.Alignment = TextAlignment.Left;
                txtPageCount.SummaryFunc = SummaryFunc.Sum;
                txtPageCount.SummaryRunning = SummaryRunning.None;
                txtPageCount.SummaryType = SummaryType.PageCount;
                if (IsLandscape)
                    txtPageCount.Left += Convert.ToSingle(1.25);
                ar.Controls.Add(txtPageCount);

                TextBox txtPageNumInfo = new TextBox();
                txtPageNumInfo.Name = "txtPageNumInfo";
                txtPageNumInfo.Text = "of";
                txtPageNumInfo.Style = "style: text-align: center; font-size: 8.25pt; ";
                txtPageNumInfo.Alignment = TextAlignment.Center;
                txtPageNumInfo.Left = Convert.ToSingle(3.625);
                txtPageNumInfo.Top = 0;
                txtPageNumInfo.Width = Convert.ToSingle(0.188);
                txtPageNumInfo.Height = Convert.ToSingle(0.125);
                if (IsLandscape)
                    txtPageNumInfo.Left += Convert.ToSingle(1.25);
                ar.Controls.Add(txtPageNumInfo);

                // translation if other else "of" is already set
                if (word_Of != "")
                {
                    txtPageNumInfo.Text = word_Of;
                    txtPageNumInfo.Width += .1f;
                    txtPageNumInfo.Left -= .05f;
                    txtPageNum.Left -= .1f;
                    txtPageCount.Left += .1f;
                }
            }

            if (!DoNotPrintEBisInfo)
            {
                float tSet = 0;
                if (NoPageInfo)
                    tSet = -0.125f; // if no page information, use less real estate

                // footer to put "Printed by EBis 3 (www.ebis-software.example)"
                Label lblIxtazo = new Label();
                lblIxtazo.Name = "lblIxtazo";
                lblIxtazo.Text = "Printed by EBis 3 (www.ebis-software.example)";
                lblIxtazo.Style = "text-align: center; font-weight: normal; font-size: 8.25pt; ";// adjusted from original to general style for legacy printers to comply
                lblIxtazo.Left = Convert.ToSingle(0);
                lblIxtazo.Top = Convert.ToSingle(0.125) + tSet;     // adjust as needed depending on report contents                
                if (IsLandscape)
                    lblIxtazo.Width = Convert.ToSingle(9.8);
                else
                    lblIxtazo.Width = Convert.ToSingle(7.438);
                lblIxtazo.Height = Convert.ToSingle(0.188);
                ar.Controls.Add(lblIxtazo);

                ar.Height = Convert.ToSingle(0.313) + tSet; // Set height to sufficient distance.

                // translation
                if (word_PrintedBy != "")
                {
                    lblIxtazo.Text = lblIxtazo.Text.Replace("Printed by", word_PrintedBy);
                }
            }
            else
                ar.Height = Convert.ToSingle(0.146); // do not print EBis information to get report's results
        }        
    }
}
