using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO.Parts
{
	/// <summary>
	/// Summary description for Parts_Percentage_WO.
	/// </summary>
	public partial class PartsPercentage_WOP : DataDynamics.ActiveReports.ActiveReport
	{
		private System.Data.DataSet ds;
		private bool bUseGray;
		private int row=0;
		private double groupCost=0, groupRetail=0;
		private bool bNoMarkup;
		private System.Data.DataView dv;
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();

		public PartsPercentage_WOP(EBisLib.Reports.EBisReportInfo info, System.Data.DataSet s, bool UseGray, bool NoMarkupFormula)
		{
			//
			// Required for Win Forms Designer support
			//
			InitializeComponent();
			objInfo = info;

			ds = s;
			bUseGray = UseGray;
			bNoMarkup = NoMarkupFormula;

			//Format text boxes
			txtTotalCost.OutputFormat = "n";
			txtTotalProfit.OutputFormat = "n";
			txtTotalRetail.OutputFormat = "n";
		}


		//Report Events///////////////////////////////////////////
		private void PartsPercentage_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;

			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs, true, objInfo.MainNumber);
			Common.SetPageFooters(this.PageFooter);

			//Create a data view for use with the kit logic in Detail_Format
			dv = new System.Data.DataView(ds.Tables["Horiz_IndivItems"]);
			dv.Sort = "currency_name ASC, item_num ASC, auto_number ASC";
			this.DataSource = dv;

		}

		private void PartsPercentage_ReportEnd(object sender, System.EventArgs eArgs)
		{

		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			//Hides the line when it has no part number or the invoice does not bill it
			if(TextBox4.Text == "" || !Convert.ToBoolean(dv[row]["billed"]))
			{
				this.Detail.Visible=false;
			}
			else
			{
				this.Detail.Visible = true;
				//The printed line counts in its currency group's totals
				groupCost += Convert.ToDouble(dv[row]["part_cost_total"]);
				groupRetail += Convert.ToDouble(dv[row]["part_price_subtotal"]);
			}

			//This controls whether lines on kits get shaded gray or not
			if(dv.Count>0)
			{
				
				if(bUseGray)
				{
					if( Convert.ToBoolean(dv[row]["part_is_kit"]) )
					{
						this.Detail.BackColor = Color.LightGray;
					}
					else
					{
						this.Detail.BackColor = Color.Transparent;
					}
				}
			}
			row= row + 1;
		}

		private double GetProfitMargin(double Cost, double Retail)
		{
			if(Retail == 0 || Cost == 0)
				return 0;

			if(bNoMarkup)
			{
				//f(x)=Y/X -1 
				return Retail/Cost - 1;
			}
			else
			{
				//f(x)=1 - Y/X 
				return 1 - (Cost/Retail);
			}
			
		}

		private void ReportFooter_Format(object sender, System.EventArgs eArgs)
		{

		}

		private void GroupFooter1_Format(object sender, System.EventArgs eArgs)
		{
			txtTotalCost.Value = groupCost;
			txtTotalRetail.Value = groupRetail;
			txtTotalProfit.Value = (double)txtTotalRetail.Value - (double)txtTotalCost.Value;
			txtTotalMargin.Value = GetProfitMargin( (double)txtTotalCost.Value, (double)txtTotalRetail.Value);
			//The next currency group starts its totals at zero
			groupCost = 0;
			groupRetail = 0;
		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			if(txtCurrency.Text == "")
				txtCurrency.Text = "(No Currency Specified)";
		}
	}
}
