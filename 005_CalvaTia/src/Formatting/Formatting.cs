using System;
using System.Globalization;
using CalvaTia;

namespace CalvaTia.Formatting
{
	/// <summary>
	/// Summary description for Formatting.
	/// </summary>
	public class Formatting
	{
		public Formatting()
		{
		}
		public static string GetNumberFormat()
		{
			string DecimalSeperator = NumberFormatInfo.InvariantInfo.NumberDecimalSeparator.ToString();
			string GroupSeperator = NumberFormatInfo.InvariantInfo.NumberGroupSeparator.ToString();
			return "#"+GroupSeperator+"##0"+DecimalSeperator+"00";
		}
		#region MakeFulllAddressInfo
		public static string MakeFullAddressInfo(string Name, string Address, string Address2, string Address3, string City, string State, string Zip, string Country, bool UseCountry, bool CountryOwnLine, string Address_Format)
		{
			string retAddress="";
			string CityStateLine="";

			retAddress = AddLineToString(retAddress, Name);
			retAddress = AddLineToString(retAddress, Address);
			retAddress = AddLineToString(retAddress, Address2);
			retAddress = AddLineToString(retAddress, Address3);

			CityStateLine = MakeCityStateZipLine(City,State,Zip, Country, UseCountry, CountryOwnLine, Address_Format);
			retAddress = AddLineToString(retAddress, CityStateLine);
			return retAddress;
		}
		public static string MakeCityStateZipLine(string City, string State, string Zip, string Country, bool UseCountry, bool CountryOwnLine, string Address_Format)
		{
			string retCityStateZipLine="";
			
			//we determine here whether or not to format things in the USA or AU style
			Country = Country.Trim();
			if( UseCountry && (
				Country.ToUpper()=="UNITED STATES" ||
				Country.ToUpper()=="UNITED STATES OF AMERICA" ||
				Country.ToUpper()=="US" ||
				Country.ToUpper()=="USA" ||
				Country.ToUpper()=="U.S.A"
				) )
			{
				Address_Format="";	//change to USA
			}
			else if( UseCountry && (
				Country.ToUpper()=="AU" ||
				Country.ToUpper()=="AUSTRALIA"
				))
			{
				Address_Format="AU";	//change to AU
			}
			else if( UseCountry && (
				Country.ToUpper()=="FRANCE" ||
				Country.ToUpper()=="GERMANY" ||
				Country.ToUpper()=="UK" ||
				Country.ToUpper()=="UNITED KINGDOM" ||
				Country.ToUpper()=="ENGLAND" ||
				Country.ToUpper()=="ITALY" ||
				Country.ToUpper()=="BELGIUM" ||
				Country.ToUpper()=="SPAIN" ||
				Country.ToUpper()=="HOLLAND" ||
				Country.ToUpper()=="AUSTRIA" ||
				Country.ToUpper()=="NETHERLANDS" ||
				Country.ToUpper()=="THE NETHERLANDS"
				))
			{
				Address_Format="EU";	//change to EU
			}

			if (Address_Format == "AU")
			{
				//format is Suburb/State/Postcode
				retCityStateZipLine = City;
				retCityStateZipLine = AddToLine(retCityStateZipLine, State, " ");
				retCityStateZipLine = AddToLine(retCityStateZipLine, Zip);
				if (UseCountry && Country!="" && CountryOwnLine==false)
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, Country, "  ");
				}
				else if (UseCountry && Country!="" )
				{
					if (CountryOwnLine==true)
					{
						retCityStateZipLine = AddToLine(retCityStateZipLine, Country, "\r\n");
					}
				}
			}
			else if (Address_Format == "EU")
			{
				//format is Postcode/City
				retCityStateZipLine = Zip;
				retCityStateZipLine = AddToLine(retCityStateZipLine, City, " ");
				if (State != "")
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, " ");
				}
				if (UseCountry && Country!="" && CountryOwnLine==false )
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, Country, "  ");
				}
				else if (UseCountry && Country!="" )
				{
					if (CountryOwnLine==true)
					{
						retCityStateZipLine = AddToLine(retCityStateZipLine, Country, "\r\n");
					}
				}
			}
			else
			{
				//format is City, State Zip
				retCityStateZipLine = City;
				retCityStateZipLine = AddToLine(retCityStateZipLine, State, ", ");
				retCityStateZipLine = AddToLine(retCityStateZipLine, Zip);
				if (UseCountry && Country!="" && CountryOwnLine==false)
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, Country);
				}
				else if (UseCountry && Country!="" )
				{
					if (CountryOwnLine==true)
					{
						retCityStateZipLine = AddToLine(retCityStateZipLine, Country, "\r\n");
					}
				}
			}
			return retCityStateZipLine;
		}
		public static string MakeFullAddressInfo(string Name, string Address, string Address2, string Address3, string City, string State, string Zip, string Country, bool UseCountry)
		{
			string retAddress="";
			string CityStateLine="";

			retAddress = AddLineToString(retAddress, Name);
			retAddress = AddLineToString(retAddress, Address);
			retAddress = AddLineToString(retAddress, Address2);
			retAddress = AddLineToString(retAddress, Address3);

			CityStateLine = MakeCityStateZipLine(City,State,Zip, Country, UseCountry);
			retAddress = AddLineToString(retAddress, CityStateLine);
			return retAddress;
		}
		public static string MakeCityStateZipLine(string City, string State, string Zip, string Country, bool UseCountry)
		{
			string retCityStateZipLine="";
			if (System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol != "$")
			{
				//format is Zip/City/State
				retCityStateZipLine = Zip;
				retCityStateZipLine = AddToLine(retCityStateZipLine, City, " ");
				if (State != "")
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, State, " ");
				}
				if (UseCountry && Country!="")
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, Country, "  ");
				}
			}
			else
			{
				//format is City, State Zip
				retCityStateZipLine = City;
				retCityStateZipLine = AddToLine(retCityStateZipLine, State, ", ");
				retCityStateZipLine = AddToLine(retCityStateZipLine, Zip);
				if (UseCountry && Country!="")
				{
					retCityStateZipLine = AddToLine(retCityStateZipLine, Country);
				}
			}
			return retCityStateZipLine;
		}
		#endregion
		public static string TrimTopCarriageReturn(string ExistingString)
		{
			if(ExistingString.Length >= 2)
			{
				if ( ExistingString.Substring(0,2) == "\r\n" )
				{
					return ExistingString.Substring(2);
				}
				else
				{
					return ExistingString;
				}
			}
			else
			{
				return ExistingString;
			}
		}
		public static string MakeStringSafe(string val)
		{
			//this is used when we need to make a safe string for use in urls etc.
			string retVal = val.Replace("/","-").Replace(" ","_").Replace("'","").Replace(":","-").Replace("\\","").Replace("\r","_").Replace("\n","_");
			retVal = CalvaTia.Text.TextFuncs.Left(retVal, 240);
			return retVal;
		}
		public static string TrimLastCharactersIfExist(string ExistingString, string PatternToFind)
		{
			try
			{
				//takes pattern to find, and if it finds it then trims the pattern to find
				if ( ExistingString.Substring(ExistingString.Length - (PatternToFind.Length)) == PatternToFind)
				{
					return ExistingString.Substring(0,(ExistingString.Length - (PatternToFind.Length)));
				}
				else
				{
					//else return the existing string
					return ExistingString;
				}
			}
			catch(Exception e)
			{
				e.GetBaseException();
				return ExistingString;
			}
		}
		public static string AddLineToString(string ExistingString, string NewCompleteLine)
		{
			return AddLineToString(ExistingString, NewCompleteLine, false);
		}
		public static string AddLineToString(string ExistingString, string NewCompleteLine, bool AddExtraLine)
		{
			try
			{
				string ret = "";
				if (NewCompleteLine=="")
				{
					//do nothing, we have no new line to add
					return ExistingString;
				}
				else if (ExistingString=="")
				{
					//if the last line is a carriage return or new
					return NewCompleteLine;
				}
				else if (ExistingString=="\r\n")
				{
					//if the last line is a carriage return or new
					return NewCompleteLine;
				}
				else if (ExistingString.Substring(ExistingString.Length-2)=="\r\n")
				{
					//previous line has a carriage return
					ret = ExistingString + NewCompleteLine;	//so we dont want to put another carriage inbetween
					return ret;
				}
				else
				{
					//else carriage doesnt exist
					if(AddExtraLine)
					{
						ret = ExistingString + "\r\n\r\n" + NewCompleteLine;
					}
					else
					{
						ret = ExistingString + "\r\n" + NewCompleteLine;
					}
					return ret;
				}
			}
			catch(Exception e)
			{
				e.GetBaseException();
				if(AddExtraLine)
				{
					return ExistingString + "\r\n\r\n" + NewCompleteLine;
				}
				else
				{
					return ExistingString + "\r\n" + NewCompleteLine;
				}
			}
		}
		public static string AddToLine(string ExistingLine, string ItemToAdd)
		{
			return AddToLine(ExistingLine, ItemToAdd, "");
		}
		public static string AddToLine(string ExistingLine, string ItemToAdd, string SeparatorString)
		{
			string ret = ExistingLine;

			if (ret == "")
			{
				ret = ItemToAdd;
			}
			else
			{
				if (ItemToAdd != "")
				{
					if(ret.Substring(ret.Length-1) != " ")
					{
						//if last character is not a space, we need to add this item with a space
						if(SeparatorString!="")
						{
							ret = ret + SeparatorString + ItemToAdd;
						}
						else
						{
							ret = ret + " " + ItemToAdd;
						}
					}
					else
					{
						//else last char is a space, and we dont need to add one
						if(SeparatorString!="")
						{
							ret = ret + SeparatorString + ItemToAdd;
						}
						else
						{
							ret += ItemToAdd;
						}
					}
				}
			}
			return ret;

		}
		public static string FormatAsCurrency(double number, int Currency_LCID)
		{
			if(Currency_LCID==0)
			{
				Currency_LCID = 1033;	//1033 english, 0407 german etc.
			}
			CultureInfo ci = new CultureInfo(Currency_LCID);
			return number.ToString("c", ci);
		}
		public static string FormatAsNumber(double number, int Currency_LCID)
		{
			if(Currency_LCID==0)
			{
				Currency_LCID = 1033;	//1033 english, 0407 german etc.
			}
			CultureInfo ci = new CultureInfo(Currency_LCID);
			return number.ToString("n", ci);
		}
		public static string FormatAsNumber_WithMinLength(double number, int MinLength)
		{
			//takes a string and outputs a preceding 0 value for the min_string length
			string tmp = System.Math.Abs(number).ToString();
			string ret = number < 0 ? NumberFormatInfo.CurrentInfo.NegativeSign : "";

			int CountUntil = MinLength - tmp.Length - ret.Length;
			for(int x=0;x<CountUntil;x++)
			{
				//preceds to string with 0 values
				ret += "0";
			}
			ret += tmp;
			return ret;

		}
				public static string FixXMLDocument(string val)
				{
					//this is not used because not needed :-)
					return val;
				}
		public static string FixDecimals(double val, string DecimalSeparator)
		{
			//takes a double, and converts it to a string, but with a different decimal character
			//used in the fraction generation process
			string ret = "";
			ret = val.ToString();
			ret = ret.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DecimalSeparator);
			return ret;
		}

	}
}
