/*
 * Prints one 4 x 2.25 inch label per row of a supplied DataTable, showing part number, serial and
 * inspection PO either as Code39 barcodes or, when barcodes are turned off, as large bold text.
 * The ReportStart handler picks the paper, sets margins and the data source, and swaps barcodes
 * for text. Detail_Format then fills the controls on each detail pass from the row at onRow, a
 * cursor it advances itself, and can append a shelf-life date.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalvaTia.Formatting;

namespace RendaFen.PO.Parts
{
  /// <summary>
  /// Summary description for PO_Label4x225.
  /// </summary>
  public partial class PO_Label4x225 : DataDynamics.ActiveReports.ActiveReport
  {
    DataTable dt;
    /// <summary>
    /// Index of the row the next Detail_Format call fills; it starts at 0 and rises by one per
    /// formatted detail, so it stays in step with the data source only while each row is formatted
    /// once and in order.
    /// </summary>
    private int onRow;
    bool NoBarCodeLabels;
    bool bShowShelfLife;

    public PO_Label4x225(DataTable dt,bool NoBarCodeLabels,bool ShowShelfLife)
    {
      InitializeComponent();
      this.dt = dt;
      this.NoBarCodeLabels = NoBarCodeLabels;
      bShowShelfLife = ShowShelfLife;
    }

    private void PO_Label4x225_ReportStart(object sender, EventArgs eArgs)
    {
      this.Document.Name = "GarnoDor Parts Label";
      string paperName = "";
      bool paperFound = false;
      // The loop never breaks, so if both names are present, the one listed later wins.
      foreach (System.Drawing.Printing.PaperSize paperSize in this.Document.Printer.PrinterSettings.PaperSizes)
      {
        if (paperSize.PaperName == "2.25\" x 4.00\" - (5.71cm x 10.16cm)" || paperSize.PaperName == "GarnoDorLabel4X225")
        {
          paperName = paperSize.PaperName;
          paperFound = true;
        }
      }
      if (paperFound)
      {
        this.PageSettings.PaperName = paperName;
        this.PageSettings.Orientation = PageOrientation.Landscape;
      }
      else
      {
        // Fallback when the driver has no matching label size: a custom 2.25 x 4 inch page turned
        // landscape.
        this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
        this.PageSettings.PaperWidth = 2.25f;
        this.PageSettings.PaperHeight = 4f;
        this.PageSettings.Orientation = PageOrientation.Landscape;
      }
      this.PageSettings.Margins.Top = .1f;
      this.PageSettings.Margins.Bottom = .1f;
      this.PageSettings.Margins.Left = .1f;
      this.PageSettings.Margins.Right = .1f;

      this.DataSource = dt;
      // The big text boxes start hidden in the designer; here they take the place of the three
      // barcodes.
      if (NoBarCodeLabels)//illegal barcode - show big text
      {
        this.Barcode1.Visible = false;
        this.Barcode2.Visible = false;
        this.Barcode3.Visible = false;
        this.txtLine1_Big.Visible = true;
        this.txtLine2_Big.Visible = true;
        this.txtLine3_Big.Visible = true;
      }

    }
    private void Detail_Format(object sender, EventArgs eArgs)
    {
      // With an empty table the controls keep their designer text and onRow stays at 0.
      if (dt.Rows.Count > 0)
      {
        string line;
        if (NoBarCodeLabels)
        {
          txtLine1_Big.Text = dt.Rows[onRow]["part_number"].ToString();
        }
        else
        {
          Barcode1.Text = dt.Rows[onRow]["part_number"].ToString();
        }
        txtLine1.Text = dt.Rows[onRow]["part_number"].ToString();
        if (NoBarCodeLabels)
        {
          txtLine2_Big.Text = dt.Rows[onRow]["serial"].ToString();
        }
        else
        {
          Barcode2.Text = dt.Rows[onRow]["serial"].ToString();
        }
        line = "";
        if (dt.Rows[onRow]["serial"].ToString() != "")
        {
          line = "S/N: " + dt.Rows[onRow]["serial"].ToString();
        }        
        if (dt.Rows[onRow]["descrip"].ToString() != "")
        {
          line = Formatting.AddToLine(line, dt.Rows[onRow]["descrip"].ToString(), " - ");
        }
        txtLine2.Text = line;
        line = "";
        if (NoBarCodeLabels)
        {
          txtLine3_Big.Text = dt.Rows[onRow]["inspect_po"].ToString();
        }
        else
        {
          Barcode3.Text = dt.Rows[onRow]["inspect_po"].ToString();
        }
        if (dt.Rows[onRow]["inspect_po"].ToString() != "")
        {
          line=Formatting.AddToLine(line, "P/O: " + dt.Rows[onRow]["inspect_po"].ToString(), ", ");
        }
        if (dt.Rows[onRow]["lot"].ToString() != "")
        {
          line=Formatting.AddToLine(line, "Lot: " + dt.Rows[onRow]["lot"].ToString(), ", ");
        }
        if (dt.Rows[onRow]["location"].ToString() != "")
        {
          // CR and LF are stripped so a multi-line location stays on this single-line text box.
          line=Formatting.AddToLine(line, "Loc: " + dt.Rows[onRow]["location"].ToString().Replace("\r","").Replace("\n",""),", ");
        }
        txtLine3.Text = line;

        //ShelfLife
        try
        {
          // A shelf_life value DateTime.Parse cannot read ends in the empty catch, so the label
          // prints without the date.
          if (bShowShelfLife && (dt.Rows[onRow]["shelf_life"].ToString() != ""))          
          {
            if (txtLine2.Text.Length >= txtLine3.Text.Length)
            {
              txtLine3.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
            }
            else
            {
              txtLine2.Text += "[" + DateTime.Parse(dt.Rows[onRow]["shelf_life"].ToString()).ToShortDateString() + "]";
            }
          }
        }
        catch (Exception)
        {
          //do nothing
        }

        onRow++;
      }
    }
  }
}
