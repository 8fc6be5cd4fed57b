/*
 * Collects the alternative bodies of a message, each an AlternateBody built from text plus content
 * type, charset and transfer encoding. The enum overloads turn ContentTypes and
 * ContentTransferEncodings into MIME strings such as "text/html" or "quoted-printable", and
 * CharacterEncodings values go through ConvertCharsetEncoding. Every path ends in List.Add, which
 * returns the new body's index.
 */
using System;
using System.Collections;
namespace GARLAVIO.Mail
{
	public class AlternateBodies : CollectionBase
	{
		/// <summary>
		/// Uses the two-argument constructor, so charset and transfer encoding are left to
		/// AlternateBody.
		/// </summary>
		public int Add(string text, string customContentType)
		{
			AlternateBody value = new AlternateBody(text, customContentType);

			return(List.Add(value));
		}
		/// <summary>
		/// Converts the enum charset to its name first, e.g. ISO_8859_2 becomes "ISO-8859-2", then
		/// reuses the string-charset overload below.
		/// </summary>
		public int Add(string text, ContentTypes contentType, CharacterEncodings charset, ContentTransferEncodings contentTransferEncoding)
		{
			return(Add(text, contentType, ConvertCharsetEncoding(charset), contentTransferEncoding));
		}
		public int Add(string text, ContentTypes contentType, string charset, ContentTransferEncodings contentTransferEncoding)
		{
			string internalContentType = null;
			// Stays "8bit" if the switch below matches no case, so an unlisted enum value never
			// reaches the body as null.
			string internalContentTransferEncoding = "8bit";

			// Only HTML is checked; every other ContentTypes value becomes text/plain.
			if(contentType == ContentTypes.HTML)
			{
				internalContentType = "text/html";
			}
			else
			{
				internalContentType = "text/plain";
			}

			switch(contentTransferEncoding)
			{
				case ContentTransferEncodings.Encoding_7bit:
				{
					internalContentTransferEncoding = "7bit";
					break;
				}
				case ContentTransferEncodings.Encoding_8bit:
				{
					internalContentTransferEncoding = "8bit";
					break;
				}
				case ContentTransferEncodings.Encoding_base64:
				{
					internalContentTransferEncoding = "base64";
					break;
				}
				case ContentTransferEncodings.Encoding_binary:
				{
					internalContentTransferEncoding = "binary";
					break;
				}
				case ContentTransferEncodings.Encoding_quoted_printable:
				{
					internalContentTransferEncoding = "quoted-printable";
					break;
				}
			}

			// Charset is passed through as given, so a null from ConvertCharsetEncoding reaches
			// the body unchanged.
			AlternateBody value = new AlternateBody(text, internalContentType, charset, internalContentTransferEncoding);

			return(List.Add(value));
		}
		/// <summary>
		/// Only the charset is converted; content type and transfer encoding strings go through as
		/// written.
		/// </summary>
		public int Add(string text, string contentType, CharacterEncodings charset, string contentTransferEncoding)
		{
			return(Add(text, contentType, ConvertCharsetEncoding(charset), contentTransferEncoding));
		}
		public int Add(string text, string contentType, string charset, string contentTransferEncoding)
		{
			AlternateBody value = new AlternateBody(text, contentType, charset, contentTransferEncoding);

			return(List.Add(value));
		}
		/// <summary>
		/// Same HTML-or-plain mapping as above, with no charset or transfer encoding passed to the
		/// constructor.
		/// </summary>
		public int Add(string text, ContentTypes contentType)
		{
			string internalContentType = null;

			if(contentType == ContentTypes.HTML)
			{
				internalContentType = "text/html";
			}
			else
			{
				internalContentType = "text/plain";
			}

			AlternateBody value = new AlternateBody(text, internalContentType);

			return(List.Add(value));
		}
		public int Add(AlternateBody value)
		{
			return(List.Add(value));
		}
		/// <summary>
		/// A null array throws before anything is added; a null element throws partway, leaving
		/// earlier bodies in the list.
		/// </summary>
		public void AddRange(AlternateBody[] values)
		{
			foreach(AlternateBody value in values)
			{
				Add(value);
			}
		}
		public void Remove(AlternateBody value)
		{
			List.Remove(value);
		}
		public void Insert(int index, AlternateBody value)
		{
			List.Insert(index, value);
		}
		public bool Contains(AlternateBody value)
		{
			return(List.Contains(value));
		}
		public AlternateBody this[int index]
		{
			get
			{
				return(List[index] as AlternateBody);
			}
		}
		public int IndexOf(AlternateBody value)
		{
			return(List.IndexOf(value));
		}
		/// <summary>
		/// Hard-coded cases give each listed CharacterEncodings value its MIME charset name, e.g.
		/// ISO_8859_15 to "ISO-8859-15"; a value with no case returns null, which both enum-charset
		/// Add overloads pass on.
		/// </summary>
		private string ConvertCharsetEncoding(CharacterEncodings charset)
		{
			string convertedCharset = null;

			switch(charset)
			{
				case(CharacterEncodings.ISO_8859_1):
				{
					convertedCharset = "ISO-8859-1";
					break;
				}
				case(CharacterEncodings.ISO_8859_2):
				{
					convertedCharset = "ISO-8859-2";
					break;
				}
				case(CharacterEncodings.ISO_8859_3):
				{
					convertedCharset = "ISO-8859-3";
					break;
				}
				case(CharacterEncodings.ISO_8859_4):
				{
					convertedCharset = "ISO-8859-4";
					break;
				}
				case(CharacterEncodings.ISO_8859_5):
				{
					convertedCharset = "ISO-8859-5";
					break;
				}
				case(CharacterEncodings.ISO_8859_6):
				{
					convertedCharset = "ISO-8859-6";
					break;
				}
				case(CharacterEncodings.ISO_8859_7):
				{
					convertedCharset = "ISO-8859-7";
					break;
				}
				case(CharacterEncodings.ISO_8859_8):
				{
					convertedCharset = "ISO-8859-8";
					break;
				}
				case(CharacterEncodings.ISO_8859_9):
				{
					convertedCharset = "ISO-8859-9";
					break;
				}
				case(CharacterEncodings.ISO_8859_10):
				{
					convertedCharset = "ISO-8859-10";
					break;
				}
				case(CharacterEncodings.ISO_8859_11):
				{
					convertedCharset = "ISO-8859-11";
					break;
				}
				case(CharacterEncodings.ISO_8859_13):
				{
					convertedCharset = "ISO-8859-13";
					break;
				}
				case(CharacterEncodings.ISO_8859_14):
				{
					convertedCharset = "ISO-8859-14";
					break;
				}
				case(CharacterEncodings.ISO_8859_15):
				{
					convertedCharset = "ISO-8859-15";
					break;
				}
				case(CharacterEncodings.US_ASCII):
				{
					convertedCharset = "US-ASCII";
					break;
				}
			}

			return(convertedCharset);
		}
	}
}
