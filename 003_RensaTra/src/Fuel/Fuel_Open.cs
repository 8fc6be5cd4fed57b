/*
 * Line Services: the registration number of the aircraft being served. EnterRegNumber finds its open
 * invoice, or its owner (asking, adding a customer or taking it from the FAA registry) for a new one,
 * and the main window opens the invoice screen. List shows the invoices of the kind chosen (Fuel_List).
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Fuel
{
	public partial class Fuel_Open : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtRegNum;
		private System.Windows.Forms.Button cmdOpen;
		private System.Windows.Forms.ComboBox cmbList;
		private System.Windows.Forms.Button cmdList;
		/// <summary>
		/// Supplies the connection string and location passed to EnterRegNumber.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Does the registration lookup; its outcomes come back through the three handlers hooked
		/// in the constructor.
		/// </summary>
		private EnterRegNumber myEnter;

		public event GeneralDelegate_Int Open_Invoice;
		public event CreateFuelInvoice Create_FuelInvoice;
		public event LoadFuelList Load_FuelList;

		public Fuel_Open(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			// Hooked once here, so the same EnterRegNumber serves every Open click for the life of
			// the form.
			myEnter = new EnterRegNumber(mySettings);
			myEnter.Open_Invoice += new GeneralDelegate_Int(myEnter_Open_Invoice);
			myEnter.Create_FuelInvoice += new CreateFuelInvoice(myEnter_Create_FuelInvoice);
			myEnter.WaitCursor += new GeneralDelegate_Boolean(myEnter_WaitCursor);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtRegNum = new System.Windows.Forms.TextBox();
			this.cmdOpen = new System.Windows.Forms.Button();
			this.cmbList = new System.Windows.Forms.ComboBox();
			this.cmdList = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(90, 20);
			this.label1.Text = "Registration #:";
			this.txtRegNum.Location = new System.Drawing.Point(100, 8);
			this.txtRegNum.Name = "txtRegNum";
			this.txtRegNum.Size = new System.Drawing.Size(120, 20);
			this.cmdOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOpen.Location = new System.Drawing.Point(228, 6);
			this.cmdOpen.Name = "cmdOpen";
			this.cmdOpen.Size = new System.Drawing.Size(68, 24);
			this.cmdOpen.Text = "&Open";
			this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
			this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbList.Items.AddRange(new object[] { EBisLib.Records.Fuel.Invoice.ListingType.Open, EBisLib.Records.Fuel.Invoice.ListingType.Processed, EBisLib.Records.Fuel.Invoice.ListingType.All });
			this.cmbList.SelectedIndex = 0;
			this.cmbList.Location = new System.Drawing.Point(100, 40);
			this.cmbList.Name = "cmbList";
			this.cmbList.Size = new System.Drawing.Size(120, 21);
			this.cmdList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdList.Location = new System.Drawing.Point(228, 38);
			this.cmdList.Name = "cmdList";
			this.cmdList.Size = new System.Drawing.Size(68, 24);
			this.cmdList.Text = "&List";
			this.cmdList.Click += new System.EventHandler(this.cmdList_Click);
			this.AcceptButton = this.cmdOpen;
			this.ClientSize = new System.Drawing.Size(304, 70);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtRegNum);
			this.Controls.Add(this.cmdOpen);
			this.Controls.Add(this.cmbList);
			this.Controls.Add(this.cmdList);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Fuel_Open";
			this.Text = "Line Services";
			this.ResumeLayout(false);
		}

		private void cmdOpen_Click(object sender, System.EventArgs e)
		{
			// A blank registration is ignored; the trimmed text is what gets looked up.
			if (txtRegNum.Text.Trim() != "")
			{
				myEnter.UserEnteredRegNumber(txtRegNum.Text.Trim());
			}
		}

		private void cmdList_Click(object sender, System.EventArgs e)
		{
			// The list holds three ListingType values and starts at index 0, so SelectedItem is
			// always one of them.
			if (Load_FuelList != null)
				Load_FuelList((EBisLib.Records.Fuel.Invoice.ListingType)cmbList.SelectedItem);
		}

		/// <summary>
		/// Passes the invoice id on to the main window's handler.
		/// </summary>
		private void myEnter_Open_Invoice(int Value)
		{
			if (Open_Invoice != null)
				Open_Invoice(Value);
		}

		/// <summary>
		/// Passes the registration and customer ids on so the owner can create the invoice.
		/// </summary>
		private void myEnter_Create_FuelInvoice(long ID_RegNum, long ID_Customer)
		{
			if (Create_FuelInvoice != null)
				Create_FuelInvoice(ID_RegNum, ID_Customer);
		}

		private void myEnter_WaitCursor(bool Value)
		{
			// Shows the wait cursor while the lookup works and restores the default afterwards.
			this.Cursor = Value ? Cursors.WaitCursor : Cursors.Default;
		}
	}
}
