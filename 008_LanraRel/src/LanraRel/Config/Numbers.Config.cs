using System;
using System.Data;

namespace LanraRel.Config
{
	/// <summary>The custom W/O and R/O numbers of a location (columns of its Options row): prefix and least digits.</summary>
	public partial class Numbers
	{
		private Options cfg_Options;

		/// <summary>On the location's options Options (saved with them).</summary>
		public Numbers(Options Options)
		{
			cfg_Options = Options;
		}

		private DataRow Row { get { return cfg_Options.GetActualDataTable().Rows[0]; } }

		/// <summary>Numbers have at least this many digits (0 to 10).</summary>
		public int Min_Digits
		{
			get { return Row["custom_min_digits"] == DBNull.Value ? 0 : Convert.ToInt32(Row["custom_min_digits"]); }
			set
			{
				if (value < 0 || value > 10)
					throw new ApplicationException("The minimum number of digits must be between 0 and 10.");
				Row["custom_min_digits"] = value;
				cfg_Options.IsDirty = true;
			}
		}

		/// <summary>Put before every number (letters and digits only, up to 10).</summary>
		public string Prefix
		{
			get { return Row["custom_prefix"].ToString(); }
			set
			{
				if (value.Length > 10 || !System.Text.RegularExpressions.Regex.IsMatch(value, "^[A-Za-z0-9]*$"))
					throw new ApplicationException("The prefix may only hold up to 10 letters and digits.");
				Row["custom_prefix"] = value;
				cfg_Options.IsDirty = true;
			}
		}
	}

	/// <summary>The tax settings of a location (columns of its Options row) that the preferences edit.</summary>
	public partial class Taxes
	{
		private Options cfg_Options;

		/// <summary>On the location's options Options (saved with them).</summary>
		public Taxes(Options Options)
		{
			cfg_Options = Options;
		}

		private DataRow Row { get { return cfg_Options.GetActualDataTable().Rows[0]; } }

		private void Set(string Column, object Value)
		{
			Row[Column] = Value;
			cfg_Options.IsDirty = true;
		}

		/// <summary>Counter sale parts are taxed.</summary>
		public bool OTC_Parts { get { return ConfigRow.Flag(Row, "tax_otc_parts"); } set { Set("tax_otc_parts", value); } }
		/// <summary>The tax rate of fuel sales (percent).</summary>
		public double TaxRate_Fuel { get { return Row["tax_rate_fuel"] == DBNull.Value ? 0 : Convert.ToDouble(Row["tax_rate_fuel"]); } set { Set("tax_rate_fuel", value); } }
		/// <summary>Defueling is taxed.</summary>
		public bool Fuel_Defuel { get { return ConfigRow.Flag(Row, "tax_fuel_defuel"); } set { Set("tax_fuel_defuel", value); } }
	}
}
