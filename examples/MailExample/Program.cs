using System;
using GARLAVIO.Mail;

// Sends one message through an SMTP server:
//   mono MailExample.exe <server> <port> <from> <to>
class Program
{
	static int Main(string[] args)
	{
		if (args.Length < 4)
		{
			Console.WriteLine("usage: MailExample <server> <port> <from> <to>");
			return 2;
		}

		ezSMTP mail = new ezSMTP();	// needs the component's licence on this machine
		mail.SMTPServer = args[0];
		mail.SMTPServerPort = int.Parse(args[1]);
		mail.FromAddress = args[2];
		mail.To.Add(new Recipient("", args[3]));
		mail.Subject = "Example";
		mail.Body = "Sent by the GARLAVIO.Mail example.";

		bool sent = mail.SendMail();
		Console.WriteLine(sent ? "sent" : "not sent: " + mail.LastErrorMessage);
		mail.Close();
		return sent ? 0 : 1;
	}
}
