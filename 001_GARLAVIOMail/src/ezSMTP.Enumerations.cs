using System.Net.Sockets;

namespace GARLAVIO.Mail
{
	#region Enumerations
	public enum Priorities
	{
		Low=5,
		Normal=3,
		High=1
	}

	public enum ContentTypes
	{
		PlainText=1,
		HTML=2
	}

	public enum ContentTransferEncodings
	{
		Encoding_7bit=1,
		Encoding_8bit=2,
		Encoding_quoted_printable=3,
		Encoding_base64=4,
		Encoding_binary=5
	}

	public enum ConnectionTypes
	{
		HELO=1,
		EHLO=2
	}

	public enum CharacterEncodings
	{
		/// <summary>
		/// US ASCII (7-bit)
		/// </summary>
		US_ASCII = 1,

		/// <summary>
		/// ISO 8859-1 Latin Alphabet 1 (West European)
		/// </summary>
		ISO_8859_1 = 2,

		/// <summary>
		/// ISO 8859-2 Latin Alphabet 2 (East European)
		/// </summary>
		ISO_8859_2 = 3,

		/// <summary>
		/// ISO 8859-3 Latin Alphabet 3 (South European)
		/// </summary>
		ISO_8859_3 = 4,

		/// <summary>
		/// ISO 8859-4 Latin Alphabet 4 (North European)
		/// </summary>
		ISO_8859_4 = 5,

		/// <summary>
		/// ISO 8859-5 Latin/Cyrillic
		/// </summary>
		ISO_8859_5 = 6,

		/// <summary>
		/// ISO 8859-6 Latin/Arabic
		/// </summary>
		ISO_8859_6 = 7,
	
		/// <summary>
		/// ISO 8859-7 Latin/Greek
		/// </summary>
		ISO_8859_7 = 8,

		/// <summary>
		/// ISO 8859-8 Latin/Hebrew
		/// </summary>
		ISO_8859_8 = 9,

		/// <summary>
		/// ISO 8859-9 Latin5
		/// </summary>
		ISO_8859_9 = 10,

		/// <summary>
		/// ISO 8859-10 Latin6
		/// </summary>
		ISO_8859_10 = 11,

		/// <summary>
		/// ISO 8859-11 Latin/Thai
		/// </summary>
		ISO_8859_11 = 12,

		/// <summary>
		/// ISO 8859-13 Latin7
		/// </summary>
		ISO_8859_13 = 13,

		/// <summary>
		/// ISO 8859-14 Latin8
		/// </summary>
		ISO_8859_14 = 14,

		/// <summary>
		/// ISO 8859-15 Latin9
		/// </summary>
		ISO_8859_15 = 15
	}
	#endregion

}
