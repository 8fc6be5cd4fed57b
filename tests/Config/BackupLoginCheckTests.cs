// Admin > Backup and the backup check of the next login (CheckLastBackup reads msdb.dbo.backupset), against
// the SQL Server stand-in and the Startup tests' catalog.
using System;
using System.Data.SqlClient;
using System.IO;
using StartupTests;
using Xunit;

namespace ConfigTests
{
	public class BackupLoginCheckTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public BackupLoginCheckTests(StartupDb db) { this.db = db; }

		[Fact]
		public void ABackup_LeavesTheNextLoginWithoutWarning_ACatalogNeverBackedUpIsStillWarned()
		{
			SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(db.dbString);
			string path = Path.Combine(Path.GetTempPath(), "bk" + Guid.NewGuid().ToString("N") + ".bak");
			try
			{
				Assert.Equal("OK", new RensaTra.Admin.BackupDatabase(cs.DataSource, cs.InitialCatalog, cs.UserID, cs.Password).CreateBackup(path));
				Assert.Equal("ok", LanraRel.Config.Options_All.Get_LastBackup_Information(db.dbString, cs.InitialCatalog));
				Assert.Equal("No backup has been performed on this database.", LanraRel.Config.Options_All.Get_LastBackup_Information(db.dbString, "NeverBackedUp"));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
