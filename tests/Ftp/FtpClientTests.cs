/*
 * Runs the FTP client against a live server, and also parses a pair of listing lines offline. Each
 * connected test opens its own session through Connect, which takes host, port, user, password and
 * folder from FTP_TEST_* environment variables or local defaults. Each test works under a freshly
 * generated name so runs don't clash. Several tests remove what they made before asserting, so a
 * failed check leaves nothing behind on the server.
 */
using System;
using System.IO;
using System.Text;
using ComponentSpace.Ftp;
using Xunit;

namespace Tests.Ftp
{
	// Runs against the FTP server that test.sh starts on 127.0.0.1 (FTP_TEST_* variables).
	public class FtpClientTests
	{
		static string Env(string name, string fallback)
		{
			string v = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(v) ? fallback : v;
		}

		static FtpClient Connect()
		{
			FtpClient ftp = new FtpClient();
			ftp.DataConnectionType = DataConnectionType.Outbound;
			// int.Parse throws FormatException if FTP_TEST_PORT is not a number.
			ftp.Connect(Env("FTP_TEST_HOST", "127.0.0.1"), int.Parse(Env("FTP_TEST_PORT", "2121")),
				Env("FTP_TEST_USER", "anonymous"), Env("FTP_TEST_PASSWORD", "test@"));
			ftp.RemoteDirectory.Change(Env("FTP_TEST_DIR", "pub"));
			return ftp;
		}

		[Fact]
		public void PutListGetRenameDeleteAndDirectories()
		{
			// "t" plus the first 8 hex digits of a GUID, for example "t1a2b3c4d", keeps repeated
			// or parallel runs apart.
			string dir = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
			byte[] data = Encoding.ASCII.GetBytes("work order 1001\r\nline two\r\n");
			string local = Path.GetTempFileName();
			File.WriteAllBytes(local, data);

			using (FtpClient ftp = Connect())
			{
				// Binary mode keeps the CRLF bytes as they are, so the size and download checks
				// can compare exact bytes.
				ftp.RemoteFile.TransferMode = TransferMode.Binary;
				ftp.RemoteDirectory.Make(dir);
				ftp.RemoteDirectory.Change(dir);
				ftp.RemoteFile.Upload(local, "a.txt");
				ftp.RemoteDirectory.Make("sub");

				// Unix listing lines, parsed and sorted: the directory first, then the file with its size
				string[] lines = ftp.RemoteDirectory.List("");
				DirectoryListItem[] items = new DirectoryListItem[lines.Length];
				for (int i = 0; i < lines.Length; i++)
				{
					Assert.True(DirectoryListParser.IsUnixDirectoryList(lines[i]), lines[i]);
					items[i] = DirectoryListParser.ParseUnixDirectoryListItem(lines[i]);
				}
				DirectoryListItem.Sort(items);
				Assert.Equal(2, items.Length);
				Assert.Equal("sub", items[0].Name);
				Assert.Equal(DirectoryListItemType.Directory, items[0].ItemType);
				Assert.Equal("a.txt", items[1].Name);
				Assert.Equal(DirectoryListItemType.File, items[1].ItemType);
				// The upload is 27 bytes: 17 for "work order 1001" with its CRLF and 10 for "line
				// two" with its CRLF.
				Assert.Equal(data.Length, items[1].Size);

				ftp.RemoteFile.Rename("a.txt", "b.txt");
				Assert.False(ftp.RemoteFile.Exists("a.txt"));

				MemoryStream got = new MemoryStream();
				ftp.RemoteFile.Download("b.txt", got);
				Assert.Equal(data, got.ToArray());

				ftp.RemoteFile.Delete("b.txt");
				Assert.False(ftp.RemoteFile.Exists("b.txt"));
				// Teardown goes from the inside out: the file, then sub, then back to the parent
				// before dir itself is removed.
				ftp.RemoteDirectory.Remove("sub");
				ftp.RemoteDirectory.ChangeToParent();
				ftp.RemoteDirectory.Remove(dir);
				Assert.False(ftp.RemoteDirectory.Exists(dir));
				ftp.Disconnect();
			}
			File.Delete(local);
		}

		[Fact]
		public void AsynchronousFileListDeliversTheListing()
		{
			string name = "l" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";

			using (FtpClient ftp = Connect())
			{
				ftp.RemoteFile.Upload(new MemoryStream(Encoding.ASCII.GetBytes("x\r\n")), name);
				IAsyncResult asyncResult = ftp.RemoteFile.BeginList(name, null, null);
				// EndList blocks until the listing that BeginList started is complete; no callback
				// or state is passed.
				string listing = ftp.RemoteFile.EndList(asyncResult);
				ftp.RemoteFile.Delete(name);
				Assert.Contains(name, listing);
				ftp.Disconnect();
			}
		}

		[Fact]
		public void ListingLinesOfFilesOverTwoGigabytesParse()
		{
			DirectoryListItem unix = DirectoryListParser.ParseUnixDirectoryListItem("-rw-r--r--    1 ftp      ftp      3000000000 Jan 01 12:00 backup.zip");
			// 3000000000 is above int.MaxValue (2147483647), so the parsed Size has to hold a
			// long.
			Assert.Equal(3000000000L, unix.Size);
			DirectoryListItem msdos = DirectoryListParser.ParseMSDOSDirectoryListItem("01-01-24  12:00PM           3000000000 backup.zip");
			Assert.Equal(3000000000L, msdos.Size);
		}

		[Fact]
		public void EmptyDirectoryExists()
		{
			string dir = "e" + Guid.NewGuid().ToString("N").Substring(0, 8);

			using (FtpClient ftp = Connect())
			{
				ftp.RemoteDirectory.Make(dir);
				bool exists = ftp.RemoteDirectory.Exists(dir);
				ftp.RemoteDirectory.Remove(dir);
				Assert.True(exists);
				ftp.Disconnect();
			}
		}

		[Fact]
		public void DownloadOverALongerLocalFileLeavesJustTheServerFile()
		{
			string name = "d" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt";
			byte[] data = Encoding.ASCII.GetBytes("part list v2\r\n");
			string local = Path.GetTempFileName();
			File.WriteAllBytes(local, data);

			using (FtpClient ftp = Connect())
			{
				ftp.RemoteFile.TransferMode = TransferMode.Binary;
				ftp.RemoteFile.Upload(local, name);
				// The local copy is rewritten to 40 bytes, longer than the 14 on the server. The
				// final compare holds only if Download truncates the file rather than overwriting
				// it in place.
				File.WriteAllBytes(local, Encoding.ASCII.GetBytes("part list v1, an older and longer copy\r\n"));
				ftp.RemoteFile.Download(name, local);
				ftp.RemoteFile.Delete(name);
				ftp.Disconnect();
			}
			Assert.Equal(data, File.ReadAllBytes(local));
			File.Delete(local);
		}

		[Fact]
		public void RefusedCommandThrowsWithServerReply()
		{
			using (FtpClient ftp = Connect())
			{
				FtpException e = Assert.Throws<FtpException>(() => ftp.RemoteFile.Delete("no-such-file.txt"));
				// 550 is the FTP reply for a requested action not taken because the file is
				// unavailable.
				Assert.Equal(550, e.FtpCommandReply.ReplyCode);

				// the connection stays usable after a refused command
				Assert.False(ftp.RemoteDirectory.Exists("no-such-dir"));
				ftp.Disconnect();
			}
		}
	}
}
