/*
 * The printer and label stock a label printout goes to (written from its caller, Tools_Labels): RunInitialize
 * lists the installed printers (the user's last label printer shown, or one typed in) and the label stocks
 * RendaFen.Labels.RichLabel knows; ValidateAndContinue refuses a missing label stock and keeps the printer
 * as the user's last label printer; Result_Printer and Result_Lbl are read after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.Labels
{
	public class SelectPrinterAndLabel : System.Windows.Forms.UserControl
	{
		private Label label1;
		private Label label2;
		private ComboBox cmbPrinter;
		private ComboBox cmbLabel;
		private Settings mySettings;

		/// <summary>The printer chosen (empty: the default printer).</summary>
		public string Result_Printer = "";
		/// <summary>The label stock chosen.</summary>
		public RendaFen.Labels.SupportedLabel Result_Lbl;

		public SelectPrinterAndLabel()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.cmbPrinter = new ComboBox();
			this.cmbLabel = new ComboBox();
			this.SuspendLayout();
			this.label1.Location = new Point(10, 8);
			this.label1.Size = new Size(70, 16);
			this.label1.Text = "Printer";
			this.label2.Location = new Point(10, 36);
			this.label2.Size = new Size(70, 16);
			this.label2.Text = "Label";
			this.cmbPrinter.Location = new Point(83, 5);
			this.cmbPrinter.Name = "cmbPrinter";
			this.cmbPrinter.Size = new Size(235, 21);
			this.cmbLabel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbLabel.Location = new Point(83, 33);
			this.cmbLabel.Name = "cmbLabel";
			this.cmbLabel.Size = new Size(235, 21);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbPrinter);
			this.Controls.Add(this.cmbLabel);
			this.Name = "SelectPrinterAndLabel";
			this.Size = new Size(324, 63);
			this.ResumeLayout(false);
		}

		public void RunInitialize(Settings settings)
		{
			mySettings = settings;
			cmbPrinter.Items.Clear();
			try
			{
				foreach (string p in System.Drawing.Printing.PrinterSettings.InstalledPrinters) cmbPrinter.Items.Add(p);
			}
			catch (Exception) { }
			cmbPrinter.Text = mySettings.Labels_LastPrinter;
			cmbLabel.Items.Clear();
			foreach (string l in Enum.GetNames(typeof(RendaFen.Labels.SupportedLabel))) cmbLabel.Items.Add(l);
			cmbLabel.SelectedIndex = 0;
		}

		public bool ValidateAndContinue()
		{
			if (cmbLabel.SelectedIndex < 0)
			{
				MessageBox.Show("Please choose a label.");
				return false;
			}
			Result_Printer = cmbPrinter.Text.Trim();
			Result_Lbl = (RendaFen.Labels.SupportedLabel)Enum.Parse(typeof(RendaFen.Labels.SupportedLabel), cmbLabel.Text);
			mySettings.Labels_LastPrinter = Result_Printer;
			return true;
		}
	}
}
