using C1.Win.C1Command;

namespace RensaTra
{
	public partial class mdiMain
	{
		private void c1ExtraTaxes_Click(object sender, ClickEventArgs e) { }
	}
}
