// UpgradeDB3_2005 (010) making a second catalog beside one already made: the parts catalog EBis_Parts that
// both share is there already, and the run ends with no failed statement and the form showing its build.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UpgradeDBTests
{
    public class SecondCatalogTests : IClassFixture<UpgradeDBServer>
    {
        private readonly UpgradeDBServer srv;

        public SecondCatalogTests(UpgradeDBServer srv) { this.srv = srv; }

        private string Upgrade(string catalog)
        {
            string cs = UpgradeDB3_2005.AccessData.Create_ConnectionString(srv.Server, catalog, srv.User, srv.Password);
            using (UpgradeDB3_2005.Upgrade form = new UpgradeDB3_2005.Upgrade(cs, srv.Server, catalog, srv.User, srv.Password, false))
            {
                Assert.True(form.RunUpgrade());
                return string.Join("\n", form.Controls.OfType<Label>().Select(l => l.Text));
            }
        }

        [Fact]
        public void ASecondCatalog_IsMadeWithNoFailedStatement_AndTheFormShowsItsBuild()
        {
            Upgrade("One" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string shown = Upgrade("HangarTwo" + Guid.NewGuid().ToString("N").Substring(0, 8));

            Assert.DoesNotContain("failed", shown);
            Assert.Contains("Build: " + UpgradeDB3_2005.VersionInfo.GetVersion + " (" + UpgradeDB3_2005.VersionInfo.ReleaseDate + ")", shown);
        }
    }
}
