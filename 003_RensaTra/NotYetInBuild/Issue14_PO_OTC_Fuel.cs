using C1.Win.C1Command;

namespace RensaTra
{
	public partial class mdiMain
	{
	}
}
