/*
 * Builds the PORT command that tells the server which address and port to connect to for data.
 * HostPort must be set before ToString, which turns the dotted address into comma-separated
 * numbers and adds the port as two bytes. Only a dotted IPv4 address fits this form.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace ComponentSpace.Ftp
{
	/// <include file='PortCommand.xml' path='doc/member[@name="T:PortCommand"]'/>
	public class PortCommand: FtpCommand
	{
		private IPEndPoint hostPort;
	
		/// <include file='PortCommand.xml' path='doc/member[@name="M:#ctor"]'/>
		public PortCommand(): base("PORT")
		{
		}

		/// <include file='PortCommand.xml' path='doc/member[@name="M:#ctor(System.String)"]'/>
		public PortCommand(string command): base("PORT")
		{
			hostPort = ParseHostPort(ParseParameters(command));
		}

		/// <include file='PortCommand.xml' path='doc/member[@name="P:HostPort"]'/>
		public IPEndPoint HostPort
		{
			get
			{
				return hostPort;
			}

			set
			{
				hostPort = value;
			}
		}

		/// <include file='PortCommand.xml' path='doc/member[@name="M:ToString"]'/>
		public override string ToString()
		{
			StringBuilder ftpCommand = new StringBuilder();

			ftpCommand.Append(base.ToString());
			ftpCommand.Append(" ");

			string hostIPAddress = hostPort.Address.ToString();
      
			Regex ftpHostIPAddress = new Regex("\\.");
			ftpCommand.Append(ftpHostIPAddress.Replace(hostIPAddress, ","));

			ftpCommand.Append(",");

			ftpCommand.AppendFormat("{0},{1}", (hostPort.Port >> 8) & 0xff, hostPort.Port & 0xff);

			ftpCommand.Append(lineTerminator);

			return ftpCommand.ToString();
		}
	}
}
