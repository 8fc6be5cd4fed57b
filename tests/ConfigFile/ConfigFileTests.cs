using System;
using System.IO;
using LanraRel.Config;
using Xunit;

namespace Tests.ConfigFile
{
	public class ConfigFileTests
	{
		// ConfigFile reads and writes EBis.ini in the current folder.
		static void InTempFolder(Action a)
		{
			string old = Environment.CurrentDirectory;
			string dir = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Environment.CurrentDirectory = dir;
			try { a(); }
			finally
			{
				Environment.CurrentDirectory = old;
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void SavesEncryptedAndLoadsBack()
		{
			InTempFolder(() =>
			{
				// first run: no file, a default one is made
				LanraRel.Config.ConfigFile cfg = new LanraRel.Config.ConfigFile();
				cfg.LoadInfo();
				Assert.Equal("sa", cfg.UserName);
				Assert.Equal("RensaTra", cfg.SQLCatalog);

				cfg.ServerName = "127.0.0.1,14330";
				cfg.UserName = "shop";
				cfg.Password = "s3cret";
				cfg.SQLCatalog = "Hangar";
				cfg.SaveInfo();
				Assert.DoesNotContain("s3cret", File.ReadAllText("EBis.ini"));

				LanraRel.Config.ConfigFile back = new LanraRel.Config.ConfigFile();
				back.LoadInfo();
				Assert.Equal("127.0.0.1,14330", back.ServerName);
				Assert.Equal("shop", back.UserName);
				Assert.Equal("s3cret", back.Password);
				Assert.Equal("Hangar", back.SQLCatalog);
				Assert.Equal("Data Source=tcp:127.0.0.1,14330;Initial Catalog=Hangar;User ID=shop;Password=s3cret",
					LanraRel.Config.ConfigFile.GetConnectionString(false));

				// a password holding a semicolon or quote comes through whole
				back.Password = "s3;c\"ret";
				Assert.Equal("s3;c\"ret", new System.Data.SqlClient.SqlConnectionStringBuilder(back.ConnectionString).Password);

				// a password with letters outside ASCII comes back as typed, not as question marks
				back.Password = "Gr\u00fc\u00dfe1";
				back.SaveInfo();
				LanraRel.Config.ConfigFile again = new LanraRel.Config.ConfigFile();
				again.LoadInfo();
				Assert.Equal("Gr\u00fc\u00dfe1", again.Password);

				// a plain file read as encrypted is refused with an ApplicationException
				cfg.SaveInfo(true);
				Assert.Throws<ApplicationException>(() => new LanraRel.Config.ConfigFile().LoadInfo(false));
			});
		}
	}
}
