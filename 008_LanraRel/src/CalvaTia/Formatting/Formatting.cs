using System;
using System.Windows.Forms;

namespace CalvaTia.Formatting
{
    /// <summary>
    /// Summary description for Formatting.
    /// </summary>
    public class Formatting
    {
        /// <summary>
        /// Constructs an instance of the formatting class. Since it is a static
        /// class, you don't have to actually DO anything with this.
        /// </summary>
        public Formatting()
        {
        }

        #region Currency and Number Formats
        /// <summary>
        /// Gets a NUMBER format to preset controls, etc.
        /// </summary>
        public static string GetNumberFormat()
        {
            string dec_format;
            string thou_format;
            string a;
            dec_format = System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator.ToString();
            thou_format = System.Globalization.NumberFormatInfo.InvariantInfo.NumberGroupSeparator.ToString();
            // sets the format to 365,000.00
            a = "#" + thou_format + "##0" + dec_format + "00";
            return a;
        }
        #endregion

        #region String Formatter Functions

        /// <summary>
        /// Create a line with carriage returns depending on if there is or is not some info from the 
        /// address class. (Formats the Name, Address, and CityStateZip)
        /// </summary>
        /// <param name="Name">Name of the Person (blank if no name exists)</param>
        /// <param name="Address">Address Line 1 (blank if no name exists)</param>
        /// <param name="Address2">Address Line 2 (blank if no name exists)</param>
        /// <param name="City">City (blank if no name exists)</param>
        /// <param name="State">State (blank if no name exists)</param>
        /// <param name="Zip">Zip (blank if no name exists)</param>
        /// <param name="Country">Country (blank if no name exists)</param>
        /// <param name="UseCountry">IF this parameter is false, country is ignored</param>
        /// <returns>The complete full address of a parent class</returns>
        public static string MakeFullAddressInfo(string Name, string Address, string Address2, string City,
            string State, string Zip, string Country, bool UseCountry)
        {
            string TotalString;
            string LastLine;
            TotalString = "";
            LastLine = "";
            TotalString = AddLineToString(TotalString, Name);
            TotalString = AddLineToString(TotalString, Address);
            TotalString = AddLineToString(TotalString, Address2);
            LastLine = MakeCityStateZipLine(City, State, Zip, Country, UseCountry);
            TotalString = AddLineToString(TotalString, LastLine);
            return TotalString;
        }

        /// <summary>
        /// Creates the single line holding the City, State, Zip and (optionally) Country.
        /// </summary>
        /// <param name="City">City (blank if no name exists)</param>
        /// <param name="State">State (blank if no name exists)</param>
        /// <param name="Zip">Zip (blank if no name exists)</param>
        /// <param name="Country">Country (blank if no name exists)</param>
        /// <param name="UseCountry">IF this parameter is false, country is ignored</param>
        /// <returns>The city, state and zip line of the address</returns>
        public static string MakeCityStateZipLine(string City,
            string State, string Zip, string Country, bool UseCountry)
        {
            string TotalString;
            TotalString = "";
            TotalString = City;

            TotalString = AddToLine(TotalString, State, ", ");
            TotalString = AddToLine(TotalString, Zip);
            if (UseCountry)
            {
                if (Country != "")
                    TotalString = AddToLine(TotalString, Country);
            }
            return TotalString;
        }


        /// <summary>
        /// Create a line with carriage returns depending on if there is or is not some info from the address class
        /// </summary>
        /// <param name="ExistingString">This should be the completed string from before, but no complete line should be started yet!</param>
        /// <param name="NewCompleteLine">This should be the
        ///  new line you wish to add to the end of the string that incorporates carriage returns.</param>
        /// <returns>The new string with the new carriage return</returns>
        public static string AddLineToString(string ExistingString, string NewCompleteLine)
        {
            return AddLineToString(ExistingString, NewCompleteLine, false);
        }


