/*
 * Holds the data objects for an outgoing mail message: recipients, extra header lines, alternate
 * bodies and attachments. It also holds a license provider and its license type, which decide
 * whether the type Mail.ezSMTP may be used. At design time the provider grants a license without
 * any checks. At run time it reads two values from the current user's registry and decrypts one of
 * them, using a key built from fixed fragments and the other value as the IV seed. It then
 * compares the result with a fixed string assembled from further fragments, and throws
 * LicenseException on any mismatch or missing value.
 */
using System;
using System.Net.Sockets;
using System.IO;

namespace GARLAVIO.Mail
{
	#region Recipient Object
	/// <summary>
	/// A name and address pair. Name starts as null and Address as an empty string, so a recipient
	/// made with the parameterless constructor has no display name but a non-null address.
	/// </summary>
	public class Recipient
	{
		#region Private Members
		private string _name=null;
		private string _address=String.Empty;
		#endregion
		#region Contructor
		public Recipient(string name, string address)
		{
			_name = name;
			_address = address;
		}

		public Recipient()
		{
		}
		#endregion
		#region Public Members
		[System.ComponentModel.Category("Data")]
		public string Name
		{
			get {return _name;}
			set {_name=value;}
		}

		[System.ComponentModel.Category("Data")]
		public string Address
		{
			get {return _address;}
			set {_address=value;}
		}
		#endregion
	}
	#endregion
	#region ExtraHeader Object
	/// <summary>
	/// One extra header line, stored as a name ending in a colon plus its value.
	/// </summary>
	public class ExtraHeader
	{
		#region Private Members
		private string _name;
		private string _value;
		#endregion
		#region Contructor
		public ExtraHeader(string name, string value)
		{
			// Adds a colon only when one is missing, so "X-Tag" and "X-Tag:" both become "X-Tag:".
			// A null name throws NullReferenceException here. The Name setter below does not add a
			// colon.
			if(name.EndsWith(":"))
			{ _name = name; }
			else
			{ _name = name + ":"; }
			_value = value;
		}

		/// <summary>
		/// Leaves both Name and Value null.
		/// </summary>
		public ExtraHeader()
		{
		}
		#endregion
		#region Public Members
		[System.ComponentModel.Category("Data")]
		public string Name
		{
			get {return _name;}
			set {_name=value;}
		}

		[System.ComponentModel.Category("Data")]
		public string Value
		{
			get {return _value;}
			set {_value=value;}
		}
		#endregion
	}
	#endregion
	#region AlternateBody Object
	/// <summary>
	/// Another rendering of the message body, such as a text or HTML variant, with its own content
	/// type, charset and transfer encoding.
	/// </summary>
	public class AlternateBody
	{
		#region Private Members
		private string _text;
		private string _contentType;
		#endregion
		#region Orverloaded Constructors
		/// <summary>
		/// Keeps the field defaults, "8bit" and "iso-8859-1", for the transfer encoding and
		/// charset.
		/// </summary>
		public AlternateBody(string text, string contentType)
		{
			_text = text;
			_contentType = contentType;
		}

		/// <summary>
		/// Overwrites both defaults, even when null is passed.
		/// </summary>
		public AlternateBody(string text, string contentType, string charset, string contentTransferEncoding)
		{
			_text = text;
			_contentType = contentType;
			_charset = charset;
			_contentTransferEncoding = contentTransferEncoding;
		}

		public AlternateBody()
		{
		}
		#endregion
		#region Public Members
		[System.ComponentModel.Category("Data")]
		public string Text
		{
			get {return _text;}
			set {_text=value;}
		}

		[System.ComponentModel.Category("Data")]
		public string ContentType
		{
			get{return _contentType;}
			set {_contentType=value;}
		}


		// Default 8bit encoding
		private string _contentTransferEncoding="8bit";
		[System.ComponentModel.Category("Data")]
		public string ContentTransferEncoding
		{
			get {return _contentTransferEncoding;}
			set {_contentTransferEncoding = value;}
		}


		// Default charset = ISO-8859-1
		private string _charset="iso-8859-1";
		[System.ComponentModel.Category("Data")]
		public string Charset
		{
			get {return _charset;}
			set {_charset=value;}
		}
		#endregion
	}
	#endregion
	#region MailAttachment Object
	/// <summary>
	/// An attachment given either as a file name or as an in-memory byte array plus the name to
	/// show for it. Unset content fields stay null.
	/// </summary>
	public class MailAttachment
	{
		#region Private Members
		private string _file=null;
		private string _contentType=null;
		private string _contentId=null;
		private string _contentDescription=null;
		#endregion
		#region Lots of Overloaded Constructors
		public MailAttachment()
		{
			
		}

