using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using GARLAVIO.Mail;
using Xunit;

namespace Tests.Mail
{
	public class EzSmtpTests
	{
		// The mail component checks for its licence when it is made; with none installed it must
		// refuse to be made, so no message can be sent (the check stays in force).
		[Fact]
		public void WithoutLicenceTheComponentIsRefusedAndNothingIsSent()
		{
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			try
			{
				Assert.Throws<LicenseException>(() =>
				{
					ezSMTP mail = new ezSMTP();
					mail.SMTPServer = "127.0.0.1";
					mail.SMTPServerPort = ((IPEndPoint)server.LocalEndpoint).Port;
					mail.SendMail();
				});
				Assert.False(server.Pending());
			}
			finally
			{
				server.Stop();
			}
		}

		// A short reply such as "250 OK" (python's smtpd sends it) is read as the code it holds,
		// not thrown on for being under ten characters.
		[Fact]
		public void AShortServerReplyIsReadAsItsCode()
		{
			Type client = typeof(ezSMTP).Assembly.GetType("GARLAVIO.Mail.SMTPClient");
			MethodInfo isCode = client.GetMethod("IsSMTPCode");
			object tcp = Activator.CreateInstance(client);
			Assert.True((bool)isCode.Invoke(tcp, new object[] { "250 OK\r\n", "250" }));
			Assert.False((bool)isCode.Invoke(tcp, new object[] { "221 Bye\r\n", "250" }));
		}
	}
}