        /// <summary>
        /// Trims the top most carriage an return from a string for a cleaner look on reports
        /// </summary>
        public static string TrimTopCarriageReturn(string ExistingString)
        {
            if (ExistingString.Length >= 2)
            {
                if (ExistingString.Substring(0, 2) == "\r\n")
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

        /// <summary>
        /// Trims the given pattern from the end of a string if the string ends with it
        /// </summary>
        /// <param name="ExistingString">The string to trim</param>
        /// <param name="PatternToFind">protects against exceptions by trimming too much</param>
        public static string TrimLastCharactersIfExist(string ExistingString, string PatternToFind)
        {
            try
            {
                if (ExistingString.Substring(ExistingString.Length - PatternToFind.Length) == PatternToFind)
                {
                    return ExistingString.Substring(0, ExistingString.Length - PatternToFind.Length);
                }
                else
                {
                    return ExistingString;
                }
            }
            catch (Exception)
            {
                return ExistingString;
            }
        }


        /// <summary>
        /// Create a line with carriage returns depending on if there is or is not some info from the address class
        /// </summary>
        /// <param name="ExistingString">This should be the completed string from before, but no complete line should be started yet!</param>
        /// <param name="NewCompleteLine">This should be the
        ///  new line you wish to add to the end of the string that incorporates carriage returns.</param>
        /// <param name="AddExtraLine">whether or not to add double carriage returns (two carriage returns, versus just one)</param>
        /// <returns>The new string with the new carriage return</returns>
        public static string AddLineToString(string ExistingString, string NewCompleteLine, bool AddExtraLine)
        {
            string TotalString = "";
            if (NewCompleteLine == "")
                return ExistingString;
            if (ExistingString == "")
                return NewCompleteLine;
            else if (ExistingString == "\r\n")
                return NewCompleteLine;
            else
            {
                if (ExistingString.EndsWith("\r\n"))
                {
                    TotalString = ExistingString + NewCompleteLine;
                    return TotalString;
                }
                else
                {
                    if (AddExtraLine)
                    {
                        TotalString = ExistingString + "\r\n\r\n" + NewCompleteLine;
                    }
                    else
                    {
                        TotalString = ExistingString + "\r\n" + NewCompleteLine;
                    }
                    return TotalString;
                }
            }
        }

        /// <summary>
        /// Separates items in a string with a space
        /// </summary>
        /// <param name="ExistingLine">The base line you are working with</param>
        /// <param name="ItemToAdd">The item you wish to add to your base line</param>
        /// <returns>the new base line + the item to add</returns>
        public static string AddToLine(string ExistingLine, string ItemToAdd)
        {
            return AddToLine(ExistingLine, ItemToAdd, "");
        }


        /// <summary>
        /// Allows you to separate items in a string with a custom pattern separating them
        /// </summary>
        /// <param name="ExistingLine">The base line you are working with</param>
        /// <param name="ItemToAdd">The item you wish to add to your base line</param>
        /// <param name="SeparatorString">The string you wish to put in between the main text and the new item</param>
        public static string AddToLine(string ExistingLine, string ItemToAdd, string SeparatorString)
        {
            string TotalString = ExistingLine;

            if (TotalString == "")
            {
                TotalString = ItemToAdd;
            }
            else if (ItemToAdd != "")
            {
                if (TotalString.Substring(TotalString.Length - 1) != " ")
                {
                    if (SeparatorString != "")
                        TotalString = TotalString + SeparatorString + ItemToAdd;
                    else
                        TotalString = TotalString + " " + ItemToAdd;
                }
                else
                {
                    if (SeparatorString != "")
                    {
                        TotalString = TotalString + SeparatorString + ItemToAdd;
                    }
                    else
                    {
                        TotalString += ItemToAdd;
                    }
                }
            }
            return TotalString;
        }

        /// <summary>
        /// Converts a number to a currency figure with decimal places and the currency symbol
        /// </summary>
        /// <param name="number">The Number you wish to be converted</param>
        /// <param name="Currency_LCID">The locale ID so that when it is converted, it ends up in the right currency (US = 1033)</param>
        /// <returns>A formatted currency string such as $100.00</returns>
        public static string FormatAsCurrency(double number, int Currency_LCID)
        {
            if (Currency_LCID == 0)
            {
                Currency_LCID = 1033;
            }

            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(Currency_LCID);
            string s = number.ToString("c", ci);
            return s;
        }

        /// <summary>
        /// Converts a number to a figure with group separators and decimal places, without a currency symbol.
        /// </summary>
        /// <param name="number">The Number you wish to be converted.</param>
        /// <param name="Currency_LCID">The locale ID so that you get the right kind of number back!</param>
        public static string FormatAsNumber(double number, int Currency_LCID)
        {
            if (Currency_LCID == 0)
            {
                Currency_LCID = 1033;
            }

            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(Currency_LCID);
            string s = number.ToString("n", ci);
            return s;
        }

        /// <summary>
        /// Returns a string with the needed decimal storage. This is here for international decimal point staqndardization
        /// </summary>
        /// <param name="val">Value to convert to a string for double decimals</param>
        public static string FixDecimals(double val, string DecimalSeparator)
        {
            // EBis uses .00 format
            string ExistField = "";
            ExistField = val.ToString();
            ExistField = ExistField.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DecimalSeparator);
            return ExistField;
        }

        #endregion

    }
}
