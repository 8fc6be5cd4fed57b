using System.Data;
using System.Data.OleDb;
using EBisLib;

namespace RensaTra.Integ.OTC
{
	/// <summary>
	/// A record that holds all of the dataset of an OTC Invoice.
	/// </summary>
	public struct OTC_Invoice
	{
		/// <summary>
		/// Has: OTC Parts (0), OTC Service (1), OTC History (2)
		/// </summary>
		public DataSet dsOTC;

		public bool IsReturn;
	}
}
