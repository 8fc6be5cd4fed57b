/*
 * Shows an ActiveReports document in a window, adds its own buttons to the viewer toolbar and
 * sends toolbar clicks and Alt shortcuts to page navigation, a zoom toggle, PDF export, fax
 * printing and closing. The constructor chosen sets the mode: plain, with printing disabled, or
 * log-book mode, which keeps a report and a printer name for direct label printing. The form's
 * Load handler builds the toolbar, and the viewer's LoadCompleted handler resets zoom, cursor and
 * title once the document is ready. Fax printing exports the document to a temporary TIFF, prints
 * one image frame per page through a PrintDocument, then deletes the file. The fax fields and
 * tiffExportPath carry that state between the print event handlers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Command;
using CalvaTia.Formatting;
using System.Timers;


namespace RensaTra.Reports
{
	public class Preview : System.Windows.Forms.Form
	{
        /// <summary>
        /// Public so callers can load a document into it; each constructor subscribes LoadCompleted
        /// after InitializeComponent has created it.
        /// </summary>
        public DataDynamics.ActiveReports.Viewer.Viewer arViewer;
        private C1ContextMenu c1ContextMenu1;
        private C1CommandHolder c1CommandHolder1;
        private C1CommandLink c1CommandLink1;
        private C1Command c1PDF;
        private C1CommandLink c1CommandLink2;
        private C1Command c1Tiff;
        private SaveFileDialog saveFileDialog1;

		private System.ComponentModel.Container components;

        private System.Timers.Timer myTimer;
        private System.Threading.Thread thrList;
        /// <summary>
        /// Cleared in arViewer_LoadCompleted; SetPreviewCaption changes the title only while this
        /// is true.
        /// </summary>
        private bool runTimer;
        /// <summary>
        /// When true, Preview_Load removes the Print, Export PDF and Print to Fax buttons, and the
        /// Alt+E and Alt+P shortcuts are ignored.
        /// </summary>
        private bool bDisablePrint;
        /// <summary>
        /// Title captured when the viewer loads and put back once loading completes.
        /// </summary>
        private string ReportNameBeforeStatus = "";
        /// <summary>
        /// When set and the document has more than one page, load completion switches to two pages
        /// side by side.
        /// </summary>
        public bool ZoomOutByDefault = false;
        /// <summary>
        /// Report whose pages PrintToZebra draws; only the three-argument constructor sets it.
        /// </summary>
        private DataDynamics.ActiveReports.ActiveReport rpt;
        /// <summary>
        /// Printer that PrintToZebra sends its job to.
        /// </summary>
        private string printerName = "";
        
        /// <summary>
        /// Set only by the log-book constructor; it makes Preview_Load swap the Print and Fax
        /// buttons for Print Log Book.
        /// </summary>
        private bool _forLBook = false;
        /// <summary>
        /// When true, a successful PDF export asks whether to put the file on the clipboard.
        /// </summary>
        public bool Export_PutOnClipboard_Ask = false;
        public int PrinterMode = 0; //0=normal mode, 1=html
        /// <summary>
        /// Temporary TIFF used for faxing; set in StartFax and cleared in DeleteExportFile.
        /// </summary>
        private string tiffExportPath = "";

		public Preview()
		{
			InitializeComponent();

            this.arViewer.LoadCompleted += new DataDynamics.ActiveReports.Document.LoadCompletedEventHandler(arViewer_LoadCompleted);
		}

        public Preview(bool DisablePrintButton)
        {
            InitializeComponent();
            this.bDisablePrint= DisablePrintButton;

            this.arViewer.LoadCompleted += new DataDynamics.ActiveReports.Document.LoadCompletedEventHandler(arViewer_LoadCompleted);
        }


        /// <summary>
        /// Log-book mode: keeps the report and printer name so the Print Log Book button can call
        /// PrintToZebra.
        /// </summary>
        public Preview(bool DisablePrintButton, DataDynamics.ActiveReports.ActiveReport rpt, string PrinterName)
        {
            InitializeComponent();
            this.bDisablePrint = DisablePrintButton;
            this.rpt = rpt;
            this.printerName = PrinterName;

            this._forLBook = true;
            this.arViewer.LoadCompleted += new DataDynamics.ActiveReports.Document.LoadCompletedEventHandler(arViewer_LoadCompleted);
        }



		/// <summary>
		/// Errors from disposing the components are swallowed so that base.Dispose always runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing && (this.components != null))
			{
                try
                {
                    this.components.Dispose();
                }
                catch (Exception)
                {

                }
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the viewer and a context menu holding the PDF and TIFF commands, and wires the
		/// Load, Closed, KeyDown and ToolClick handlers.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preview));
            this.arViewer = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1PDF = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1Tiff = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.SuspendLayout();
            // 
            // arViewer
            // 
            this.arViewer.BackColor = System.Drawing.SystemColors.Control;
            this.arViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arViewer.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.arViewer.Location = new System.Drawing.Point(0, 0);
            this.arViewer.Name = "arViewer";
            this.arViewer.ReportViewer.CurrentPage = 0;
            this.arViewer.ReportViewer.MultiplePageCols = 3;
            this.arViewer.ReportViewer.MultiplePageRows = 2;
            this.arViewer.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.arViewer.Size = new System.Drawing.Size(1261, 749);
            this.arViewer.TabIndex = 1;
            this.arViewer.TableOfContents.Enabled = false;
            this.arViewer.TableOfContents.Text = "Contents";
            this.arViewer.TableOfContents.Width = 200;
            this.arViewer.TabTitleLength = 35;
            this.arViewer.Toolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arViewer.Load += new System.EventHandler(this.arViewer_Load);
            this.arViewer.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.arViewer_ToolClick);
            this.arViewer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.arViewer_KeyDown);
            // 
            // c1ContextMenu1
            // 
            this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink2});
            this.c1ContextMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1ContextMenu1.Name = "c1ContextMenu1";
            this.c1ContextMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1PDF;
            this.c1CommandLink1.Text = "Export to PDF";
            // 
            // c1PDF
            // 
            this.c1PDF.Name = "c1PDF";
            this.c1PDF.Text = "Export to PDF";
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1Tiff;
            this.c1CommandLink2.Text = "Export to TIFF";
            // 
            // c1Tiff
            // 
            this.c1Tiff.Name = "c1Tiff";
            this.c1Tiff.Text = "Export to TIFF";
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
            this.c1CommandHolder1.Commands.Add(this.c1PDF);
            this.c1CommandHolder1.Commands.Add(this.c1Tiff);
            this.c1CommandHolder1.Owner = this;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "doc1";
            // 
            // Preview
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1261, 749);
            this.Controls.Add(this.arViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Preview";
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.Preview_Load);
            this.Closed += new System.EventHandler(this.Preview_Closed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Preview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Ids 330 to 334 and 340 given here are the values arViewer_ToolClick switches on. The
		/// custom buttons must be added before the removals below, because some removals look for
		/// captions added here.
		/// </summary>
		private void Preview_Load(object sender, System.EventArgs e)
		{

            #region Add Buttons

            DataDynamics.ActiveReports.Toolbar.Button b_first = new DataDynamics.ActiveReports.Toolbar.Button();
            b_first.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
            b_first.Caption = "Go to &First";
            b_first.ToolTip = "Go to First Page";
            b_first.Id = 330;
            this.arViewer.Toolbar.Tools.Add(b_first);


            DataDynamics.ActiveReports.Toolbar.Button b_last = new DataDynamics.ActiveReports.Toolbar.Button();
            b_last.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
            b_last.Caption = "Go to &Last";
            b_last.ToolTip = "Go to Last Page";
            b_last.Id = 331;
            this.arViewer.Toolbar.Tools.Add(b_last);


            DataDynamics.ActiveReports.Toolbar.Button b_zoomfit = new DataDynamics.ActiveReports.Toolbar.Button();
            b_zoomfit.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
            b_zoomfit.Caption = "&Zoom Fit";
            b_zoomfit.ToolTip = "Zoom Fit";
            b_zoomfit.Id = 332;
            this.arViewer.Toolbar.Tools.Add(b_zoomfit);


            DataDynamics.ActiveReports.Toolbar.Button b_pdf = new DataDynamics.ActiveReports.Toolbar.Button();
            b_pdf.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
            b_pdf.Caption = "&Export PDF";
            b_pdf.ToolTip = "Export to PDF";
            b_pdf.Id = 333;
            this.arViewer.Toolbar.Tools.Add(b_pdf);

            DataDynamics.ActiveReports.Toolbar.Button b_fax = new DataDynamics.ActiveReports.Toolbar.Button();
            b_fax.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
            b_fax.Caption = "Print to Fax";
            b_fax.ToolTip = "Print Document to Fax Printer";
            b_fax.Id = 340;
            this.arViewer.Toolbar.Tools.Add(b_fax);


            // Id 335 has no case in the ToolClick switch; that handler matches this button by its
            // caption instead.
            if (_forLBook)
            {
                this.RemoveToolBar("&Print...");
                this.RemoveToolBar("Print to Fax");
                DataDynamics.ActiveReports.Toolbar.Button btn_print = new DataDynamics.ActiveReports.Toolbar.Button();
                btn_print.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
                btn_print.Caption = "&Print Log Book";
                btn_print.ToolTip = "Print Log Book";
                btn_print.Id = 335;
                this.arViewer.Toolbar.Tools.Add(btn_print);
            }

            DataDynamics.ActiveReports.Toolbar.Button b_close = new DataDynamics.ActiveReports.Toolbar.Button();
            b_close.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextOnly;
            b_close.Caption = "&Close";
            b_close.ToolTip = "Close this window";
            b_close.Id = 334;
            this.arViewer.Toolbar.Tools.Add(b_close);

            #endregion


            // Built-in tools are removed by caption; a caption that is not found leaves the
            // toolbar unchanged.
            RemoveToolBar("Annotations");
            RemoveToolBar("&Backward");
            RemoveToolBar("&Forward");
            RemoveToolBar("Table Of Contents");

            // Export PDF and Print to Fax can only be removed here because they were added above.
            if (bDisablePrint)
            {
                RemoveToolBar("&Print...");
                RemoveToolBar("&Export PDF");
                RemoveToolBar("Print to Fax");
            }

            // The wait cursor stays until arViewer_LoadCompleted sets it back to the default.
            this.Cursor = Cursors.WaitCursor;
            this.Refresh();
		}

        /// <summary>
        /// Removes only the first tool whose caption matches exactly. The break is needed because
        /// RemoveAt shifts the later tools down one index, and any duplicate caption stays.
        /// </summary>
        private void RemoveToolBar(string caption)
        {
            for (int i = 0; i < arViewer.Toolbar.Tools.Count; i++)
            {
                if (arViewer.Toolbar.Tools[i].Caption == caption)
                {
                    arViewer.Toolbar.Tools.RemoveAt(i);
                    break;
                }
            }

        }

        /// <summary>
        /// KeyPreview is on, so the form gets these keys before the viewer. Each key name is
        /// compared as a string, for example Keys.L gives "L", so Alt+L goes to the last page.
        /// </summary>
        private void Preview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode.ToString() == "L")
            {
                e.Handled = true;
                this.GotoLastPage();
            }
            else if (e.Alt && e.KeyCode.ToString() == "F")
            {
                e.Handled = true;
                this.GotoFirstPage();
            }
            else if (e.Alt && e.KeyCode.ToString() == "E" && this.bDisablePrint == false)
            {
                e.Handled = true;
                this.StartPDFExport();
            }
            else if (e.Alt && e.KeyCode.ToString() == "C")
            {
                e.Handled = true;
                this.Close();
            }
            else if (e.Alt && e.KeyCode.ToString() == "Z")
            {
                e.Handled = true;
                this.ManualZooming();
            }
            else if (e.Alt && e.KeyCode.ToString() == "P" && this.bDisablePrint== false)
            {
                e.Handled = true;
                this.arViewer.Document.Print(true, false);
            }
        }

        /// <summary>
        /// The button caption holds the toggle state. When it reads "&amp;Zoom Fit", zoom is set to
        /// -2 and the caption becomes "&amp;Zoom Width"; otherwise zoom goes back to -1.
        /// LoadCompleted sets -1 and "&amp;Zoom Fit", so the first press gives -2.
        /// </summary>
        private void ManualZooming()
        {
            if (this.arViewer.Toolbar.Tools.ToolById(332).Caption == "&Zoom Fit")
            {
                this.arViewer.ReportViewer.Zoom = -2;
                this.arViewer.Toolbar.Tools.ToolById(332).Caption = "&Zoom Width";
            }
            else
            {
                this.arViewer.ReportViewer.Zoom = -1;
                this.arViewer.Toolbar.Tools.ToolById(332).Caption = "&Zoom Fit";
            }
        }


        private void PrintToZebra()
        {

            short NumCopies = 1;

            // ret[0] of -1 means the prompt was cancelled; otherwise ret[1] holds the number
            // entered.
            double[] ret = ObreRa.MultiUse.EnterName.ShowScreen_Number("Enter the number of copies", "No. Copies", "1", true, "Print", false);
            if (ret[0] == -1)
            {
                return;
            }
            else
            {
                NumCopies = Convert.ToInt16(ret[1]);
            }

            // Counts below one are raised to one, for example 0 becomes 1.
            NumCopies = (NumCopies < Convert.ToInt16(1) ? Convert.ToInt16(1) : NumCopies);


            // This Page is replaced on each pass of the loop below.
            DataDynamics.ActiveReports.Document.Page p = new  DataDynamics.ActiveReports.Document.Page();

            // The SystemPrinter class enables you to print an ActiveReports page via the printer's GDI+ interface.
            DataDynamics.ActiveReports.Interop.SystemPrinter printer = new DataDynamics.ActiveReports.Interop.SystemPrinter();
            printer.PrinterName = this.printerName;
            printer.Landscape = true;
            printer.Copies = NumCopies;
            printer.Collate = true;
            // The print job is named after the window title.
            printer.StartJob(this.Text);

            // Print each page
            int count = this.rpt.Document.Pages.Count;
            // Each report page is changed in place to a 6 by 4 inch landscape page with 0.1 inch
            // margins, then drawn onto its own printer page.
            for (int i = 0; i < count; i++)
            {
                printer.StartPage();

                p = this.rpt.Document.Pages[i];
                p.Units = DataDynamics.ActiveReports.Document.Units.Inches;
                p.Margins.Bottom = .1F;
                p.Margins.Top = .1F;
                p.Margins.Left = .1F;
                p.Margins.Right = .1F;
                p.Height = 4.0F;
                p.Width = 6.0F;
                p.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;

                printer.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
                // The bounds start at the origin and take the page's Width and Height values,
                // which are 6 and 4.
                System.Drawing.RectangleF b = new System.Drawing.RectangleF();
                b.Width = p.Width;
                b.Height = p.Height;
                p.Draw(printer.Graphics, b);
                printer.EndPage();
            }
            printer.EndJob();

            // Shown after EndJob returns; no job status is checked.
            System.Windows.Forms.MessageBox.Show("The label has been successfully sent to the printer.");
            


        }








        /// <summary>
        /// Print Log Book is matched by caption and runs only when a report was supplied. Every
        /// other button is dispatched by the Id set in Preview_Load, and unknown Ids do nothing.
        /// </summary>
        private void arViewer_ToolClick(object sender, DataDynamics.ActiveReports.Toolbar.ToolClickEventArgs e)
        {
            if (e.Tool.Caption == "&Print Log Book")
            {
                if (this.rpt != null)
                    this.PrintToZebra();

            }

            long Id = e.Tool.Id;

            switch (Id)
            {
                case (330):
                    this.GotoFirstPage();
                    break;
                case (331):
                    this.GotoLastPage();
                    break;
                case (332):
                    this.ManualZooming();
                    break;
                case (333):
                    this.StartPDFExport();
                    break;
                case (334):
                    this.Close();
                    break;
                case (340):
                    this.StartFax();
                    break;
            }
           

        }



		/// <summary>
		/// Pages are counted from one here. From page 1, p becomes 0, which is below 1, so it goes
		/// to the first page instead.
		/// </summary>
		private void GotoPreviousPage()
		{
            int p = this.arViewer.ReportViewer.CurrentPage;
            p--;

            if (p < 1)
                this.GotoFirstPage();
            else
			    this.arViewer.ReportViewer.CurrentPage = p;
		}

		/// <summary>
		/// At page 5 of 5, p becomes 6, which is more than 5, so GotoLastPage keeps the view on
		/// page 5.
		/// </summary>
		private void GotoNextPage()
		{
			int p = this.arViewer.ReportViewer.CurrentPage;
            int p_cnt = this.arViewer.Document.Pages.Count;

			p++;
			if (p <= p_cnt)
				this.arViewer.ReportViewer.CurrentPage = p;
			else
				this.GotoLastPage();
		}

		private void GotoFirstPage()
		{
            this.arViewer.ReportViewer.CurrentPage = 1;
		}

		private void GotoLastPage()
		{
            // With pages counted from one, the page count is the last page number.
            this.arViewer.ReportViewer.CurrentPage = this.arViewer.Document.Pages.Count;
		}

        /// <summary>
        /// The suggested file name is the window title passed through MakeStringSafe plus ".pdf".
        /// An empty name is not exported, and any exception, including one from the dialog, is
        /// swallowed.
        /// </summary>
        private void StartPDFExport()
        {

            try
            {
                this.saveFileDialog1.Filter = "PDF format (*.pdf)|*.pdf";
                this.saveFileDialog1.FileName = Formatting.MakeStringSafe(this.Text) + ".pdf";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string file = saveFileDialog1.FileName;
                    if (file != "") this.ExporttoPDF(file);
                }
                this.saveFileDialog1.Dispose();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Export failures are shown in a message box, and the exporter is disposed in finally
        /// whether or not the export worked.
        /// </summary>
        private void ExporttoPDF(string FileName)
        {
            //
            // This will export the report to Adobe PDF
            //
            DataDynamics.ActiveReports.Export.Pdf.PdfExport ae = new  DataDynamics.ActiveReports.Export.Pdf.PdfExport();
            try
            {
                ae.Export(this.arViewer.Document, FileName);

                if (this.Export_PutOnClipboard_Ask)
                {
                    if (System.Windows.Forms.MessageBox.Show("Would you like EBis to place the report on the Windows Clipboard?",
                        "Copy Report to Windows Clipboard?", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == 
                        System.Windows.Forms.DialogResult.Yes)
                    {

                        // FileDrop data holding the path lets the PDF be pasted as a file, for
                        // example into Explorer. Passing false to SetDataObject means the data
                        // does not stay on the clipboard after the application exits.
                        System.Windows.Forms.DataObject data = new System.Windows.Forms.DataObject();
                        data.SetData(DataFormats.FileDrop, true, new string[] { FileName });
                        System.Windows.Forms.Clipboard.SetDataObject(data, false);

                    }
                }
            }
            catch (Exception ecx)
            {
                System.Windows.Forms.MessageBox.Show("The file was not exported to PDF due to the following reason:\r\n\r\n" + ecx.Message);
            }
            finally
            {
                ae.Dispose();
                ae = null;
            }
        }


        /// <summary>
        /// Saves the title here so LoadCompleted can restore it.
        /// </summary>
        private void arViewer_Load(object sender, System.EventArgs e)
		{
            this.ReportNameBeforeStatus = this.Text;
		}


        /// <summary>
        /// Resets zoom to match the "&amp;Zoom Fit" caption so ManualZooming starts from a known
        /// state. The two try blocks keep a failure in the zoom step from stopping the cursor and
        /// title reset.
        /// </summary>
        private void arViewer_LoadCompleted(object sender, System.EventArgs e)
        {
            try
            {
                runTimer = false;

                this.arViewer.ReportViewer.Zoom = -1;
                this.arViewer.Toolbar.Tools.ToolById(332).Caption = "&Zoom Fit";

                if (this.ZoomOutByDefault && this.arViewer.Document.Pages.Count > 1)
                {
                    arViewer.ReportViewer.MultiplePageMode = true;
                    arViewer.ReportViewer.MultiplePageRows = 1;
                    arViewer.ReportViewer.MultiplePageCols = 2;
                }
            }
            catch (Exception) { }

            try {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.arViewer.Cursor = System.Windows.Forms.Cursors.Default;
                this.Refresh();
                this.Text = ReportNameBeforeStatus;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Updates the title only while runTimer is true.
        /// </summary>
        private void SetPreviewCaption(string val)
        {
            if (runTimer)
                this.Text = val;
        }

        /// <summary>
        /// PageDown and PageUp move one page, stopping at the first and last page.
        /// </summary>
        private void arViewer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.PageDown)
            {
                this.GotoNextPage();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.PageUp)
            {
                this.GotoPreviousPage();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the external memory clearing with a wait cursor; any failure is ignored.
        /// </summary>
        private void Preview_Closed(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            CalvaTia.Processes.ClearMemory clear = new CalvaTia.Processes.ClearMemory();

            try
            {
                clear.RunMemoryClearing();
            }
            catch (Exception)
            {

            }
            finally
            {
                clear = null;
            }
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Exports with Fax3 compression to a file in the startup folder. The name is a new GUID
        /// with its hyphens removed, so each run gets its own file. The printing step runs only if
        /// the file exists afterwards.
        /// </summary>
        private void StartFax()
        {
            DataDynamics.ActiveReports.Export.Tiff.TiffExport ae = new DataDynamics.ActiveReports.Export.Tiff.TiffExport();
            ae.CompressionScheme = DataDynamics.ActiveReports.Export.Tiff.CompressionScheme.Fax3;
            this.tiffExportPath = Application.StartupPath + "\\" + Guid.NewGuid().ToString().Replace("-", "") + ".tif";
            try
            {
                ae.Export(this.arViewer.Document, this.tiffExportPath);
                if (System.IO.File.Exists(tiffExportPath))
                {
                    this.StartPrintForFax();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("The exported file could not be found to load:\r\n\r\n" + this.tiffExportPath);
                }
            }
            catch (Exception ecx)
            {
                System.Windows.Forms.MessageBox.Show("The following error occurred when creating the file:\r\n\r\nFile: " + this.tiffExportPath + "\r\n\r\n" + ecx.Message);
            }
        }

        /// <summary>
        /// Shared by StartPrintForFax, the three print handlers and DeleteExportFile.
        /// </summary>
        Image fax_Img = null;
        int fax_CurrentPage = 0;
        int fax_PageCount = 0;

        /// <summary>
        /// The TIFF stays open as a multi-frame image until DeleteExportFile runs. Cancelling the
        /// dialog deletes the file at once. After OK, PrintDocument.Print raises EndPrint, and that
        /// handler deletes the file.
        /// </summary>
        private void StartPrintForFax()
        {
            this.Cursor = Cursors.WaitCursor;

            this.fax_Img = System.Drawing.Image.FromFile(this.tiffExportPath);
            this.fax_PageCount = this.fax_Img.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);

            System.Drawing.Printing.PrintDocument doc_fax = new System.Drawing.Printing.PrintDocument();
            doc_fax.PrintPage += new PrintPageEventHandler(this.doc_PrintPage);
            doc_fax.BeginPrint += new PrintEventHandler(this.doc_BeginPrint);
            doc_fax.EndPrint += new PrintEventHandler(this.doc_EndPrint);

            System.Windows.Forms.PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() == DialogResult.OK)
            {
                // One copy is printed to the printer chosen in the dialog.
                doc_fax.PrinterSettings.Copies = 1;
                doc_fax.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
                doc_fax.Print();
            }
            else
            {
                this.DeleteExportFile();
            }

            pd.Dispose();
            pd = null;
            doc_fax.Dispose();
            doc_fax = null;

            this.Cursor = Cursors.Default;
        }

        private void DeleteExportFile()
        {
            // The image is disposed first because Image.FromFile keeps the file open, which would
            // stop the delete.
            this.fax_Img.Dispose();
            this.fax_Img = null;

            try
            {
                System.IO.File.Delete(this.tiffExportPath);
            }
            catch (Exception)
            {
            }

            // Clears the path and the page counters so a later fax starts fresh.
            this.tiffExportPath = "";

            this.fax_CurrentPage = 0;
            this.fax_PageCount = 0;

            this.Cursor = Cursors.Default;
        }


        void doc_EndPrint(object sender, PrintEventArgs e)
        {
            this.DeleteExportFile();
        }

        /// <summary>
        /// Rewinds to frame 0 and counts the frames again before the first page is printed.
        /// </summary>
        void doc_BeginPrint(object sender, PrintEventArgs e)
        {
            this.fax_CurrentPage = 0;
            this.fax_PageCount = this.fax_Img.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
 
        }

        /// <summary>
        /// Draws the current frame at the top-left of the page, then moves on. With 3 frames,
        /// HasMorePages is true after pages 1 and 2 and false after page 3.
        /// </summary>
        void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.fax_Img.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, this.fax_CurrentPage);
            e.Graphics.DrawImage(this.fax_Img, 0, 0);
            this.fax_CurrentPage++;
            e.HasMorePages = (fax_CurrentPage < fax_PageCount);
        }




    }
}