		public MailAttachment(byte[] buffer, string filenameOnly)
		{
			// The newly allocated array is replaced on the next line, so the attachment keeps the
			// caller's own array, and later changes to that array show through. A null buffer
			// throws NullReferenceException at buffer.Length.
			_buffer = new byte[buffer.Length];
			_buffer = buffer;
			_file = filenameOnly;
		}

		public MailAttachment(byte[] buffer, string filenameOnly, string contentType)
		{
			_buffer = new byte[buffer.Length];
			_buffer = buffer;
			_file = filenameOnly;
			_contentType = contentType;
		}

		public MailAttachment(byte[] buffer, string filenameOnly, string contentType, string contentId)
		{
			_buffer = new byte[buffer.Length];
			_buffer = buffer;
			_file = filenameOnly;
			_contentType = contentType;
			_contentId = contentId;
		}

		public MailAttachment(byte[] buffer, string filenameOnly, string contentType, string contentId, string contentDescription)
		{
			_buffer = new byte[buffer.Length];
			_buffer = buffer;
			_file = filenameOnly;
			_contentType = contentType;
			_contentId = contentId;
			_contentDescription = contentDescription;
		}

		/// <summary>
		/// Only the file name is set here; Buffer stays null.
		/// </summary>
		public MailAttachment(string file)
		{
			_file = file;
		}

		public MailAttachment(string file, string contentType)
		{
			_file = file;
			_contentType = contentType;
		}

		public MailAttachment(string file, string contentType, string contentId)
		{
			_file = file;
			_contentType = contentType;
			_contentId = contentId;
		}

		public MailAttachment(string file, string contentType, string contentId, string contentDescription)
		{
			_file = file;
			_contentType = contentType;
			_contentId = contentId;
			_contentDescription = contentDescription;
		}
		#endregion
		#region Public Members
		[System.ComponentModel.Category("Data")]
		public string Filename
		{
			get {return _file;}
			set {_file = value;}
		}

		private byte[] _buffer = null;
		[System.ComponentModel.Category("Data")]
		public byte[] Buffer
		{
			get {return _buffer;}
			set {_buffer = value;}
		}

		[System.ComponentModel.Category("Data")]
		public string ContentType
		{
			get 
			{
				// Only null falls back to "application/octet-stream"; an empty string set by the
				// caller is returned as it is.
				if(_contentType==null)
				{
					return "application/octet-stream";
				}
				else
				{
					return _contentType;
				}
			}

			set {_contentType=value;}
		}

		[System.ComponentModel.Category("Data")]
		public string ContentId
		{
			get{return _contentId;}
			set {_contentId=value;}
		}

		[System.ComponentModel.Category("Data")]
		public string ContentDescription
		{
			get{return _contentDescription;}
			set {_contentDescription=value;}
		}
		#endregion
		#region Private Members
		/// <summary>
		/// Maps the file extension to a MIME type. It returns String.Empty when no file name is set
		/// and "application/octet-stream" for any extension not listed.
		/// </summary>
		private string GetContentType()
		{
			if(_file==null)
			{
				return String.Empty;
			}

			// Lower-casing makes the match case-insensitive: "Plan.PDF" gives ".pdf" and so
			// "application/pdf". A name with no extension gives an empty string, which falls
			// through to the default.
			string fType=System.IO.Path.GetExtension(_file).ToLower();
			if(fType==".xls")
			{
				return @"application/vnd.ms-excel";
			}

			if(fType==".doc")
			{
				return @"application/msword";
			}

			if(fType==".ppt")
			{
				return @"application/vnd.ms-powerpoint";
			}

			if(fType==".mpp" || fType==".mpd")
			{
				return @"application/vnd.ms-project";
			}

			if(fType==".vsd" || fType==".vss" || fType==".vst" )
			{
				return @"application/vnd.visio";
			}

			if(fType==".prc"||fType==".pbd")
			{
				return @"application/vnd.palm";
			}

			if(fType==".rtf")
			{
				return @"application/rtf";
			}

			if(fType==".zip")
			{
				return @"application/x-zip-compressed";
			}

			if(fType==".pdf")
			{
				return @"application/pdf";
			}

			if(fType==".jpg" || fType==".jpeg")
			{
				return @"image/jpeg";
			}

			if(fType==".gif")
			{
				return @"image/gif";
			}

			if(fType==".tif" || fType==".tiff")
			{
				return @"image/tiff";
			}

			if(fType==".dwg")
			{
				return @"image/dwg";
			}

			if(fType==".svf")
			{
				return @"image/svf";
			}

			if(fType==".dxf")
			{
				return @"image/dxf";
			}

			if(fType==".png")
			{
				return @"image/png";
			}

			return "application/octet-stream";
		}
		#endregion
	}
	#endregion
	#region Licensing

