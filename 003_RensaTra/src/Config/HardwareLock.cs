/*
 * Builds a machine code from the HardwareInfo values, derives an activation code from that machine
 * code and a product key, and keeps the product key and activation code as two lines of a text
 * file in the system directory. IsCodeValid joins these steps: it reads the stored pair, checks
 * the product key with Product_Key_Generator.Validate_Key, recomputes the activation code from the
 * hardware code it is given and compares. The hardware code passed in must be the same one the
 * stored activation code was made from.
 */
using System;
using System.Management;
using System.IO;

namespace RensaTra.Config
{
	internal class HardwareLock
	{
		public HardwareLock()
		{
		}

		public string HardwareID()
		{
			string mac = HardwareInfo.GetMacAddress();
			string video = HardwareInfo.GetVideoProcessor();
			string hardDisk = HardwareInfo.GetHardDriveSerial();

			mac = mac.Replace("-","");
			mac = CalvaTia.Text.TextFuncs.Right(mac,6);

			string keyPiece = mac + hardDisk + video;

			keyPiece = (keyPiece.Replace("e", "1")
				.Replace("a", "6")
				.Replace("g", "9").Replace("g", "9")
				.Replace("m", "v"));

			string key = keyPiece;
			// The mixed string goes through EBisEncryption.DoActualWork with fixed extra text; the
			// reordering below needs its output to be at least 15 characters long.
			key = LanraRel.Security.EBisEncryption.DoActualWork(true,key + key.Substring(2) + key + "2kd02kldm1nxck","kjfm2d0d92kd092ldmAdkl!0398dfAS");
			key = key.ToLower();

			key = (key.Replace("/","L")
				.Replace("=","d").Replace("+","g").Replace("-","D")
				.Replace("0","P").Replace("1","Z")
				.Replace("5","7").Replace("i","G").Replace("o","k").Replace("q","m")
				);

			// Reorders the text into three groups of five, e.g. output starting abcdefghijklmno
			// becomes fgabc-dehij-klmno, then FGABC-DEHIJ-KLMNO after ToUpper.
			key = key.Substring(5,2) + key.Substring(0,3) + "-" +
				key.Substring(3,2) + 
				key.Substring(7,3) + "-" +
				key.Substring(10,5);

			key = key.ToUpper();
			return(key);
		}

		public string MakeActivationCode(string HardwareID, string ProductKey)
		{
			string product = HardwareID + ProductKey;
			try
			{
				// If either input is shorter than five characters, Substring throws and the plain
				// concatenation from above is kept.
				product = HardwareID.Substring(0,5) + ProductKey.Substring(0,5) + HardwareID + ProductKey;
			}
			catch(Exception)
			{
			}

			product = product.ToLower();

			// Order matters: a becomes 0 before m becomes a, and m becomes a before n becomes m,
			// so no letter is substituted twice.
			product = product.Replace("a","0");
			product = product.Replace("b","1");
			product = product.Replace("m","a");
			product = product.Replace("n","m");
			product = product.Replace("p","r");
			product = LanraRel.Security.EBisEncryption.DoActualWork(true,product + "223423239dk2asdf23ld02d20dk" + product + "!0dk2lsdfdsf3ls93dm3d" + product + "2kd02",
				"2mdsm2idklf0294593kdal2");

			product = product.ToLower();

			product = (product.Replace("/","g")
				.Replace("=","w").Replace("+","c").Replace("-","x")
				.Replace("0","U").Replace("1","7")
				.Replace("5","7").Replace("i","G").Replace("o","k").Replace("q","m")
				);

			// Same reordering as in HardwareID plus a fourth group from characters 15 to 19,
			// giving four groups of five; the output must be at least 20 characters long.
			product = product.Substring(5,2) + product.Substring(0,3) + "-" +
				product.Substring(3,2) + 
				product.Substring(7,3) + "-" +
				product.Substring(10,5) + "-" +
				product.Substring(15,5);
			product = product.ToUpper();
			return(product);
		}

		public string[] GetCodes()
		{
			string filePath = GetFilePath();
			string[] codes = new string[2];
			codes[0] = "";
			codes[1] = "";

			// A missing file, or a missing line, gives empty strings rather than null.
			if (File.Exists(filePath))
			{
				StreamReader reader = new StreamReader(filePath);
				codes[0] = reader.ReadLine() ?? "";
				codes[1] = reader.ReadLine() ?? "";
				reader.Close();
			}

			return(codes);
		}

		public void SetCodes(string ProductKey, string ActivationCode)
		{
			// get the file path
			StreamWriter sw = new StreamWriter(GetFilePath(),false);
			// Replaces any earlier file; GetCodes reads the product key from the first line and
			// the activation code from the second.
			sw.WriteLine(ProductKey);
			sw.WriteLine(ActivationCode);
			sw.Close();
		}

		private string GetFilePath()
		{
			string systemPath = System.Environment.SystemDirectory;
			systemPath += "\\ebis3config.txt";
			return(systemPath);
		}

		public bool IsCodeValid(string HardwareCode)
		{
			bool returnResult = false;

			string[] codes = GetCodes();
			// Both stored lines are required. The activation code is recomputed only when the
			// stored product key passes Validate_Key, and the comparison ignores case.
			if (codes[0] != "" && codes[1] != "")
			{
				Product_Key_Generator product = new Product_Key_Generator();
				if (product.Validate_Key(codes[0]))
				{
					string productKey = codes[0];
					string activationKey = codes[1];
					string hardwareKey = HardwareCode;

					string returnValue = this.MakeActivationCode(hardwareKey,productKey);
					if (returnValue != "" && activationKey.ToLower() == returnValue.ToLower())
					{
						returnResult = true;
					}
				}
			}

			return(returnResult);
		}
	}
}
