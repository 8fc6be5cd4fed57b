using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;

namespace GARLAVIO.Mail
{
    [System.ComponentModel.LicenseProviderAttribute(typeof(GARLAVIOLicenseProvider)), ToolboxItemAttribute(true), DesignTimeVisibleAttribute(true), ComVisibleAttribute(false), ToolboxBitmapAttribute(typeof(ezSMTP))]
	public sealed class ezSMTP : System.ComponentModel.Component
	{
		#region Class Member Declarations
    
		private License license = null;

		private const string Identity = "ezSMTPMail";
		private SMTPClient tcp = null;
		private string[] ResponseCode = {"220","334","235","250","251","354","221"};
 
		private string _SMTPServer = null;
		private int _SMTPServerPort = 25;
		private string _errmsg = null;
		private string _Subject = string.Empty;
		private string _username = null;
		private string _password = null;
		private CharacterEncodings _charEncoding = CharacterEncodings.US_ASCII;
		private ContentTransferEncodings _contentTransferEncoding = ContentTransferEncodings.Encoding_7bit;
		private string _fromAddress = null;
		private string _fromName = null;
		private Priorities _priority = Priorities.Normal;
		private bool _returnReceipt = false;
		private int _timeout = 30;
		private string _date = null;
		private int _wordWrap = 0;
		private ConnectionTypes _connectionType = ConnectionTypes.HELO;

		private string _body = string.Empty;
		private ContentTypes _contentType = ContentTypes.PlainText;
		private Recipients _to = new Recipients();
		private Recipients _cc = new Recipients();
		private Recipients _bcc = new Recipients();
		private ExtraHeaders _xHeader = new ExtraHeaders();
		private MailAttachments _attachments = new MailAttachments();
		private AlternateBodies _altBodyText = new AlternateBodies();
		private bool _enableLogging = false;
		private string _logFilename = null;
		private bool _trial = false;

		#endregion

		#region Event Declarations

		[DescriptionAttribute("Occurs when server returns a Server Response Code"), CategoryAttribute("Action")]
		public event SMTPServerResponseEventHandler ServerResponse;
		
		#endregion

		#region ezSMTP Class Constructors

		public ezSMTP()
		{
			license = LicenseManager.Validate(typeof(ezSMTP), this);
			if(license.LicenseKey.ToLower() == "invalid")
			{
				return;
			}
			if(license.LicenseKey.ToLower() == "trial")
			{
				_trial = true;
			}
		}

		#endregion

		#region ezSMTP Public Properties

		[BrowsableAttribute(true), DescriptionAttribute("Connection Type to use when connecting to SMTP Server"), DefaultValueAttribute(ConnectionTypes.HELO), CategoryAttribute("Mail Header")]
		public ConnectionTypes ConnectionType
		{
			get
			{
				return _connectionType;
			}
			set
			{
				_connectionType = value;
			}
		}

		[DefaultValueAttribute((string)null), BrowsableAttribute(true), DescriptionAttribute("Email address of the person this email is from"), CategoryAttribute("Mail Header")]
		public string FromAddress
		{
			get
			{
				return _fromAddress;
			}
			set
			{
				_fromAddress = value;
			}
		}

