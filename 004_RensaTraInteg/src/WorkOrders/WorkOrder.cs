using System.Data;
using System.Data.OleDb;
using EBisLib;

namespace RensaTra.Integ.WorkOrders
{
	/// <summary>
	/// A record that holds all of the dataset of a work order.
	/// </summary>
	public struct WorkOrder
	{
		/// <summary>
		/// Has: WO (0), Parts (1), Service (2), WO_History (3)
		/// </summary>
		public DataSet[] dsWO;
	}
}