	#region Provider
	/// <summary>
	/// Decides whether Mail.ezSMTP may be used. It returns null for every other type, which means
	/// no license is granted for them.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.DesignTimeVisible(false)]
	[System.ComponentModel.Browsable(false)]
	internal sealed class GARLAVIOLicenseProvider : System.ComponentModel.LicenseProvider
	{
		public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			try
			{
				GARLAVIOLicense license=null;

				// Any other type skips this block and reaches the null return at the end.
				if (type == typeof(Mail.ezSMTP))
				{
					// Design-time use is licensed without reading the registry.
					if (context.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
					{
						license = new GARLAVIOLicense("valid");
						return license;
					}
					else if (context.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
					{
						// Declare Vars
						string lics;
						string ser;
						Microsoft.Win32.RegistryKey rKey;

						// Get Licenses from the system registry
						rKey = Microsoft.Win32.Registry.CurrentUser;
						// Opens the key read-only. A missing key leaves rKey null, which leads to
						// the exception below.
						rKey = rKey.OpenSubKey(@"Software\GarlaVio\ezSMTP", false);

						if(rKey != null)
						{
							// Convert.ToString turns a missing registry value, which comes back as
							// null, into an empty string, so a missing value and an empty value
							// are rejected by the same checks below.
							lics = Convert.ToString(rKey.GetValue("Licenses"));
							ser = Convert.ToString(rKey.GetValue("SN"));
						}
						else
						{
							throw new System.ComponentModel.LicenseException(type, instance);
						}

						if (lics == string.Empty)
						{
							throw new System.ComponentModel.LicenseException(type, instance);
						}

						if (ser == string.Empty)
						{
							throw new System.ComponentModel.LicenseException(type, instance);
						}

						// Create array of Passphrase values
						string[] passph = {"PASSPHRASE_PART_0", "PASSPHRASE_PART_1", "PASSPHRASE_PART_2", "PASSPHRASE_PART_3", "PASSPHRASE_PART_4" };

						// Concatenate $passph[0] + $passph[4] + $passph[1] + $passph[2] + $passph[3]
						System.Text.StringBuilder aabb = new System.Text.StringBuilder();
						aabb.Append(passph[0]);
						aabb.Append(passph[4]);
						aabb.Append(passph[1]);
						aabb.Append(passph[2]);
						aabb.Append(passph[3]);

						// Decrypt licenses
						Crypto cryp = new Crypto();

						// The stored license text is decrypted with the assembled passphrase as
						// the key seed and the stored serial as the IV seed, so both registry
						// values must belong together. Bad Base64 or bad padding throws here, and
						// that exception reaches the caller through the catch below.
						string lstr = cryp.DecryptString(lics, aabb.ToString(), ser);

						// Get array of known licenses
						string[] KnownLics = {"LICENSE_KEY_PART_0", "LICENSE_KEY_PART_1", "LICENSE_KEY_PART_2", "LICENSE_KEY_PART_3", "LICENSE_KEY_PART_4" };
						string kweee;

						// Concatenate $KnownLics[0] + '-' + $KnownLics[3] + '-' + $KnownLics[1] + '-' + $KnownLics[2] + '-' + $KnownLics[4]
						System.Text.StringBuilder aaCC = new System.Text.StringBuilder();
						aaCC.Append(KnownLics[0]);
						aaCC.Append("-");
						aaCC.Append(KnownLics[3]);
						aaCC.Append("-");
						aaCC.Append(KnownLics[1]);
						aaCC.Append("-");
						aaCC.Append(KnownLics[2]);
						aaCC.Append("-");
						aaCC.Append(KnownLics[4]);
						kweee = aaCC.ToString();

						// Test to see if they match
						if (lstr.Trim().Equals(kweee))
						{
							// The comparison is case-sensitive, and only surrounding whitespace of
							// the decrypted text is ignored.
							license = new GARLAVIOLicense("valid");
						}
						else
						{
							throw new System.ComponentModel.LicenseException(type, instance);
						}
						// return license.
						return license;
					}
					else
						throw new System.ComponentModel.LicenseException(type, instance);
				}
			}
			catch (System.Exception ice)
			{
				// Every exception from the block above, including the LicenseException thrown on
				// purpose, is passed on to the caller.
				throw ice;
			}
			// Return null if no license found.
			return null;
		}

		#region Crypto class
		/// <summary>
		/// Symmetric Rijndael in CBC mode. Both the key and the IV are MD5 hashes of the given
		/// strings, so any string of any length yields the 16 bytes needed for a 128-bit key and
		/// the 128-bit default block.
		/// </summary>
		private class Crypto
		{
			internal string EncyrptString(string inputString, string passPhrase, string IVString)
			{
				//Declare our Rijndael crypto settings object, set its Mode to CBC
				System.Security.Cryptography.RijndaelManaged rijndaelCrypt = new System.Security.Cryptography.RijndaelManaged();

				// We will be doing an 128 bit AES encryption, hence an MD5 hash is approriate for the keys and IVs
				System.Security.Cryptography.MD5CryptoServiceProvider md5Crypt = new System.Security.Cryptography.MD5CryptoServiceProvider();

				// The plain text is encoded as UTF-8 here, but DecryptString reads its output as
				// ASCII. Only ASCII text comes back unchanged through both methods.
				byte[] bin = System.Text.Encoding.UTF8.GetBytes(inputString);

				//We can not use a string for the Key and IV directly, hence create a MD5 hash out of it and use that
				rijndaelCrypt.Key = md5Crypt.ComputeHash(System.Text.Encoding.ASCII.GetBytes(passPhrase));
				// The IV seed passed by the caller must be the same one used for decryption; a
				// different seed garbles the first decrypted block.
				rijndaelCrypt.IV = md5Crypt.ComputeHash(System.Text.Encoding.ASCII.GetBytes(IVString));
				rijndaelCrypt.Mode = System.Security.Cryptography.CipherMode.CBC;

				//setup a memory stream for our encrypted bytes
				System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

				//Setup a CryptoStream with our encryption details
				System.Security.Cryptography.CryptoStream cryptStream = new System.Security.Cryptography.CryptoStream(memoryStream, rijndaelCrypt.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
				cryptStream.Write(bin, 0, bin.Length);

				//flush the crypto stream stream
				cryptStream.FlushFinalBlock();

				//get our compelted encrypted bytes
				byte[] outputBytes = memoryStream.ToArray();
				// Base64 turns the ciphertext into text, which DecryptString expects as its input.
				return Convert.ToBase64String(outputBytes);
			}
		
			internal string DecryptString(string inputString, string passPhrase, string IVString)
			{
				//Declare our Rijndael crypto settings object

				System.Security.Cryptography.RijndaelManaged rijndaelCrypt = new System.Security.Cryptography.RijndaelManaged();

				// We will be doing an 128 bit AES encryption, hence an MD5 hash is approriate for the keys and IVs
				System.Security.Cryptography.MD5CryptoServiceProvider md5Crypt = new System.Security.Cryptography.MD5CryptoServiceProvider();

				//We can not use a string for the Key and IV directly, hence create a MD5 hash out of it and use that
				rijndaelCrypt.Key = md5Crypt.ComputeHash(System.Text.Encoding.ASCII.GetBytes(passPhrase));
				// The key and IV are derived exactly as in EncyrptString, which the round trip
				// needs.
				rijndaelCrypt.IV = md5Crypt.ComputeHash(System.Text.Encoding.ASCII.GetBytes(IVString));
				rijndaelCrypt.Mode = System.Security.Cryptography.CipherMode.CBC;


				//setup a byte array for our encrypted bytes
				byte[] valueToDecrypt = System.Convert.FromBase64String(inputString);

				//setup a memory stream for our decrypted bytes
				System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

				//Setup a CryptoStream with our decryption details
				System.Security.Cryptography.CryptoStream cryptStream = new System.Security.Cryptography.CryptoStream(memoryStream, rijndaelCrypt.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
				// FlushFinalBlock below writes the last block and removes the padding; without it
				// the final block would be missing from memoryStream.
				cryptStream.Write(valueToDecrypt, 0, valueToDecrypt.Length);

				//flush the crypto stream stream
				cryptStream.FlushFinalBlock();

				//get our compelted decrypted bytes
				byte[] outputBytes = memoryStream.ToArray();

				// Any byte above 127 becomes '?', which would then fail the exact comparison in
				// GetLicense.
				return System.Text.Encoding.ASCII.GetString(outputBytes);
			}
		}
		#endregion
	}
	#endregion
	#region License
	/// <summary>
	/// License object returned by the provider; it only carries the key text it was created with,
	/// "valid" in every case shown.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.DesignTimeVisible(false)]
	[System.ComponentModel.Browsable(false)]
	internal sealed class GARLAVIOLicense : System.ComponentModel.License
	{
		string str;
		internal GARLAVIOLicense(string t)
		{
			str = t;
		}
		/// <summary>
		/// Returns the string given to the constructor unchanged.
		/// </summary>
		public override string LicenseKey
		{
			get
			{
				return str;
			}
		}

		/// <summary>
		/// Has nothing to release, because the object holds only a string.
		/// </summary>
		public override void Dispose()
		{
		}
	}
	#endregion
	#endregion
}
