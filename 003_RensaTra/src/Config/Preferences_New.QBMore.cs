/*
 * The accounting tab's "More..." button (enabled with the accounting integration log): marks
 * completed items to be integrated (QB_SetCompletedItems, a dialog).
 */
using System;

namespace RensaTra.Config
{
	public partial class Preferences_New
	{
		private void cmd_QBMore_Click(object sender, EventArgs e)
		{
			RensaTra.Config.Accounting.QB_SetCompletedItems frm = new RensaTra.Config.Accounting.QB_SetCompletedItems(mySettings);
			frm.ShowDialog(this);
			frm.Dispose();
		}
	}
}
