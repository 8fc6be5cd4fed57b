using System.Data;
using System.Data.OleDb;
using EBisLib;

namespace RensaTra.Integ.PurchaseOrders
{
	/// <summary>
	/// A record that holds all of the dataset of a part purchase order
	/// </summary>
	public struct Part_PO
	{
		/// <summary>
		/// Has: PO (0), Parts (1)
		/// </summary>
		public DataSet dsPO;
	}



	/// <summary>
	/// A record that holds all of the dataset of a service purchase order
	/// </summary>
	public struct Service_PO
	{
		/// <summary>
		/// Has: PO (0), Service (1)
		/// </summary>
		public DataSet dsPO;
	}
}
