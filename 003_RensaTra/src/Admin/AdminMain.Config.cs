/*
 * Admin window buttons for the configuration screens that no menu command opens: the
 * aircraft time profiles and the translations, both dialogs.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Admin
{
	public partial class AdminMain
	{
		private void cmdACTimesProfiles_Click(object sender, EventArgs e)
		{
			RensaTra.Config.AC_Times_Profiles.Main frm = new RensaTra.Config.AC_Times_Profiles.Main(mySettings, "", 0);
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private void cmdTranslations_Click(object sender, EventArgs e)
		{
			RensaTra.Config.Translations frm = new RensaTra.Config.Translations(mySettings);
			frm.ShowDialog(this);
			frm.Dispose();
		}
	}
}
