using System;
using System.Data;

namespace CalvaTia.Date
{
	/// <summary>
	/// Summary description for LoadSaveDate.
	/// </summary>
	public class LoadSaveDate
	{
		public LoadSaveDate() 
		{}

		// Default Values in MS SQL are NULL which is the good way to go
		// NULL values are not counted in calculations & aggregate functions
		public static void SetDate(System.Data.DataRow dr, string colname, string datevalue)
		{
			// Convert from string to date check for .net format
			// Check for legacy area format
			if(Text.TextFuncs.IsDate(datevalue))
			{
                if(datevalue.IndexOf("/0001") == -1)
                    dr[colname] = datevalue;
                else
                    dr[colname] = System.DBNull.Value;
			}
			else
			{
				dr[colname] = System.DBNull.Value;
			}
		}

		public static string GetDate(System.Data.DataRow dr, string colname)
		{
			try
			{
				string datestring = dr[colname].ToString();
				string dateformatstring = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString();
				
				// Default DateTime value is 1/1/1900 12:00 am
				if(datestring == "1/1/1900 12:00:00 AM")
					return "";
				else
					return System.DateTime.Parse(datestring).ToString(dateformatstring);
			}
			catch(System.FormatException)
			{
				return "";
			}
			catch(Exception)
			{
				return "";
			}
		}

		public static string Format_ShortDate(string val)
		{
			try
			{
				DateTime dt = DateTime.Parse(val.ToString());
				return dt.ToShortDateString();
			}
			catch(Exception)
			{
				return "";
			}
		}
	}
}
