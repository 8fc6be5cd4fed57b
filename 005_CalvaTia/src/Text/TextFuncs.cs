/*
 * Collects string helpers for counting matches, capitalizing, splitting phone numbers, converting
 * numbers and dates leniently, taking Left and Right substrings, pulling out words, and trimming
 * paths. Many of these methods catch exceptions and return a fallback of 0, "", false or the
 * input. Because of this, callers cannot tell bad input apart from a real zero or empty value.
 */
using System;

namespace CalvaTia.Text
{
	public class TextFuncs
	{
		public TextFuncs(){}

		// Returns: Number of times a pattern is found in a text string 
		public static int PatternCount(string TextString, string StringToFind)
		{
			bool Continue = true;
			int position = 0;
			int StartIndex = 0;
			int counter = 0;

			while(Continue)
			{
				// The search resumes one character after each match start, so overlapping matches
				// count: "aaa" searched for "aa" gives 2.
				position = TextString.IndexOf(StringToFind,StartIndex);

				if(position != -1)
				{
					// Add to # of times the pattern is found
					counter = counter + 1;

					// This can only be reached when StringToFind is empty, because IndexOf then
					// returns the start index itself. It stops the loop at the end of the text, so
					// "ab" searched for "" counts 3.
					if(position >= TextString.Length)
					{
						Continue = false;
					}
					else
					{
						StartIndex = position + 1;
					}
				}
				else
				{
					Continue = false;
				}
			}

			return counter;
		}

		public static string CapitalizeFirstLetter(string Value)
		{
			string val = Value;
			// Strings of length 0 or 1 go to the ToUpper branch. A null Value throws here, outside
			// both try blocks.
			if (val.Length > 1)
			{
				try
				{
					val = val.Substring(0,1).ToUpper() + val.Substring(1);
				}
				catch(Exception){}
			}
			else
			{
				try
				{
					val = val.ToUpper();;
				}
				catch(Exception){}
			}

			return val;
		}

		// Capitalize the first letter of every word
		public static string CapitalizeFirstLetter_EveryWord(string Value)
		{
			bool Capitalize = false;
			string ReturnValue = Value.ToLower();

			for(int i=0; i<ReturnValue.Length; i++) 
			{
				// The text is lowercased first, then index 0 and each character after a space are
				// uppercased: "hELLO wORLD" gives "Hello World". Only spaces count as separators,
				// so "jean-luc" gives "Jean-luc".
				if(Capitalize || i == 0)
				{
					ReturnValue = ReturnValue.Substring(0,i) + ReturnValue.Substring(i,1).ToUpper() + ReturnValue.Substring(i+1);
					Capitalize = false;
				}

				if(ReturnValue.Substring(i,1) == " ")
				{
					Capitalize = true;
				}
			}

			return ReturnValue;
		}
		
		public static string Get_PhoneNumber_AreaCode(string Value)
		{
			// Spaces, dots and dashes are removed, so "555-123-4567" becomes "5551234567" and
			// gives "555". Parentheses stay, so "(555) 123" gives "(55".
			Value = Value.Replace(" ","").Replace(".","").Replace("-","");

			if(Value.Length > 3)
				return Value.Substring(0,3);
			else
				return Value;
		}

		public static string Get_PhoneNumber_MainNumber(string Value)
		{
			Value = Value.Replace(" ","").Replace(".","").Replace("-","");

			// For the same input this returns "1234567". Three or fewer digits give "".
			if(Value.Length > 3)
				return Value.Substring(3);
			else
				return "";
		}

		public static decimal ConvertToDecimal(string Value)
		{
			try
			{
				return Convert.ToDecimal(Value);
			}
			catch(Exception)
			{
				return Convert.ToDecimal(0);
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

		public static string Format_ShortDate_USAFormat(string date)
		{
			try
			{
				if(date == "")
				{
					return "";
				}
				else
				{
					// Parsing and formatting both use en-US whatever the current culture is, so
					// the output is always M/d/yyyy.
					DateTime dt = DateTime.Parse(date, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
					return dt.ToString("M/d/yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
				}
			}
			catch(Exception)
			{
				return "";
			}
		}

		public static int ConvertToInteger(string Value)
		{
			try
			{
				return Convert.ToInt32(Value);
			}
			catch(Exception)
			{
				return Convert.ToInt32(0);
			}
		}

		public static string Left(string TextString, int length)
		{
			try
			{
				// A string shorter than length is returned whole. A negative length makes
				// Substring throw, and the catch then returns the input.
				if(TextString.Length < length)
					return TextString;
				else
					return TextString.Substring(0,length);
			}
			catch(Exception)
			{
				return TextString;
			}
		}

		public static string Right(string TextString, int length)
		{
			try
			{
				if(TextString.Length < length)
					return TextString;
				else
					return TextString.Substring(TextString.Length - length);
			}
			catch(Exception)
			{
				return TextString;
			}
		}
		
		public static bool IsDate(string Date)
		{
			try
			{
				// Parsing uses the current culture, so the same text can pass on one machine and
				// fail on another.
				DateTime test = DateTime.Parse(Date);
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		public static bool IsNumeric(string Value)
		{
			try
			{
				double iNumeric = Convert.ToDouble(Value);
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		// Get the next word based off of a space
		// Get all the text following the specified position
		// or get the next few words based off of a special character
		public static string GetWord(string TextString, int StartPosition)
		{
			if(TextString.Length < StartPosition)
				return TextString;

			// When no space lies at or after StartPosition, the rest of the text is returned, with
			// every ")" removed if one lies after StartPosition.
			if(TextString.LastIndexOf(" ") < StartPosition)
			{
				if(TextString.LastIndexOf(")") > StartPosition)
					return TextString.Substring(StartPosition).Replace(")","");
				else
					return TextString.Substring(StartPosition);
			}

			int endpositionPar = TextString.IndexOf(")",StartPosition);
			int endpositionRN = TextString.IndexOf("\r\n",StartPosition);
			int endpositionSpace = TextString.IndexOf(" ", StartPosition);
			
			// Otherwise the word ends at the nearest ")", CRLF or space. Example: "call(abc) now"
			// from 5 has ")" at 8 before the space at 9, so it gives "abc".
			if(endpositionPar > StartPosition)
			{
				if(endpositionPar < endpositionRN || endpositionPar < endpositionSpace)
					return TextString.Substring(StartPosition,endpositionPar - StartPosition);
			}

			if(endpositionRN > StartPosition && endpositionRN < TextString.IndexOf(" ",StartPosition))
				return TextString.Substring(StartPosition,endpositionRN - StartPosition);

			return TextString.Substring(StartPosition,endpositionSpace - StartPosition);
		}

        public static string FileName_FromFullWebAddress(string FullURL)
		{
			try
			{
				// The query string is dropped before the last "/" is taken, so
				// "a/b/page.aspx?id=1" gives "page.aspx".
				string path = FullURL.Split('?')[0];
				return path.Substring(path.LastIndexOf("/")+1);
			}
			catch(Exception){ return ""; }
		}

        public static string FilePath_RemoveLastBackslash(string Path)
		{
			try
			{
				// Only one trailing backslash is removed, and forward slashes are left alone.
				if(Path.Length > 0 && TextFuncs.Right(Path,1) == "\\")
					Path = Path.Substring(0,Path.Length - 1);
				return Path;
			}
			catch(Exception){ return Path; }
		}
	}
}
