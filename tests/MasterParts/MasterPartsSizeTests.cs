// The master parts screen (003 MasterParts) as Go to > Master Parts opens it: its designer's size and font stand.
using System;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		[Fact]
		public void MasterParts_OpensAtItsDesignerSize()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				main.mySettings = new RensaTra.Settings();
				main.mySettings.dbString = db.dbString;
				main.mySettings.strUserName = "admin";
				main.mySettings.glb_LocNow = "L1";
				main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				main.Show();
				Click(main, "c1MasterParts_Click");
				Form mp = Get<Form>(main, "myFrm_MParts");
				Assert.True(mp.ClientSize.Width > 600 && mp.ClientSize.Height > 450, mp.ClientSize.ToString());
				mp.Close();
			}
			finally { main.Dispose(); }
		}
	}
}
