/*
 * Checks product keys that are 17 digits long once dashes are removed and a per-position character
 * shift is undone. The first five digits must equal a sound-based code taken from a fixed vendor
 * name. The three four-digit segments at offsets 4, 8 and 12 must not be one digit repeated. The
 * position-weighted digit sum must be divisible by 211. Generate_Key, CreateSegment, EncryptKey
 * and AddDashes build keys under the same rules and shared weights, drawing random digits from one
 * Random instance.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Config
{
	internal class Product_Key_Generator
	{
		/// <summary>
		/// Shared by Generate_Key and CreateSegment; Next(1,9) yields 1 to 8, so random digits are
		/// never 0 or 9.
		/// </summary>
		private System.Random randomnumber = new System.Random();
		private const string strPassword = "5";
		private const int SEGMENT_LENGTH = 4;
		private const int KEY_LENGTH = 17;
		/// <summary>
		/// The seventeen weights are the numbers 1 to 17, each used once. Several also serve as
		/// string offsets (intMultiplier2 is 12, intMultiplier3 is 10, intMultiplier10 is 13,
		/// intMultiplier15 is 14).
		/// </summary>
		private const int intMultiplier1 = 17;
		private const int intMultiplier2 = 12;
		private const int intMultiplier3 = 10;
		private const int intMultiplier4 = 8;
		private const int intMultiplier5 = 4;
		private const int intMultiplier6 = 15;
		private const int intMultiplier7 = 7;
		private const int intMultiplier8 = 5;
		private const int intMultiplier9 = 3;
		private const int intMultiplier10 = 13;
		private const int intMultiplier11 = 11;
		private const int intMultiplier12 = 6;
		private const int intMultiplier13 = 2;
		private const int intMultiplier14 = 16;
		private const int intMultiplier15 = 14;
		private const int intMultiplier16 = 9;
		private const int intMultiplier17 = 1;

		public Product_Key_Generator()
		{
		}

		public bool Validate_Key(string strProductKey)
		{
			string strVendorName = "EBis3Sharp13Release";
			int intModulus = 211;
			// With the fixed name of 19 characters and modulus 211, which is prime, neither of
			// these early checks rejects.
			if (strVendorName.Length < 6)
			{
				return false;
			}
			if (!CheckPrime(intModulus))
			{
				return false;
			}
			// Dashes must be removed first, because DecryptKey's shift depends on each character's
			// position in the dashless string.
			strProductKey = DecryptKey(RemoveDashes(strProductKey));
			if (strProductKey.Length != KEY_LENGTH)
			{
				return false;
			}
			// make sure that the numbers are really numbers
			for (int i = 0; i <= strProductKey.Length - 1; i++)
			{
				if (!Char.IsDigit(Convert.ToChar(strProductKey.Substring(i,1))))
				{
					return false;
				}
			}
			string strTestSegment;
			// The vendor name is encoded to six characters; its last five, left-padded to five,
			// must match the key's first five digits.
			string strSegment = Encode_First_Segment(strVendorName,6);
			string strReturnValue = strSegment.Substring(strSegment.Length-5,5);
			strTestSegment = Pad_With_Zeroes(strReturnValue,5);
			if (strTestSegment != strProductKey.Substring(0,5))
			{
				return false;
			}
			// check to see if the key is valid
			if (!KeyValid(strProductKey,intModulus))
			{
				return false;
			}
			// return
			return true;
		}

		private string Encode_First_Segment(string strKeyValue,int intSegmentLength)
		{
			// Clamps the length to the range 4 to 10.
			if (intSegmentLength > intMultiplier3)
			{
				intSegmentLength = intMultiplier3;
			}
			else if (intSegmentLength < 4)
			{
				intSegmentLength = 4;
			}
			strKeyValue = strKeyValue.ToUpper();
			// this will make sure the string only contains alphabet
			for (int i = 0; i<= strKeyValue.Length - 1; i++)
			{
				// Characters outside A to Z become '@'. The '@' survives the letter mapping and is
				// stripped later, after the duplicate collapse.
				if (char.Parse(strKeyValue.Substring(i,1)) < 'A' || char.Parse(strKeyValue.Substring(i,1)) > 'Z')
				{
					strKeyValue = CharReplace(i,strKeyValue,"@");
				}
			}
			strKeyValue = strKeyValue.Trim();
			string strEncoded = strKeyValue;
			// Every letter A to Z is mapped, and vowels plus H and W become 0. For example ROBERT
			// maps to 601063.
			strEncoded = strEncoded.Replace("A","0");
			strEncoded = strEncoded.Replace("E","0");
			strEncoded = strEncoded.Replace("I","0");
			strEncoded = strEncoded.Replace("O","0");
			strEncoded = strEncoded.Replace("U","0");
			strEncoded = strEncoded.Replace("Y","0");
			strEncoded = strEncoded.Replace("H","0");
			strEncoded = strEncoded.Replace("W","0");
			strEncoded = strEncoded.Replace("B","1");
			strEncoded = strEncoded.Replace("P","1");
			strEncoded = strEncoded.Replace("F","1");
			strEncoded = strEncoded.Replace("V","1");
			strEncoded = strEncoded.Replace("C","2");
			strEncoded = strEncoded.Replace("S","2");
			strEncoded = strEncoded.Replace("G","2");
			strEncoded = strEncoded.Replace("J","2");
			strEncoded = strEncoded.Replace("K","2");
			strEncoded = strEncoded.Replace("Q","2");
			strEncoded = strEncoded.Replace("X","2");
			strEncoded = strEncoded.Replace("Z","2");
			strEncoded = strEncoded.Replace("D","3");
			strEncoded = strEncoded.Replace("T","3");
			strEncoded = strEncoded.Replace("L","4");
			strEncoded = strEncoded.Replace("M","5");
			strEncoded = strEncoded.Replace("N","5");
			strEncoded = strEncoded.Replace("R","6");
			string strFirstChar = strEncoded.Substring(0,1);
			string strTestChar;
			// Collapses runs of equal digits. A replaced character leaves strFirstChar unchanged,
			// so a run of any length keeps only its first digit.
			for (int i = 1; i<= strEncoded.Length - 1; i++)
			{
				strTestChar = strEncoded.Substring(i,1);
				if (strTestChar == strFirstChar)
				{
					strEncoded = CharReplace(i,strEncoded,"@");
				}
				else
				{
					strFirstChar = strEncoded.Substring(i,1);
				}
			}
			strEncoded = strEncoded.Replace("@","");
			// Drops the code of the first letter, which is put back as the letter itself below,
			// then removes the zeros. ROBERT's 601063 becomes 163.
			strEncoded = strEncoded.Substring(1,strEncoded.Length-1);
			strEncoded = strEncoded.Replace("0","");
			intSegmentLength --; // subtick for the first "analyzed" char
			// The code is padded with zeros and cut to one less than the segment length; with
			// length 6, 163 becomes 16300, so ROBERT gives R16300.
			string strPadding = new string('0',intSegmentLength);
			strEncoded += strPadding;
			string strFirstCharSegment = strKeyValue.Substring(0,1);
			string strNewSegment = strEncoded.Substring(0,intSegmentLength);
			strEncoded = strFirstCharSegment + strNewSegment;
			return strEncoded;
		}

		private string Pad_With_Zeroes(string strSegment,int intSegmentLength)
		{
			// Left-pads and keeps the rightmost characters: ("163",5) gives 00163, and
			// ("1234567",5) gives 34567.
			string strPadding = new string('0',intSegmentLength);
			string strPaddedString = strPadding + strSegment;
			return strPaddedString.Substring(strPaddedString.Length-intSegmentLength,intSegmentLength);
		}

		private string Generate_Key(string strSegment1, int intModulus)
		{
			string strKeyValue;
			// With a five-character first segment and these four-digit parts, the finished key is
			// 17 digits long.
			string strSegment2 = CreateSegment();
			string strSegment3 = CreateSegment();
			string strSegment4;
			do
			{
				strSegment4 = randomnumber.Next(1,9).ToString();
				// The sum here covers only the first 14 digits, since the string is shorter than
				// KEY_LENGTH. The result, from 1 to 211, is the amount the last three digits must
				// add.
				int intCheckSum = intModulus - CreateCheckSum(strSegment1 + strSegment2 + strSegment3 + strSegment4) % intModulus;
				// The last three positions carry weights 14, 9 and 1, so the needed amount is
				// split into a digit for weight 14, then one for weight 9, then the remainder.
				int intSubtraction = intCheckSum/intMultiplier15;
				if (intSubtraction > 9)
				{
					intSubtraction = 9;
				}
				strSegment4 += intSubtraction.ToString();
				intCheckSum -= (intSubtraction*intMultiplier15);
				intSubtraction = intCheckSum/9;
				if (intSubtraction > 9)
				{
					intSubtraction = 9;
				}
				strSegment4 += intSubtraction.ToString();
				intSubtraction = intCheckSum/1;
				strSegment4 += intSubtraction.ToString();
				strKeyValue = strSegment1 + strSegment2 + strSegment3 + strSegment4;
			}
			while(!KeyValid(strKeyValue,intModulus));
			return strKeyValue;
		}
	
		private bool SegmentValid(string strSegment)
		{
			bool blnNoMatchOnZero = true;
			// Builds "0000" through "9999" and rejects a segment equal to any of them.
			for (int i = 0; i <= 9; i++)
			{
				char[] charArray = new char[1];
				i.ToString().CopyTo(0,charArray,0,1);
				string strTestString = new string(charArray[0],4);
				if (strTestString == strSegment)
				{
					blnNoMatchOnZero = false;
					break;
				}
			}
			return blnNoMatchOnZero;
		}

		private bool KeyValid(string strKeyToCheck,int intModulus)
		{
			// Checks the segments at characters 4 to 7, 8 to 11 and 12 to 15; the key must be at
			// least 16 characters long or Substring throws.
			string strSegment2 = strKeyToCheck.Substring(4,4);
			if (!SegmentValid(strSegment2))
			{
				return false;
			}
			string strSegment3 = strKeyToCheck.Substring(8,4);
			if (!SegmentValid(strSegment3))
			{
				return false;
			}
			string strSegment4 = strKeyToCheck.Substring(intMultiplier2,4);
			if (!SegmentValid(strSegment4))
			{
				return false;
			}
			int intModulusReturn = CreateCheckSum(strKeyToCheck);
			// As an example, seventeen 1s sum to 153, the total of all weights, which 211 does not
			// divide, so that key is rejected.
			if (intModulusReturn % intModulus == 0) //There is no remainder
			{
				return true;
			}
			return false;
		}

		private string CreateSegment()
		{
			string segment;

			do 
			{
				segment = string.Empty;
				for (int i = 1; i <= SEGMENT_LENGTH; ++i)
					segment += randomnumber.Next(1, 9);
			}
			while(!SegmentValid(segment));
		
			return segment;
		}

		private int CreateCheckSum(string strProductKey)
		{
			int returnValue = 0;
			// Reads one digit per position; a non-digit makes int.Parse throw. The last three
			// positions count only when the key is exactly 17 characters long.
			returnValue += (intMultiplier1 * int.Parse(strProductKey.Substring(0,1)));
			returnValue += (intMultiplier2 * int.Parse(strProductKey.Substring(1,1)));
			returnValue += (intMultiplier3 * int.Parse(strProductKey.Substring(2,1)));
			returnValue += (intMultiplier4 * int.Parse(strProductKey.Substring(3,1)));
			returnValue += (intMultiplier5 * int.Parse(strProductKey.Substring(4,1)));
			returnValue += (intMultiplier6 * int.Parse(strProductKey.Substring(5,1)));
			returnValue += (intMultiplier7 * int.Parse(strProductKey.Substring(6,1)));
			returnValue += (intMultiplier8 * int.Parse(strProductKey.Substring(7,1)));
			returnValue += (intMultiplier9 * int.Parse(strProductKey.Substring(8,1)));
			returnValue += (intMultiplier10 * int.Parse(strProductKey.Substring(9,1)));
			returnValue += (intMultiplier11 * int.Parse(strProductKey.Substring(intMultiplier3,1)));
			returnValue += (intMultiplier12 * int.Parse(strProductKey.Substring(intMultiplier11,1)));
			returnValue += (intMultiplier13 * int.Parse(strProductKey.Substring(intMultiplier2,1)));
			returnValue += (intMultiplier14 * int.Parse(strProductKey.Substring(intMultiplier10,1)));
			if (strProductKey.Length == KEY_LENGTH)
			{
				returnValue += (intMultiplier15 * int.Parse(strProductKey.Substring(intMultiplier15,1)));
				returnValue += (intMultiplier16 * int.Parse(strProductKey.Substring(intMultiplier6,1)));
				returnValue += (intMultiplier17 * int.Parse(strProductKey.Substring(intMultiplier14,1)));
			}
			return returnValue;
		}

		private bool CheckPrime(int intModulus)
		{
			// first do a quick Check to make sure that the number isn't even
			if ((intModulus % 2) == 0)
			{
				return false;
			}
			// Trial-divides by odd numbers while the quotient exceeds the divisor. For 211 the
			// divisors 3 to 15 all leave remainders, and the loop stops at 17, whose quotient is
			// 14.
			int num = 3;
			int intResult = intModulus;
			do
			{
				if ((intModulus % num) == 0)
				{
					return false;
				}
				intResult = intModulus / num;
				num += 2;	// counting 1 gets you every number, counting 2 gets you only odd numbers which is all we need here
			}
			while (intResult > num);
			return true;
		}

		private string AddDashes(string strProductKey)
		{
			// Splits 17 characters into groups of 5, 4, 4 and 4 joined by dashes.
			string firstSegment = strProductKey.Substring(0,5);
			string secondSegment = strProductKey.Substring(5,4);
			string thirdSegment = strProductKey.Substring(9,4);
			string forthSegment = strProductKey.Substring(intMultiplier10,4);

			return firstSegment + "-" + secondSegment + "-" + thirdSegment + "-" + forthSegment;
		}

		private string RemoveDashes(string strProductKey)
		{
			return strProductKey.Replace("-","");
		}
	
		private string EncryptKey(string strKey)
		{
			string strKeyReturn = string.Empty;
			string strLastChar = string.Empty;
			for (int i = 0; i<= strKey.Length - 1; i++)
			{
				// Even positions shift up by 20 and odd positions by 25, e.g. "12" becomes "EK".
				// DecryptKey applies the same shifts downward.
				if (i % 2 == 0)
				{
					strLastChar = strKey.Substring(i,1);
					char temp = (char)(strLastChar.ToCharArray(0,1)[0] + 20);
					strKeyReturn += temp.ToString();
				}
				else
				{
					strLastChar = strKey.Substring(i,1);
					char temp2 = (char)(strLastChar.ToCharArray(0,1)[0] + 25);
					strKeyReturn += temp2.ToString();
				}
			}
			return strKeyReturn;
		}
	
		private string DecryptKey(string strKey)
		{
			string strKeyReturn = string.Empty;
			string strLastChar = string.Empty;
			for (int i = 0; i<= strKey.Length - 1; i++)
			{
				if (i % 2 == 0)
				{
					strLastChar = strKey.Substring(i,1);
					char temp = (char)(strLastChar.ToCharArray(0,1)[0] - 20);
					strKeyReturn += temp.ToString();
				}
				else
				{
					strLastChar = strKey.Substring(i,1);
					char temp2 = (char)(strLastChar.ToCharArray(0,1)[0] - 25);
					strKeyReturn += temp2.ToString();
				}
			}
			return strKeyReturn;
		}

		private string CharReplace(int intLocation,string strStringToModify,string strCharacterToInsert)
		{
			// Returns a string of the same length with the single character at intLocation
			// replaced.
			return strStringToModify.Substring(0,intLocation) + strCharacterToInsert + 
				strStringToModify.Substring(intLocation+1,strStringToModify.Length - (intLocation+1));
		}
	
	}
}
