// Stands in for ComponentOne's C1Combo (C1.Win.C1List): the SelChange event that 003's master parts
// screen handles, raised when the user's pick changes the selected row (a handler may cancel nothing more).
using System.ComponentModel;

namespace C1.Win.C1List
{
	public partial class C1Combo
	{
		public event CancelEventHandler SelChange;

		private void OnSelChange()
		{
			if (SelChange != null) SelChange(this, new CancelEventArgs());
		}
	}
}
