/*
 * Factory implementing IWebRequestCreate, so that WebRequest.Create can hand ftp URIs to
 * FtpWebRequest once this creator is registered for the prefix.
 */
using System;
using System.Net;

namespace ComponentSpace.Ftp
{
	/// <include file='FtpWebRequestCreator.xml' path='doc/member[@name="T:FtpWebRequestCreator"]'/>
	public class FtpWebRequestCreator: IWebRequestCreate
	{
		/// <include file='FtpWebRequestCreator.xml' path='doc/member[@name="M:#ctor"]'/>
		public FtpWebRequestCreator()
		{
		}

		/// <include file='FtpWebRequestCreator.xml' path='doc/member[@name="M:Create(System.Uri)"]'/>
		public WebRequest Create(Uri uri)
		{
			// The request constructor rejects non-ftp schemes with ArgumentException.
			return new FtpWebRequest(uri);
		}
	}
}
