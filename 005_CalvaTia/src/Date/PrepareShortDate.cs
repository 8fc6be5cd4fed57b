/*
 * Rewrites any date string that DateTime.Parse accepts as zero-padded numbers joined by "/". The
 * order follows the first letter of the current culture's short date pattern: month-first patterns
 * give MM/dd/yyyy, day-first patterns give dd/MM/yyyy, and all others give yyyy/MM/dd. Text that
 * cannot be parsed is returned unchanged.
 */
using System;
using CalvaTia.Text;

namespace CalvaTia.Date
{
	/// <summary>
	/// Summary description for PrepareShortDate.
	/// </summary>
	public class PrepareShortDate
	{
		public PrepareShortDate() {}

		public static string Prep(string Date1)
		{
			string ReturnDate = "";
			try
			{
				int month = 0;
				int day = 0;
				int year = 0;

				DateTime dt = DateTime.Parse(Date1);
								
				month = dt.Month;
				day = dt.Day;
				year = dt.Year;

				// The pattern is lowercased so that "M/d/yyyy" and "m/d/yyyy" both start with "m".
				// Example: month 3 and day 7 become "03/07" followed by the year.
				string pattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLower();

				// Which part comes first: Month/Date/Year vs Date/Month/Year vs Year/Month/Date
				if(TextFuncs.Left(pattern,1) == "m") // US
				{
					if(month < 10)
						ReturnDate = "0" + month.ToString();
					else
						ReturnDate = month.ToString();

					if(day < 10)
						ReturnDate = ReturnDate + "/0" + day.ToString();
					else
						ReturnDate = ReturnDate + "/" + day.ToString();

					// Years below 100 get a "20" prefix, and all other years are written as they
					// are.
					if(year < 100)
						ReturnDate = ReturnDate + "/20" + year.ToString();
					else
						ReturnDate = ReturnDate + "/" + year.ToString();
				}
				else if(TextFuncs.Left(pattern,1) == "d") //world
				{
					if(day < 10)
						ReturnDate = "0" + day.ToString();
					else
						ReturnDate = day.ToString();

					if(month < 10)
						ReturnDate = ReturnDate  + "/0" + month.ToString();
					else
						ReturnDate = ReturnDate + "/" + month.ToString();

					if(year < 100)
						ReturnDate = ReturnDate + "/20" + year.ToString();
					else
						ReturnDate = ReturnDate + "/" + year.ToString();
				}
				else
				{
					if(year < 100)
						ReturnDate = "20" + year.ToString();
					else
						ReturnDate = year.ToString();

					if(month < 10)
						ReturnDate = ReturnDate + "/0" + month.ToString();
					else
						ReturnDate = ReturnDate + "/" + month.ToString();

					if(day < 10)
						ReturnDate = ReturnDate + "/0" + day.ToString();
					else
						ReturnDate = ReturnDate + "/" +  day.ToString();
				}

				return ReturnDate;
			}
			catch(Exception)
			{ 
				// Input that cannot be parsed passes through as it is, so callers still see what
				// the user typed.
				return Date1;
			}
		}
	}
}
