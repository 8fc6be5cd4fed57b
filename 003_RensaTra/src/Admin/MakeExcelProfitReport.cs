/*
 * Builds an Excel profit report from a table of work orders, grouping them by department and, when
 * several currencies are configured, by currency. It saves the workbook and offers to open it. The
 * public method sorts the rows, writes a two-row column header and walks the rows. Whenever the
 * department changes it calls MakeDepartmentTotals, which writes a subtotal row from the
 * per-department sums and adds them into the running "_t" sums that MakeBottomTotals writes at the
 * end of each block. All methods share the book, the sheet and the onRow cursor: each writes at
 * onRow and moves it forward. ClearDepartTotals and ClearTotals reset the two sets of sums and run
 * before each block starts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Resources;
using EBisLib;
using C1.C1Excel;

namespace RensaTra.Admin
{
	/// <summary>
	/// Holds report state in fields rather than locals. The public method recreates the book and
	/// resets every sum and cursor at its start, so one instance can produce several reports one
	/// after another.
	/// </summary>
	public class MakeExcelProfitReport
	{
		/// <summary>
		/// Sums for the department being written, added to once per work-order row and written out
		/// by MakeDepartmentTotals.
		/// </summary>
		private double shoplabor = 0.0;
		private double shoplabor_cost = 0.0;
		private double shoplabor_billedhrs = 0.0;
		private double shoplabor_actualhrs = 0.0;
		private double osr_l = 0.0;
		private double osr_lcost = 0.0;
		private double parts = 0.0;
		private double parts_cost = 0.0;
		private double parts_osr = 0.0;
		private double parts_osr_cost = 0.0;
		private double shipping = 0.0;
		private double additional = 0.0;
		private double profit = 0.0;
		/// <summary>
		/// Sums across departments, fed only by MakeDepartmentTotals and written by
		/// MakeBottomTotals; in currency mode they cover one currency at a time.
		/// </summary>
		private double shoplabor_t = 0.0;
		private double shoplabor_cost_t = 0.0;
		private double shoplabor_billedhrs_t = 0.0;
		private double shoplabor_actualhrs_t = 0.0;
		private double osr_l_t = 0.0;
		private double osr_lcost_t = 0.0;
		private double parts_t = 0.0;
		private double parts_cost_t = 0.0;
		private double parts_osr_t = 0.0;
		private double parts_osr_cost_t = 0.0;
		private double shipping_t = 0.0;
		private double additional_t = 0.0;
		private double profit_t = 0.0;
		private C1.C1Excel.XLSheet sheet;
		private C1.C1Excel.C1XLBook book;
		/// <summary>
		/// Zero-based sheet row where the next write goes; every writing method reads and advances
		/// it.
		/// </summary>
		private int onRow;
		/// <summary>
		/// Set to 1 when a department header is written and back to 0 once its totals are written,
		/// so the code uses it as an "a department is open" flag rather than as a row count.
		/// </summary>
		private int rowsInDepart;
		private string onDepart = "";
		private string onCurr = "";
		/// <summary>
		/// Used only to list the configured currencies.
		/// </summary>
		private string dbString;

		public MakeExcelProfitReport(string ConnectionString)
		{
			dbString = ConnectionString;
		}

		/// <summary>
		/// The rows in dt must carry every column read below, including the seven extra-charge
		/// columns and the aircraft_* and reg_number columns. IsMotorcycle changes only the header
		/// labels of columns 25 to 28; the data cells are filled the same way either way.
		/// </summary>
		public void ProfitReport_ByDepartment_ExcelFormat(DataTable dt, string ExtraHeaderForReport, string FullOutputPath, bool IsMotorcycle)
		{
			// Department then work order, so that rows of one department are adjacent; the break
			// test in the row loop compares each row only with the current department, so unsorted
			// input would split a department into several blocks.
			string sort = "department ASC, work_order ASC";
			bool ReportByCurrency = false;

			// With more than one currency, the rows are sorted by currency first and the report is
			// written as one block per currency. With none, a single placeholder row is added so
			// the outer loop still runs once.
			DataTable currenciestemp = LanraRel.Config.Currency.ListAllCurrencies(this.dbString).Copy();
			if (currenciestemp.Rows.Count > 1)
			{
				ReportByCurrency = true;
				sort = "currency_name ASC, " + sort;
			}
			
			if (currenciestemp.Rows.Count == 0)
			{
				currenciestemp.Rows.Add(new object[] { "Dollars", "USD" });
			}


			// The sort is fixed here; the row filter is changed per currency inside the loop.
			DataView dv = new DataView(dt);
			dv.Sort = sort;


			book = new C1XLBook();
			sheet = book.Sheets[0];
			sheet.Name = "Sheet1";


			// Row 0 holds group labels and row 1 the sub-labels. Columns 0, 1 and 25 onward get
			// only a row-1 label.
			sheet[1, 0].Value = "Work Order";
			sheet[1, 1].Value = "Customer";
			
			sheet[0, 2].Value = "Shop Labor";
			sheet[1, 2].Value = "Billed";
			
			sheet[0, 3].Value = "Shop Labor";
			sheet[1, 3].Value = "Cost";

			sheet[0, 4].Value = "Shop Labor";
			sheet[1, 4].Value = "Profit";
			
			sheet[0, 5].Value = "Shop Labor";
			sheet[1, 5].Value = "Profit %";
			
			sheet[0, 6].Value = "Shop Labor";
			sheet[1, 6].Value = "Billed Hrs";
			
			sheet[0, 7].Value = "Shop Labor";
			sheet[1, 7].Value = "Actual Hrs";
			
			sheet[0, 8].Value = "Lost Labor";
			sheet[1, 8].Value = "Factor";
			
			sheet[0, 9].Value = "OSR Labor";
			sheet[1, 9].Value = "Billed";
			
			sheet[0, 10].Value = "OSR Labor";
			sheet[1, 10].Value = "Cost";

			sheet[0, 11].Value = "OSR Labor";
			sheet[1, 11].Value = "Profit";
			
			sheet[0, 12].Value = "OSR Labor";
			sheet[1, 12].Value = "Percent";
			
			sheet[0, 13].Value = "Shop Parts";
			sheet[1, 13].Value = "Billed";
			
			sheet[0, 14].Value = "Shop Parts";
			sheet[1, 14].Value = "Cost";

			sheet[0, 15].Value = "Shop Parts";
			sheet[1, 15].Value = "Profit";
			
			sheet[0, 16].Value = "Shop Parts";
			sheet[1, 16].Value = "Percent";
			
			sheet[0, 17].Value = "OSR Parts";
			sheet[1, 17].Value = "Billed";
			
			sheet[0, 18].Value = "OSR Parts";
			sheet[1, 18].Value = "Cost";

			sheet[0, 19].Value = "OSR Parts";
			sheet[1, 19].Value = "Profit";
			
			sheet[0, 20].Value = "OSR Parts";
			sheet[1, 20].Value = "Percent";
			
			sheet[0, 21].Value = "Shipping";
			sheet[1, 21].Value = "Billed";

			sheet[0, 22].Value = "Additional";
			sheet[1, 22].Value = "Billed";
			
			sheet[0, 23].Value = "Job Profit";
			sheet[1, 23].Value = "Value";
			
			sheet[0, 24].Value = "Job Profit";
			sheet[1, 24].Value = "Percent";

			if (!IsMotorcycle)
			{
				sheet[1, 25].Value = "A/C Make";

				sheet[1, 26].Value = "A/C Model";
				
				sheet[1, 27].Value = "A/C Year";

				sheet[1, 28].Value = "Reg. Number";
			}
			else
			{
				sheet[1, 25].Value = "Make";

				sheet[1, 26].Value = "Model";
				
				sheet[1, 27].Value = "Year";
			}





			// Number of title rows pushed above the header, either 0 or 2.
			int offsetrows = 0;


			//check if header should be added
			if (ExtraHeaderForReport != "")
			{
				offsetrows = 2;

				// Inserting two rows at the top moves the header already written in rows 0 and 1
				// down to rows 2 and 3, so the title lands in row 0 above it.
				sheet.Rows.Insert(0);
				sheet.Rows.Insert(0);
				sheet[0, 0].Value = ExtraHeaderForReport;
				XLStyle csheader = new C1.C1Excel.XLStyle(book);
				csheader.Font = new Font("Arial", 10, FontStyle.Bold);
				csheader.ForeColor = Color.Red;
				sheet[0, 0].Style = csheader;
			}


			//freeze header and first 2 columns
			sheet.Rows.Frozen = 2 + offsetrows;
			// The frozen rows cover the header plus any title, for example rows 0 to 3 when a
			// title is present. The first two columns stay visible while scrolling sideways.
			sheet.Columns.Frozen = 2;


			//adjust width of columns
			sheet.Columns[0].Width = Convert.ToInt32(2280);
			// Only columns 0 to 23 get a set width; column 24 onward keeps the default.
			sheet.Columns[1].Width = Convert.ToInt32(2674.8);
			for (int ind = 2; ind < 24; ind++)
			{
				sheet.Columns[ind].Width = Convert.ToInt32(1260);
			}


			// Resets both sets of sums, onDepart and rowsInDepart, so a reused instance does not
			// carry anything over from an earlier report.
			ClearDepartTotals();
			ClearTotals();

			// "n" and "p" are converted from .NET format strings. The percent style displays a
			// stored fraction times 100, so 0.25 shows as 25%.
			XLStyle acs = new C1.C1Excel.XLStyle(book);
			acs.Format = C1.C1Excel.XLStyle.FormatDotNetToXL("n");
			XLStyle acsp = new C1.C1Excel.XLStyle(book);
			acsp.Format = C1.C1Excel.XLStyle.FormatDotNetToXL("p");
			XLStyle curcs = new C1.C1Excel.XLStyle(book);
			curcs.Font = new Font("Arial", 10, FontStyle.Bold);
			curcs.ForeColor = Color.Blue;

			// The first data row sits right after the header: row 2, or row 4 with a title.
			onRow = 2 + offsetrows;
			for (int curind = 0; curind < currenciestemp.Rows.Count; curind++)
			{
				// Resetting both sets of sums here makes each block's bottom total cover only that
				// currency.
				if (ReportByCurrency)
				{
					ClearTotals();
					ClearDepartTotals();
					// Single quotes are doubled because the filter string is a quoted RowFilter
					// literal; a name containing one quote would otherwise end the literal early.
					dv.RowFilter = "currency_name = '" + (currenciestemp.Rows[curind][0].ToString().Replace("'", "''")) + "'";

					// The currency banner and the blank row after it are written only when the
					// currency has rows, so an empty currency leaves no trace in the sheet.
					if (dv.Count > 0)
					{
						onRow++;

						sheet[onRow, 0].Value = "CURRENCY: " + (currenciestemp.Rows[curind][0].ToString().ToUpper());
						sheet[onRow, 0].Style = curcs;
						
						onRow++;
						onRow++;
					}
				}
				else
				{
					// Without currency grouping the outer loop runs exactly once (one listed
					// currency, or the placeholder) over all rows.
					dv.RowFilter = "";
				}
				

				for (int dvindex = 0; dvindex < dv.Count; dvindex++)
				{
					// rowsInDepart is 0 for the first row of every block, which forces a
					// department header even when the department matches the last one of the
					// previous currency.
					if (rowsInDepart == 0 || onDepart != dv[dvindex]["department"].ToString())
					{
						// Closes the previous department: writes its subtotal row and adds its
						// sums into the running totals.
						if (rowsInDepart > 0)
						{
							MakeDepartmentTotals();
							rowsInDepart = 0;
						}

						// Starts the new department's sums at zero. ClearDepartTotals is not used
						// here because it would also clear onDepart and rowsInDepart.
						shoplabor = 0.0;
						shoplabor_cost = 0.0;
						shoplabor_billedhrs = 0.0;
						shoplabor_actualhrs = 0.0;
						osr_l = 0.0;
						osr_lcost = 0.0;
						parts = 0.0;
						parts_cost = 0.0;
						parts_osr = 0.0;
						parts_osr_cost = 0.0;
						shipping = 0.0;
						additional = 0.0;
						profit = 0.0;

						XLStyle drcs = new C1.C1Excel.XLStyle(book);
						drcs.Font = new Font("Arial", 10, FontStyle.Bold);
						sheet[onRow, 0].Value = dv[dvindex]["department"].ToString().ToUpper() + " DEPARTMENT";
						sheet[onRow, 0].Style = drcs;

						// Leaves a blank row between the department header and its first work
						// order.
						onRow++;
						onRow++;

						onDepart = dv[dvindex]["department"].ToString();
						rowsInDepart++;
					}


					sheet[onRow, 0].Value = dv[dvindex]["work_order"].ToString();
					sheet[onRow, 1].Value = dv[dvindex]["primary_customer_name"].ToString();

					sheet[onRow, 2].Value = Convert.ToDouble(dv[dvindex]["labor_justshop"]);
					sheet[onRow, 2].Style = acs;
					sheet[onRow, 3].Value = Convert.ToDouble(dv[dvindex]["labor_justshop_cost"]);
					sheet[onRow, 3].Style = acs;
					// The profit cells are billed minus cost, while the percent cells next to them
					// are copied from the row as given. Only subtotal rows derive percentages from
					// the sums.
					sheet[onRow, 4].Value = Convert.ToDouble(dv[dvindex]["labor_justshop"]) - Convert.ToDouble(dv[dvindex]["labor_justshop_cost"]);
					sheet[onRow, 4].Style = acs;
					sheet[onRow, 5].Value = Convert.ToDouble(dv[dvindex]["labor_profitperc"]);
					sheet[onRow, 5].Style = acsp;
					sheet[onRow, 6].Value = Convert.ToDouble(dv[dvindex]["total_hrs_billed"]);
					sheet[onRow, 6].Style = acs;
					sheet[onRow, 7].Value = Convert.ToDouble(dv[dvindex]["total_hrs_actual"]);
					sheet[onRow, 7].Style = acs;
					// Per row, column 8 shows the row's labor_lostperc value; on subtotal rows the
					// same column holds billed hours divided by actual hours.
					sheet[onRow, 8].Value = Convert.ToDouble(dv[dvindex]["labor_lostperc"]);
					sheet[onRow, 8].Style = acsp;

					sheet[onRow, 9].Value = Convert.ToDouble(dv[dvindex]["labor_justosr"]);
					sheet[onRow, 9].Style = acs;
					sheet[onRow, 10].Value = Convert.ToDouble(dv[dvindex]["labor_justosr_cost"]);
					sheet[onRow, 10].Style = acs;
					sheet[onRow, 11].Value = Convert.ToDouble(dv[dvindex]["labor_justosr"]) - Convert.ToDouble(dv[dvindex]["labor_justosr_cost"]);
					sheet[onRow, 11].Style = acs;
					sheet[onRow, 12].Value = Convert.ToDouble(dv[dvindex]["osr_profitperc"]);
					sheet[onRow, 12].Style = acsp;

					sheet[onRow, 13].Value = Convert.ToDouble(dv[dvindex]["parts_justshop"]);
					sheet[onRow, 13].Style = acs;
					sheet[onRow, 14].Value = Convert.ToDouble(dv[dvindex]["parts_justshop_cost"]);
					sheet[onRow, 14].Style = acs;
					sheet[onRow, 15].Value = Convert.ToDouble(dv[dvindex]["parts_justshop"]) - Convert.ToDouble(dv[dvindex]["parts_justshop_cost"]);
					sheet[onRow, 15].Style = acs;
					sheet[onRow, 16].Value = Convert.ToDouble(dv[dvindex]["parts_profitperc"]);
					sheet[onRow, 16].Style = acsp;

					sheet[onRow, 17].Value = Convert.ToDouble(dv[dvindex]["parts_justosr"]);
					sheet[onRow, 17].Style = acs;
					sheet[onRow, 18].Value = Convert.ToDouble(dv[dvindex]["parts_justosr_cost"]);
					sheet[onRow, 18].Style = acs;
					sheet[onRow, 19].Value = Convert.ToDouble(dv[dvindex]["parts_justosr"]) - Convert.ToDouble(dv[dvindex]["parts_justosr_cost"]);
					sheet[onRow, 19].Style = acs;
					sheet[onRow, 20].Value = Convert.ToDouble(dv[dvindex]["osrparts_profitperc"]);
					sheet[onRow, 20].Style = acsp;

					sheet[onRow, 21].Value = Convert.ToDouble(dv[dvindex]["shipping_total"]);
					sheet[onRow, 21].Style = acs;

					sheet[onRow, 22].Value = Convert.ToDouble(dv[dvindex]["pilot"]) + Convert.ToDouble(dv[dvindex]["tire"]) + Convert.ToDouble(dv[dvindex]["epa"]) + Convert.ToDouble(dv[dvindex]["oil"]) + Convert.ToDouble(dv[dvindex]["shop"]) + Convert.ToDouble(dv[dvindex]["fuel"]) + Convert.ToDouble(dv[dvindex]["misc"]);
					sheet[onRow, 22].Style = acs;

					sheet[onRow, 23].Value = Convert.ToDouble(dv[dvindex]["total_profit"]);
					sheet[onRow, 23].Style = acs;
					sheet[onRow, 24].Value = Convert.ToDouble(dv[dvindex]["total_profit_perc"]);
					sheet[onRow, 24].Style = acsp;

					// These are filled from the aircraft columns whatever the IsMotorcycle
					// setting.
					sheet[onRow, 25].Value = dv[dvindex]["aircraft_make"].ToString();
					sheet[onRow, 26].Value = dv[dvindex]["aircraft_model"].ToString();
					sheet[onRow, 27].Value = dv[dvindex]["aircraft_year"].ToString();
					sheet[onRow, 28].Value = dv[dvindex]["reg_number"].ToString();


					// Only amounts and hours are summed; subtotal percentages are derived from
					// these sums rather than by averaging the row percentages.
					shoplabor += Convert.ToDouble(dv[dvindex]["labor_justshop"]);
					shoplabor_cost += Convert.ToDouble(dv[dvindex]["labor_justshop_cost"]);
					shoplabor_billedhrs += Convert.ToDouble(dv[dvindex]["total_hrs_billed"]);
					shoplabor_actualhrs += Convert.ToDouble(dv[dvindex]["total_hrs_actual"]);
					osr_l += Convert.ToDouble(dv[dvindex]["labor_justosr"]);
					osr_lcost += Convert.ToDouble(dv[dvindex]["labor_justosr_cost"]);
					parts += Convert.ToDouble(dv[dvindex]["parts_justshop"]);
					parts_cost += Convert.ToDouble(dv[dvindex]["parts_justshop_cost"]);
					parts_osr += Convert.ToDouble(dv[dvindex]["parts_justosr"]);
					parts_osr_cost += Convert.ToDouble(dv[dvindex]["parts_justosr_cost"]);
					shipping += Convert.ToDouble(dv[dvindex]["shipping_total"]);
					additional += Convert.ToDouble(dv[dvindex]["pilot"]) + Convert.ToDouble(dv[dvindex]["tire"]) + Convert.ToDouble(dv[dvindex]["epa"]) + Convert.ToDouble(dv[dvindex]["oil"]) + Convert.ToDouble(dv[dvindex]["shop"]) + Convert.ToDouble(dv[dvindex]["fuel"]) + Convert.ToDouble(dv[dvindex]["misc"]);
					profit += Convert.ToDouble(dv[dvindex]["total_profit"]);

					onRow++;
				}
			

				// Closes the last department of the block, which the break test never reaches.
				if (rowsInDepart > 0)
				{
					MakeDepartmentTotals();
				}
				
				// rowsInDepart is still 1 here after the call above, so the bottom total is
				// written for every block that had rows and skipped for an empty one.
				if (rowsInDepart > 0)
				{
					MakeBottomTotals();
				}
			}


			//save the file
			try
			{
				// Any save failure is caught and shown in a message box. The Process.Start failure
				// has its own handler, so a file that saved but will not open reports a different
				// message.
				book.Save(FullOutputPath);

				// No is the default button, so pressing Enter does not launch a viewer.
				if (MessageBox.Show("The file was exported successfully to:\r\n\r\n" + FullOutputPath + "\r\n\r\nDo you want to view the file now?", "File was created - View Now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					try
					{
						Process.Start(FullOutputPath);
					}
					catch (Exception ex)
					{
						MessageBox.Show("The file could not be loaded due to the following reason:\r\n\r\n" + ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("The file could not be saved due to the following reason:\r\n\r\n" + ex.Message);
			}
		}

		/// <summary>
		/// Leaves one blank row, writes the subtotal row and then skips two rows. For example, shop
		/// labor billed 1500 against cost 1200 gives profit 300 and percent 300/1200 = 0.25. Billed
		/// hours 9 against actual hours 10 gives a factor of 0.9. It must run once per department,
		/// because it also adds the department's sums into the running totals.
		/// </summary>
		private void MakeDepartmentTotals()
		{
			onRow++;

			// New style objects are created on each call; the yellow background marks only the
			// percentage cells.
			XLStyle acsp = new C1.C1Excel.XLStyle(book);
			acsp.Format = C1.C1Excel.XLStyle.FormatDotNetToXL("p");
			acsp.BackColor = Color.Yellow;
			XLStyle drcs = new C1.C1Excel.XLStyle(book);
			drcs.Font = new Font("Arial", 10, FontStyle.Bold);
			XLStyle acs = new C1.C1Excel.XLStyle(book);
			acs.Format = C1.C1Excel.XLStyle.FormatDotNetToXL("n");

			sheet[onRow, 1].Value = "Department Totals";
			sheet[onRow, 1].Style = drcs;


			sheet[onRow, 2].Value = shoplabor;
			sheet[onRow, 2].Style = acs;
			sheet[onRow, 3].Value = shoplabor_cost;
			sheet[onRow, 3].Style = acs;
			sheet[onRow, 4].Value = shoplabor - shoplabor_cost;
			sheet[onRow, 4].Style = acs;
			// A zero denominator writes 0 instead of dividing, which for doubles would give
			// infinity or NaN. The same guard repeats for each ratio.
			if (shoplabor_cost == 0)
			{
				sheet[onRow, 5].Value = 0;
			}
			else
			{
				sheet[onRow, 5].Value = Math.Round((shoplabor - shoplabor_cost) / shoplabor_cost, 4);
			}
			sheet[onRow, 5].Style = acsp;
			sheet[onRow, 6].Value = shoplabor_billedhrs;
			sheet[onRow, 6].Style = acs;
			sheet[onRow, 7].Value = shoplabor_actualhrs;
			sheet[onRow, 7].Style = acs;
			if (shoplabor_actualhrs == 0)
			{
				sheet[onRow, 8].Value = 0;
			}
			else
			{
				sheet[onRow, 8].Value = Math.Round(shoplabor_billedhrs / shoplabor_actualhrs, 4);
			}
			sheet[onRow, 8].Style = acsp;

			sheet[onRow, 9].Value = osr_l;
			sheet[onRow, 9].Style = acs;
			sheet[onRow, 10].Value = osr_lcost;
			sheet[onRow, 10].Style = acs;
			sheet[onRow, 11].Value = osr_l - osr_lcost;
			sheet[onRow, 11].Style = acs;
			if (osr_lcost == 0)
			{
				sheet[onRow, 12].Value = 0;
			}
			else
			{
				sheet[onRow, 12].Value = Math.Round((osr_l - osr_lcost) / osr_lcost, 4);
			}
			sheet[onRow, 12].Style = acsp;


			sheet[onRow, 13].Value = parts;
			sheet[onRow, 13].Style = acs;
			sheet[onRow, 14].Value = parts_cost;
			sheet[onRow, 14].Style = acs;
			sheet[onRow, 15].Value = parts - parts_cost;
			sheet[onRow, 15].Style = acs;
			if (parts_cost == 0)
			{
				sheet[onRow, 16].Value = 0;
			}
			else
			{
				sheet[onRow, 16].Value = Math.Round((parts - parts_cost) / parts_cost, 4);
			}
			sheet[onRow, 16].Style = acsp;

			sheet[onRow, 17].Value = parts_osr;
			sheet[onRow, 17].Style = acs;
			sheet[onRow, 18].Value = parts_osr_cost;
			sheet[onRow, 18].Style = acs;
			sheet[onRow, 19].Value = parts_osr - parts_osr_cost;
			sheet[onRow, 19].Style = acs;
			if (parts_osr_cost == 0)
			{
				sheet[onRow, 20].Value = 0;
			}
			else
			{
				sheet[onRow, 20].Value = Math.Round((parts_osr - parts_osr_cost) / parts_osr_cost, 4);
			}
			sheet[onRow, 20].Style = acsp;

			sheet[onRow, 21].Value = shipping;
			sheet[onRow, 21].Style = acs;
			sheet[onRow, 22].Value = additional;
			sheet[onRow, 22].Style = acs;

			sheet[onRow, 23].Value = profit;
			sheet[onRow, 23].Style = acs;


			// Job profit percent divides by the four cost sums only; shipping and additional
			// charges are not part of the divisor. For example, costs of 1200, 0, 300 and 0 with
			// profit 450 give 0.3.
			if ((shoplabor_cost + osr_lcost + parts_cost + parts_osr_cost) == 0)
			{
				sheet[onRow, 24].Value = 0;
			}
			else
			{
				sheet[onRow, 24].Value = Math.Round(profit / (shoplabor_cost + osr_lcost + parts_cost + parts_osr_cost), 4);
			}
			sheet[onRow, 24].Style = acsp;


			onRow++;
			onRow++;


			// This is the only place the running totals grow, so they equal the sum of all
			// subtotal rows written since the last ClearTotals.
			shoplabor_t += shoplabor;
			shoplabor_cost_t += shoplabor_cost;
			shoplabor_billedhrs_t += shoplabor_billedhrs;
			shoplabor_actualhrs_t += shoplabor_actualhrs;
			osr_l_t += osr_l;
			osr_lcost_t += osr_lcost;
			parts_t += parts;
			parts_cost_t += parts_cost;
			parts_osr_t += parts_osr;
			parts_osr_cost_t += parts_osr_cost;
			shipping_t += shipping;
			additional_t += additional;
			profit_t += profit;
		}

		/// <summary>
		/// Resets the running totals; it is called at the start of each report and of each currency
		/// block.
		/// </summary>
		private void ClearTotals()
		{
			shoplabor_t = 0.0;
			shoplabor_cost_t = 0.0;
			shoplabor_billedhrs_t = 0.0;
			shoplabor_actualhrs_t = 0.0;
			osr_l_t = 0.0;
			osr_lcost_t = 0.0;
			parts_t = 0.0;
			parts_cost_t = 0.0;
			parts_osr_t = 0.0;
			parts_osr_cost_t = 0.0;
			shipping_t = 0.0;
			additional_t = 0.0;
			profit_t = 0.0;
		}

		/// <summary>
		/// Besides the sums, this clears onDepart and rowsInDepart, so the next row always opens a
		/// new department header.
		/// </summary>
		private void ClearDepartTotals()
		{
			onDepart = "";
			onCurr = "";
			shoplabor = 0.0;
			shoplabor_cost = 0.0;
			shoplabor_billedhrs = 0.0;
			shoplabor_actualhrs = 0.0;
			osr_l = 0.0;
			osr_lcost = 0.0;
			parts = 0.0;
			parts_cost = 0.0;
			parts_osr = 0.0;
			parts_osr_cost = 0.0;
			shipping = 0.0;
			additional = 0.0;
			profit = 0.0;
			rowsInDepart = 0;
		}

		/// <summary>
		/// Writes the block's total row with the same layout and zero guards as a subtotal, but
		/// reads the running sums. Column 0 is labelled "TOTAL COMPANY:" even when the block covers
		/// one currency. For example, two departments with shop labor cost 1200 and 800 show a
		/// total cost of 2000.
		/// </summary>
		private void MakeBottomTotals()
		{
			onRow++;

			XLStyle acsp = new C1.C1Excel.XLStyle(book);
			acsp.Format = C1.C1Excel.XLStyle.FormatDotNetToXL("p");
			acsp.BackColor = Color.Yellow;
			XLStyle drcs = new C1.C1Excel.XLStyle(book);
			drcs.Font = new Font("Arial", 10, FontStyle.Bold);
			XLStyle acs = new C1.C1Excel.XLStyle(book);
			acs.Format = C1.C1Excel.XLStyle.FormatDotNetToXL("n");

			sheet[onRow, 0].Value = "TOTAL COMPANY:";
			sheet[onRow, 0].Style = drcs;


			sheet[onRow, 2].Value = shoplabor_t;
			sheet[onRow, 2].Style = acs;
			sheet[onRow, 3].Value = shoplabor_cost_t;
			sheet[onRow, 3].Style = acs;
			sheet[onRow, 4].Value = shoplabor_t - shoplabor_cost_t;
			sheet[onRow, 4].Style = acs;
			if (shoplabor_cost_t == 0)
			{
				sheet[onRow, 5].Value = 0;
			}
			else
			{
				sheet[onRow, 5].Value = Math.Round((shoplabor_t - shoplabor_cost_t) / shoplabor_cost_t, 4);
			}
			sheet[onRow, 5].Style = acsp;
			sheet[onRow, 6].Value = shoplabor_billedhrs_t;
			sheet[onRow, 6].Style = acs;
			sheet[onRow, 7].Value = shoplabor_actualhrs_t;
			sheet[onRow, 7].Style = acs;
			if (shoplabor_actualhrs_t == 0)
			{
				sheet[onRow, 8].Value = 0;
			}
			else
			{
				sheet[onRow, 8].Value = Math.Round(shoplabor_billedhrs_t / shoplabor_actualhrs_t, 4);
			}
			sheet[onRow, 8].Style = acsp;


			sheet[onRow, 9].Value = osr_l_t;
			sheet[onRow, 9].Style = acs;
			sheet[onRow, 10].Value = osr_lcost_t;
			sheet[onRow, 10].Style = acs;
			sheet[onRow, 11].Value = osr_l_t - osr_lcost_t;
			sheet[onRow, 11].Style = acs;
			if (osr_lcost_t == 0)
			{
				sheet[onRow, 12].Value = 0;
			}
			else
			{
				sheet[onRow, 12].Value = Math.Round((osr_l_t - osr_lcost_t) / osr_lcost_t, 4);
			}
			sheet[onRow, 12].Style = acsp;


			sheet[onRow, 13].Value = parts_t;
			sheet[onRow, 13].Style = acs;
			sheet[onRow, 14].Value = parts_cost_t;
			sheet[onRow, 14].Style = acs;
			sheet[onRow, 15].Value = parts_t - parts_cost_t;
			sheet[onRow, 15].Style = acs;
			if (parts_cost_t == 0)
			{
				sheet[onRow, 16].Value = 0;
			}
			else
			{
				sheet[onRow, 16].Value = Math.Round((parts_t - parts_cost_t) / parts_cost_t, 4);
			}
			sheet[onRow, 16].Style = acsp;


			sheet[onRow, 17].Value = parts_osr_t;
			sheet[onRow, 17].Style = acs;
			sheet[onRow, 18].Value = parts_osr_cost_t;
			sheet[onRow, 18].Style = acs;
			sheet[onRow, 19].Value = parts_osr_t - parts_osr_cost_t;
			sheet[onRow, 19].Style = acs;
			if (parts_osr_cost_t == 0)
			{
				sheet[onRow, 20].Value = 0;
			}
			else
			{
				sheet[onRow, 20].Value = Math.Round((parts_osr_t - parts_osr_cost_t) / parts_osr_cost_t, 4);
			}
			sheet[onRow, 20].Style = acsp;


			sheet[onRow, 21].Value = shipping_t;
			sheet[onRow, 21].Style = acs;
			sheet[onRow, 22].Value = additional_t;
			sheet[onRow, 22].Style = acs;

			sheet[onRow, 23].Value = profit_t;
			sheet[onRow, 23].Style = acs;

			// Same divisor as on the subtotal row, built from the running cost sums, so the total
			// percent is pooled profit over pooled cost, not an average of the department
			// percentages.
			if ((shoplabor_cost_t + osr_lcost_t + parts_cost_t + parts_osr_cost_t) == 0)
			{
				sheet[onRow, 24].Value = 0;
			}
			else
			{
				sheet[onRow, 24].Value = Math.Round(profit_t / (shoplabor_cost_t + osr_lcost_t + parts_cost_t + parts_osr_cost_t), 4);
			}
			sheet[onRow, 24].Style = acsp;


			onRow++;
			onRow++;
		}
	}
}
