using System;
using System.IO;
using ComponentSpace.Ftp;

// Uploads a file into a folder of an FTP server and lists the folder:
//   mono FtpExample.exe <server> <port> <user> <password> <file> [folder]
class Program
{
	static int Main(string[] args)
	{
		if (args.Length < 5)
		{
			Console.WriteLine("usage: FtpExample <server> <port> <user> <password> <file> [folder]");
			return 2;
		}

		using (FtpClient ftp = new FtpClient())
		{
			ftp.DataConnectionType = DataConnectionType.Outbound;	// passive
			ftp.Connect(args[0], int.Parse(args[1]), args[2], args[3]);
			if (args.Length > 5)
				ftp.RemoteDirectory.Change(args[5]);

			ftp.RemoteFile.TransferMode = TransferMode.Binary;
			ftp.RemoteFile.Upload(args[4], Path.GetFileName(args[4]));

			foreach (string line in ftp.RemoteDirectory.List(""))
				Console.WriteLine(line);

			ftp.Disconnect();
		}
		return 0;
	}
}