		[DefaultValueAttribute((string)null), BrowsableAttribute(true), DescriptionAttribute("Name of the person this email is from"), CategoryAttribute("Mail Header")]
		public string FromName
		{
			get
			{
				return _fromName;
			}
			set
			{
				_fromName = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Priority to assign this message, default is 'Normal'"), DefaultValueAttribute(Priorities.Normal), CategoryAttribute("Mail Header")]
		public Priorities Priority
		{
			get
			{
				return _priority;
			}
			set
			{
				_priority = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Not all email clients will return a receipt"), DefaultValueAttribute(false), CategoryAttribute("Mail Header")]
		public bool ReturnReceipt
		{
			get
			{
				return _returnReceipt;
			}
			set
			{
				_returnReceipt = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Time to wait (in seconds) for a reply from the SMTP Server"), DefaultValueAttribute(30), CategoryAttribute("Data")]
		public int Timeout
		{
			get
			{
				return _timeout;
			}
			set
			{
				_timeout = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Style of the body text, HTML or PlainText"), DefaultValueAttribute(ContentTypes.PlainText), CategoryAttribute("Mail Header")]
		public ContentTypes ContentType
		{
			get
			{
				return _contentType;
			}
			set
			{
				_contentType = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Character Encoding used in email - US-ASCII (default)"), DefaultValueAttribute(CharacterEncodings.US_ASCII), CategoryAttribute("Mail Header")]
		public CharacterEncodings CharacterEncoding
		{
			get
			{
				return _charEncoding;
			}
			set
			{
				_charEncoding = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Content encoding type used - default is 7bit"), DefaultValueAttribute(ContentTransferEncodings.Encoding_7bit), CategoryAttribute("Mail Header")]
		public ContentTransferEncodings ContentTransferEncoding
		{
			get
			{
				return _contentTransferEncoding;
			}
			set
			{
				_contentTransferEncoding = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("A collection of To receipients"), EditorAttribute(typeof(ReceipientEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), CategoryAttribute("Mail Header")]
		public Recipients To
		{
			get
			{
				return _to;
			}
			set
			{
				_to = value;
			}
		}

        [BrowsableAttribute(true), DescriptionAttribute("A collection of Cc receipients"), EditorAttribute(typeof(ReceipientEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), CategoryAttribute("Mail Header")]
		public Recipients Cc
		{
			get
			{
				return _cc;
			}
			set
			{
				_cc = value;
			}
		}
		
		[BrowsableAttribute(true), DescriptionAttribute("A collection of Bcc receipients"), EditorAttribute(typeof(ReceipientEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), CategoryAttribute("Mail Header")]
		public Recipients Bcc
		{
			get
			{
				return _bcc;
			}
			set
			{
				_bcc = value;
			}
		}
		
		[BrowsableAttribute(true), DescriptionAttribute("A collection of extra headers"), EditorAttribute(typeof(XHeaderEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), CategoryAttribute("Mail Header")]
		public ExtraHeaders XHeader
		{
			get
			{
				return _xHeader;
			}
			set
			{
				_xHeader = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Returns a collection of Attachments"), EditorAttribute(typeof(AttachmentEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), CategoryAttribute("Data")]
		public MailAttachments Attachment
		{
			get
			{
				return _attachments;
			}
			set
			{
				_attachments = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Sets or Returns a collection of alternate body text"), EditorAttribute(typeof(AlternateBodyEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), CategoryAttribute("Data")]
		public AlternateBodies AlternateBodyText
		{
			get
			{
				return _altBodyText;
			}
			set
			{
				_altBodyText = value;
			}
		}

        [BrowsableAttribute(false), DefaultValueAttribute((string)null)]
		public string Date
		{
			set
			{
				_date = value;
			}
		}

		[DescriptionAttribute("Will word wrap the email body text at the value specified"), BrowsableAttribute(true), DefaultValueAttribute(0), CategoryAttribute("Data")]
		public int WordWrap
		{
			get
			{
				return _wordWrap;
			}
			set
			{
				_wordWrap = value;
			}
		}

        [BrowsableAttribute(false), DefaultValueAttribute((string)null)]
		public string Subject
		{
			set
			{
				_Subject = value;
			}
		}

        [BrowsableAttribute(false), DefaultValueAttribute((string)null)]
		public string Body
		{
			set
			{
				_body = value;
			}
		}

		[DescriptionAttribute("SMTP server to attach to, can be IP or Server Name"), BrowsableAttribute(true), DefaultValueAttribute((string)null), CategoryAttribute("Data")]
		public string SMTPServer
		{
			get
			{
				return _SMTPServer;
			}
			set
			{
				_SMTPServer = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("SMTP Server Port to connect to"), DefaultValueAttribute(25), CategoryAttribute("Data")]
		public int SMTPServerPort
		{
			get
			{
				return _SMTPServerPort;
			}
			set
			{
				_SMTPServerPort = value;
			}
		}

        [BrowsableAttribute(false)]
		public string LastErrorMessage
		{
			get
			{
				return _errmsg;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Username for SMTP Authentication"), DefaultValueAttribute((string)null), CategoryAttribute("Data")]
		public string Username
		{
			get
			{
				return _username;
			}
			set
			{
				_username = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Password for SMTP Authentication"), DefaultValueAttribute((string)null), CategoryAttribute("Data")]
		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				_password = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Turn logging on or off."), DefaultValueAttribute(0), CategoryAttribute("Data")]
		public bool EnableLogging
		{
			get
			{
				return _enableLogging;
			}
			set
			{
				_enableLogging = value;
			}
		}

		[BrowsableAttribute(true), DescriptionAttribute("Log filename to use for debugging."), DefaultValueAttribute(0), CategoryAttribute("Data")]
		public string LogFilename
		{
			get
			{
				return _logFilename;
			}
			set
			{
				_logFilename = value;
			}
		}

		#endregion

		#region ezSMTP Public Methods

		public void Close()
		{
			base.Dispose();
		}
		
		[BrowsableAttribute(false)]
		public bool SendMail()
		{
			StringCollection HeaderBuffer = new StringCollection();
			StringCollection BodyBuffer = new StringCollection();

			string mimeBoundary = null;
			string mimeBoundaryAlt = null;

			string lastData = null;
			SMTPEventServerResponse eServerResponse;
			string altCharSet = null;
			string altBody = null;

			FileInfo fileInfo = null;
			FileStream fileStream = null;
			byte[] buffBinaryData = null;
			string b64 = null;
			StringBuilder value = null;
			int charPosition;
			string itemToWrite = null;
			string fileName = null;

			try
			{
				// Create new instance of SMTP Client
				tcp = new SMTPClient();
				if(EnableLogging && LogFilename != null)
				{
					tcp.EnableLogging = EnableLogging;
					tcp.LogFilename = LogFilename;
				}

                // Create the Guid's We will need  
				Guid objGuid = Guid.NewGuid();
				mimeBoundary = objGuid.ToString();
				objGuid = Guid.NewGuid();
				mimeBoundaryAlt = objGuid.ToString();

				if(_timeout != 0)
				{
					tcp.SendTimeout = _timeout;
					tcp.ReceiveTimeout = _timeout;
				}

				// Connect to the SMTP server
				tcp.Connect(_SMTPServer, _SMTPServerPort);

				// Check return value
				if(!tcp.isConnected())
				{
					_errmsg = "Connetion Failed...";
					return false;
				}

				// Get initial connection response from server
				// before we try to send anything...
				lastData = tcp.GetServerResponse();
				if(tcp.IsSMTPCode(lastData, "220"))
				{
					// Fire Server Event
					eServerResponse = new SMTPEventServerResponse(lastData);
					if(ServerResponse != null)
					{
						ServerResponse(this, eServerResponse);
					}
				}
				else
				{
					_errmsg = "Connection to server failed.  Please verify the SMTP Server name or IP Address is correct. " + lastData;
					return false;
				}

				// Check alternate body charset
				altCharSet = null;
				if(_altBodyText.Count > 0)
				{
					if(_altBodyText[0].Charset.ToUpper() != "ISO-8859-1" && _altBodyText[0].Charset.ToUpper() != "US-ASCII")
					{
						altCharSet = _altBodyText[0].Charset;
					}
				}
				else
				{
					if(_charEncoding != CharacterEncodings.ISO_8859_1 && _charEncoding != CharacterEncodings.US_ASCII)
					{
						altCharSet = ConvertCharsetEncoding(_charEncoding);
					}
				}

				// Build the body and headers of the email message
				itemToWrite = "";
				if(_connectionType == ConnectionTypes.HELO)
				{
					itemToWrite = "HELO " + Identity;
				}
				else
				{
					itemToWrite = "EHLO " + Identity;
				}
				itemToWrite += Environment.NewLine;
				SendData(itemToWrite);

				// Write the Username and Password
				if(_username != null && _password != null)
				{
					itemToWrite = "AUTH LOGIN" + Environment.NewLine;
                    HeaderBuffer.Add(itemToWrite);

					itemToWrite = "";
					string lclUser = Convert.ToBase64String(Encoding.Default.GetBytes(_username));
					itemToWrite = lclUser + Environment.NewLine;
					HeaderBuffer.Add(itemToWrite);

					itemToWrite = "";
					string lclPassword = Convert.ToBase64String(Encoding.Default.GetBytes(_password));
					itemToWrite = lclPassword + Environment.NewLine;
					HeaderBuffer.Add(itemToWrite);
				}

				itemToWrite = "MAIL FROM: " + StripLineBreaks(_fromAddress);
				itemToWrite += Environment.NewLine;
				HeaderBuffer.Add(itemToWrite);
				if(!TransferBufferContents(HeaderBuffer, true))
				{
					return false;
				}

				// Make and send RCPT TO connections
				foreach(Recipient aRec in _to)
				{
					itemToWrite = "RCPT TO: " + StripLineBreaks(aRec.Address) + Environment.NewLine;
					HeaderBuffer.Add(itemToWrite);
				}
				foreach(Recipient aRec in _cc)
				{
					itemToWrite = "RCPT TO: " + StripLineBreaks(aRec.Address) + Environment.NewLine;
					HeaderBuffer.Add(itemToWrite);
				}
				foreach(Recipient aRec in _bcc)
				{
					itemToWrite = "RCPT TO: " + StripLineBreaks(aRec.Address) + Environment.NewLine;
					HeaderBuffer.Add(itemToWrite);
				}

                if(!TransferBufferContents(HeaderBuffer, true))
				{
					return false;
				}

				// Build subject header
				itemToWrite = "";
				itemToWrite = "Subject: " + EncodeAppendCharSet(StripLineBreaks(_Subject), altCharSet) + Environment.NewLine;

				// Build From header
				if(_fromName != null && _fromName != String.Empty)
				{
					itemToWrite = itemToWrite + "From: " + "\"" + EncodeAppendCharSet(StripLineBreaks(_fromName), altCharSet) + "\" <" + StripLineBreaks(_fromAddress) + ">" + Environment.NewLine;
				}
				else
				{
					itemToWrite = itemToWrite + "From: " + StripLineBreaks(_fromAddress) + Environment.NewLine;
				}

				// Build To headers
				foreach(Recipient aRec in _to)
				{
					if(aRec.Name != null && aRec.Name != String.Empty)
					{
						itemToWrite = itemToWrite + "To: " + "\"" + EncodeAppendCharSet(StripLineBreaks(aRec.Name), altCharSet) + "\" " + "<" + StripLineBreaks(aRec.Address) + ">" + Environment.NewLine;
					}
					else
					{
						itemToWrite = itemToWrite + "To: " + StripLineBreaks(aRec.Address) + Environment.NewLine;
					}
				}

				// Build Cc Headers
				foreach(Recipient aRec in _cc)
				{
					if(aRec.Name != null && aRec.Name != String.Empty)
					{
						itemToWrite = itemToWrite + "Cc: " + "\"" + EncodeAppendCharSet(StripLineBreaks(aRec.Name), altCharSet) + "\" " + "<" + StripLineBreaks(aRec.Address) + ">" + Environment.NewLine;
					}
					else
					{
						itemToWrite = itemToWrite + "Cc: " + StripLineBreaks(aRec.Address) + Environment.NewLine;
					}
				}

				// Build Date
				itemToWrite += "Date: ";
				if(_date == null) // Date has Not been set by us
				{
					// Append Current Date
					itemToWrite = itemToWrite + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zzz") + Environment.NewLine;
				}
				else
				{
					// Append Date we already set
					itemToWrite = itemToWrite + StripLineBreaks(_date) + Environment.NewLine;
				}

				// Build Priority headers
				itemToWrite += "X-Priority: ";
				itemToWrite = itemToWrite + GetEnumInteger(typeof(Priorities), _priority.ToString()) + Environment.NewLine;
				itemToWrite = itemToWrite + "X-MSMail-Priority: " + _priority.ToString() + Environment.NewLine;
				
				if(_returnReceipt)
				{
					itemToWrite = itemToWrite + "Return-Receipt-To: " + StripLineBreaks(_fromAddress) + Environment.NewLine;
					itemToWrite = itemToWrite + "X-RCPT-TO: " + StripLineBreaks(_fromAddress) + Environment.NewLine;
				}

				// Add our xheaders
				foreach(ExtraHeader xHeader in _xHeader)
				{
					itemToWrite = itemToWrite + StripLineBreaks(xHeader.Name) + " " + StripLineBreaks(xHeader.Value) + Environment.NewLine;
				}

				itemToWrite += "X-Mailer: " + "Northwind Labs ezSMTP version ";
				itemToWrite = itemToWrite + this.GetType().Assembly.GetName().Version.ToString() + Environment.NewLine;

				if(Attachment.Count > 0)
				{
					itemToWrite += "MIME-Version: 1.0 " + Environment.NewLine;
					itemToWrite += "Content-Type: multipart/mixed; ";
					itemToWrite += "boundary=\"" + mimeBoundary + "\"";
					itemToWrite = itemToWrite + Environment.NewLine + Environment.NewLine;
				}

				// Check for Alternate Body Text
				if((object)_altBodyText != null)
				{
					if(_altBodyText.Count > 0)
					{
						if(Attachment.Count > 0)
						{
							itemToWrite += "This is a multi-part message in MIME format." + Environment.NewLine + Environment.NewLine;
							itemToWrite += "--" + mimeBoundary + Environment.NewLine;
						}
						else
						{
							itemToWrite += "MIME-Version: 1.0 " + Environment.NewLine;
						}

						// Add alternate body boundry
						itemToWrite += "Content-Type: multipart/alternative; ";
						itemToWrite += "boundary=\"" + mimeBoundaryAlt + "\"";

						// Add additional MIME stuff if we have no attachments
						if(Attachment.Count <= 0)
						{
							itemToWrite += Environment.NewLine + Environment.NewLine + "This is a multi-part message in MIME format.";
						}

						// Add Alternate Body Text
						foreach(AlternateBody aBody in _altBodyText)
						{
							itemToWrite += Environment.NewLine + Environment.NewLine;
							itemToWrite += "--" + mimeBoundaryAlt + Environment.NewLine;
							itemToWrite += "Content-Type: " + aBody.ContentType + "; charset=\"" + aBody.Charset + "\"" + Environment.NewLine;
							itemToWrite += "Content-Transfer-Encoding: " + aBody.ContentTransferEncoding;

							altBody = null;
							if(aBody.Charset.ToUpper() != "ISO-8859-1" && aBody.Charset.ToUpper() != "US-ASCII")
							{
								altBody = PerformCharacterEncoding(aBody.Text, aBody.Charset);
							}
							else
							{
								altBody = aBody.Text;
							}

							itemToWrite += Environment.NewLine + Environment.NewLine + ProcessWordWrap(altBody);

							if(_trial)
							{
								itemToWrite += "\r\n\r\n";
								itemToWrite += Encoding.ASCII.GetString(Convert.FromBase64String("VGhpcyBFbWFpbCB3YXMgc2VudCB3aXRoPGJyPmNkaS5jb20gZXpTTVRQIFRydWlhbCBCdWlsZCBWZXJzaW9u"));
								itemToWrite += Environment.NewLine;
							}
						}
						itemToWrite = itemToWrite + Environment.NewLine + Environment.NewLine + "--" + mimeBoundaryAlt + "--";
					}
					else if(_contentType == ContentTypes.HTML)
					{
						if(_attachments.Count > 0)
						{
							itemToWrite += "--" + mimeBoundary + Environment.NewLine;
						}

						itemToWrite += "Content-Type: text/html; charset=\"" + ConvertCharsetEncoding(_charEncoding) + "\"" + Environment.NewLine;
						itemToWrite += "Content-Transfer-Encoding: " + PerformConvertTransferEncoding(_contentTransferEncoding);
						if(_charEncoding != CharacterEncodings.ISO_8859_1 && _charEncoding != CharacterEncodings.US_ASCII)
						{
							String converted = null;
							converted = PerformCharacterEncoding(_body, ConvertCharsetEncoding(_charEncoding));
							itemToWrite += Environment.NewLine + Environment.NewLine + ProcessWordWrap(converted);
						}
						else
						{
							itemToWrite += Environment.NewLine + Environment.NewLine + ProcessWordWrap(_body);
						}

						if(_trial)
						{
							itemToWrite += "\r\n\r\n";
							itemToWrite += Encoding.ASCII.GetString(Convert.FromBase64String("VGhpcyBFbWFpbCB3YXMgc2VudCB3aXRoPGJyPmNkaS5jb20gZXpTTVRQIFRydWlhbCBCdWlsZCBWZXJzaW9u"));
							itemToWrite += Environment.NewLine;
						}
					}
					else if(_contentType == ContentTypes.PlainText)
					{
						if(_attachments.Count > 0)
						{
							itemToWrite += "--" + mimeBoundary + Environment.NewLine;
							itemToWrite += "Content-Type: text/plain; charset=\"" + ConvertCharsetEncoding(_charEncoding) + "\"" + Environment.NewLine;
							itemToWrite += "Content-Transfer-Encoding: " + PerformConvertTransferEncoding(_contentTransferEncoding);
						}

						if(_charEncoding != CharacterEncodings.ISO_8859_1 && _charEncoding != CharacterEncodings.US_ASCII)
						{
							if(_attachments.Count == 0)
							{
								itemToWrite += "Content-Type: text/plain; charset=\"" + ConvertCharsetEncoding(_charEncoding) + "\"" + Environment.NewLine;
								itemToWrite += "Content-Transfer-Encoding: " + PerformConvertTransferEncoding(_contentTransferEncoding);
							}
							String converted = null;
							converted = PerformCharacterEncoding(_body, ConvertCharsetEncoding(_charEncoding));
							itemToWrite += Environment.NewLine + Environment.NewLine + ProcessWordWrap(converted);
						}
						else
						{
							itemToWrite += Environment.NewLine + Environment.NewLine + ProcessWordWrap(_body);
						}

						if(_trial)
						{
							itemToWrite += "\r\n\r\n";
							itemToWrite += Encoding.ASCII.GetString(Convert.FromBase64String("VGhpcyBFbWFpbCB3YXMgc2VudCB3aXRoPGJyPmNkaS5jb20gZXpTTVRQIFRydWlhbCBCdWlsZCBWZXJzaW9u"));
							itemToWrite += Environment.NewLine;
						}
					}
				} // End check for alternate body text

				itemToWrite += "\r\n\r\n";
				BodyBuffer.Add(itemToWrite);

				// Check for attachments
				fileInfo = null;
				fileStream = null;
				b64 = null;

				foreach(MailAttachment mAttach in _attachments)
				{
					value = new StringBuilder();

					if(mAttach.Buffer == null)
					{
						fileName = StripLineBreaks(Path.GetFileName(mAttach.Filename));
					}
					else
					{
						fileName = StripLineBreaks(mAttach.Filename);
					}
					// Write email message out
					itemToWrite = "--" + mimeBoundary + Environment.NewLine;
					BodyBuffer.Add(itemToWrite);

					// Write Content Type and FileName
					itemToWrite = "Content-Type: " + StripLineBreaks(mAttach.ContentType) + "; name=\"" + fileName + "\"" + Environment.NewLine;
					BodyBuffer.Add(itemToWrite);
				
					// Write Content Transfer Encoding which is always in base64
					itemToWrite = "Content-Transfer-Encoding: base64" + Environment.NewLine;
					BodyBuffer.Add(itemToWrite);

					// Write Content-Id if there is one
					if(mAttach.ContentId != null)
					{
						itemToWrite = "Content-Id: <" + StripLineBreaks(mAttach.ContentId) + ">" + Environment.NewLine;
						BodyBuffer.Add(itemToWrite);
					}

					// Write Content-Decription
					if(mAttach.ContentDescription != null)
					{
						itemToWrite = "Content-Description: " + StripLineBreaks(mAttach.ContentDescription) + Environment.NewLine;
						BodyBuffer.Add(itemToWrite);
					}

					// Write Content Desposition and Line Break
					itemToWrite = "Content-Disposition: attachment; filename=\"" + fileName + "\"" + Environment.NewLine;
					BodyBuffer.Add(itemToWrite);

					// Write Line Break
					itemToWrite = Environment.NewLine;
					BodyBuffer.Add(itemToWrite);

					if(mAttach.Buffer == null)
					{
						// Create FileInfo object so we can get length
						fileInfo = new FileInfo(mAttach.Filename);
						checked
						{
							if(!fileInfo.Exists)
							{
								throw new System.IO.DirectoryNotFoundException(mAttach.Filename + " does not exist.");
							}

							// Open the file as a stream
							fileStream = fileInfo.OpenRead();

							// Create Buffer to hold Binary data
							buffBinaryData = new byte[(uint)fileStream.Length];

							// Load file into buffer and close it when done
							fileStream.Read(buffBinaryData, 0, (int)fileStream.Length);
							fileStream.Close();
						}
					}
					else
					{
						// Create Buffer to hold Binary data, Covert from byte[] to base64 string
						buffBinaryData = new byte[mAttach.Buffer.Length];
						buffBinaryData = mAttach.Buffer;
					}

					b64 = Convert.ToBase64String(buffBinaryData);
					// Write converted data to output file wrapped at 76 chars per line

					checked
					{
						for(charPosition = 0; charPosition < b64.Length; )
						{
							if(b64.Length - charPosition < 76)
							{
								value.Append(b64.Substring(charPosition));
								value.Append(Environment.NewLine);
								break;
							}
							value.Append(b64.Substring(charPosition, 76));
							value.Append(Environment.NewLine);
							charPosition += 76;
							if(charPosition + 76 >= b64.Length)
							{
								value.Append(b64.Substring(charPosition, b64.Length - (charPosition)));
								value.Append(Environment.NewLine);
								break;
							}
						}
					} // End checked block

					value.Append(Environment.NewLine);
					BodyBuffer.Add(value.ToString());
				}

				itemToWrite = "";
				if(_attachments.Count > 0)
				{
					itemToWrite = itemToWrite + "--" + mimeBoundary + "--" + Environment.NewLine + Environment.NewLine;
				}
				BodyBuffer.Add(itemToWrite);

				// See if we succeed with the DATA chunk
				itemToWrite = "DATA" + Environment.NewLine;

				if(!SendData(itemToWrite))
				{
					return false;
				}

				// Send Body Text
				if(!TransferBufferContents(BodyBuffer, false))
				{
					return false;
				}

				// Terminator
				itemToWrite = "." + Environment.NewLine;
				if(!SendData(itemToWrite))
				{
					return false;
				}

				// Quit connection to server and were done
				itemToWrite = "QUIT" + Environment.NewLine;
				SendData(itemToWrite);
			}
			catch(SocketException e)
			{
				if(e.ErrorCode == 11004)
				{
					_errmsg += "Host server " + _SMTPServer + " cannot be resolved or does not exist";
				}
				else if(e.ErrorCode == 11001)
				{
					_errmsg += "Host server " + _SMTPServer + " cannot be found";
				}
				else
				{
					_errmsg += e.Message + " " + e.StackTrace;
				}
				return false;
			}
			catch(DirectoryNotFoundException e)
			{
				_errmsg += e.Message;
				return false;
			}
			catch(System.Exception e)
			{
				_errmsg += e.Message + " " + e.StackTrace;
				return false;
			}
			finally
			{
				// Cleanup
				BodyBuffer.Clear();
				HeaderBuffer.Clear();
				tcp.Close();
			}
			return true;
		}

		#endregion

		#region ezSMTP Private Methods
		
		void SendDataChunk(string value)
		{
			// Write it to the stream, doubling a period that starts a line so it cannot end the DATA early
			tcp.SendCommandToServer(value.Replace("\n.", "\n.."));
		}
        
		bool SendData(string value)
		{
			// Write it to the stream
			tcp.SendCommandToServer(value);
			string lastData = tcp.GetServerResponse();

			for(int i = 0; i < ResponseCode.Length; i++)
			{
				if(tcp.IsSMTPCode(lastData, ResponseCode[i].ToString()) == true)
				{
					SMTPEventServerResponse eServerResponse = new SMTPEventServerResponse(lastData);
					if(ServerResponse != null)
					{
						ServerResponse(this, eServerResponse);
					}
					break;
				}
				else
				{
					if(i == ResponseCode.Length - 1)
					{
						_errmsg = lastData;
						return false;
					}
				}
			}
			return true;
		}

		private bool TransferBufferContents(StringCollection SendBuffer, bool waitForReply)
		{
			// Send all items to server
			for(int i = 0; i < SendBuffer.Count; i++)
			{
				if(waitForReply == true)
				{
					if(!SendData(SendBuffer[i]))
					{
						return false;
					}
				}
				else
				{
					// Send data but dont wait for reply from server
					SendDataChunk(SendBuffer[i]);
				}
			}

			// When done sending items, clear the StringCollection
			SendBuffer.Clear();
			return true;
		}

		private string ProcessWordWrap(string body)
		{
			if((_wordWrap < 1) || (_contentType == ContentTypes.HTML))
				return body;

			StringBuilder development = new StringBuilder();
			checked
			{
				for(int charPosition = 0; charPosition < body.Length; )
				{
					if(body.Length - charPosition < _wordWrap)
					{
						development.Append(body.Substring(charPosition));
						development.Append(Environment.NewLine);
						break;
					}
					development.Append(body.Substring(charPosition, _wordWrap));
					development.Append(Environment.NewLine);
					charPosition += _wordWrap;
					if(charPosition + _wordWrap >= body.Length)
					{
						development.Append(body.Substring(charPosition, body.Length - (charPosition)));
						development.Append(Environment.NewLine);
						break;
					}
				}
			}
			return development.ToString();
		}

		private static string StripLineBreaks(string value)
		{
			if(value == null)
				return null;
			return value.Replace("\r", string.Empty).Replace("\n", string.Empty);
		}

		private string EncodeAppendCharSet(string value, string charSet)
		{
			if(charSet == null)
				return value;

			ArrayList chars = new ArrayList();
			Encoding charEncoding = GetCharsetEncoding(charSet);

			for(int charPos = 0; charPos < value.Length; charPos++)
			{
				if(Convert.ToInt32(value[charPos]) > 127)
				{
					chars.Add(value[charPos]);
				}
			}
			// Escape what Q encoding reserves before the charset bytes bring their own '='
			StringBuilder buildCopy = new StringBuilder(value).Replace("=", "=3D").Replace("?", "=3F").Replace("_", "=5F");
			
			for(int charPos = 0; charPos < chars.Count; charPos++)
			{
				buildCopy = buildCopy.Replace(chars[charPos].ToString(), "=" + BitConverter.ToString(charEncoding.GetBytes(chars[charPos].ToString())).Replace("-", "="));
			}
			return "=?" + charSet + "?Q?" + buildCopy.Replace(" ", "_").ToString() + "?=";
		}

		// The bytes a charset gives its letters; a charset this system lacks gets the Latin-1 bytes
		private static Encoding GetCharsetEncoding(string charSet)
		{
			try
			{
				return Encoding.GetEncoding(charSet);
			}
			catch(System.Exception)
			{
				return Encoding.GetEncoding("ISO-8859-1");
			}
		}

		private string PerformCharacterEncoding(string value, string charSet)
		{
			ArrayList chars = new ArrayList();
			Encoding charEncoding = GetCharsetEncoding(charSet);

			for(int charPos = 0; charPos < value.Length; charPos++)
			{
				if(Convert.ToInt32(value[charPos]) > 127)
				{
					chars.Add(value[charPos]);
				}
			}
			StringBuilder buildCopy = new StringBuilder(value);
			for(int chrsPos = 0; chrsPos < chars.Count; chrsPos++)
			{
				buildCopy = buildCopy.Replace(chars[chrsPos].ToString(), "=" + BitConverter.ToString(charEncoding.GetBytes(chars[chrsPos].ToString())).Replace("-", "="));
			}
			return buildCopy.ToString();
		}

		private string ConvertCharsetEncoding(CharacterEncodings charset)
		{
			string convertedValue = null;
			switch(charset)
			{
				case CharacterEncodings.ISO_8859_1:
					convertedValue = "ISO-8859-1";
					break;
				case CharacterEncodings.ISO_8859_2:
					convertedValue = "ISO-8859-2";
					break;
				case CharacterEncodings.ISO_8859_3:
					convertedValue = "ISO-8859-3";
					break;
				case CharacterEncodings.ISO_8859_4:
					convertedValue = "ISO-8859-4";
					break;
				case CharacterEncodings.ISO_8859_5:
					convertedValue = "ISO-8859-5";
					break;
				case CharacterEncodings.ISO_8859_6:
					convertedValue = "ISO-8859-6";
					break;
				case CharacterEncodings.ISO_8859_7:
					convertedValue = "ISO-8859-7";
					break;
				case CharacterEncodings.ISO_8859_8:
					convertedValue = "ISO-8859-8";
					break;
				case CharacterEncodings.ISO_8859_9:
					convertedValue = "ISO-8859-9";
					break;
				case CharacterEncodings.ISO_8859_10:
					convertedValue = "ISO-8859-10";
					break;
				case CharacterEncodings.ISO_8859_11:
					convertedValue = "ISO-8859-11";
					break;
				case CharacterEncodings.ISO_8859_13:
					convertedValue = "ISO-8859-13";
					break;
				case CharacterEncodings.ISO_8859_14:
					convertedValue = "ISO-8859-14";
					break;
				case CharacterEncodings.ISO_8859_15:
					convertedValue = "ISO-8859-15";
					break;
				case CharacterEncodings.US_ASCII:
					convertedValue = "US-ASCII";
					break;
			}
			return convertedValue;
		}

		private string PerformConvertTransferEncoding(ContentTransferEncodings value)
		{
			string convertedValue = null;
			switch(value)
			{
				case ContentTransferEncodings.Encoding_7bit:
					convertedValue = "7bit";
					break;
				case ContentTransferEncodings.Encoding_8bit:
					convertedValue = "8bit";
					break;
				case ContentTransferEncodings.Encoding_base64:
					convertedValue = "base64";
					break;
				case ContentTransferEncodings.Encoding_binary:
					convertedValue = "binary";
					break;
				case ContentTransferEncodings.Encoding_quoted_printable:
					convertedValue = "quoted-printable";
					break;
			}
			return convertedValue;
		}

		private static int GetEnumInteger(Type enumType, string enumValue)
		{
			return (int)System.Enum.Parse(enumType, enumValue, true);
		}
        
		#endregion

        protected override void Dispose(bool Disposing) 
		{
			if (license != null) 
			{
				license.Dispose();
			}
		}

		#region Event Delegates

		[BrowsableAttribute(false)]
		public delegate void SMTPServerResponseEventHandler(object sender, SMTPEventServerResponse e);

		#endregion
	}
}
