using System.Data;
using System.Data.OleDb;
using EBisLib;

namespace RensaTra.Integ.Fuel
{
	/// <summary>
	/// A record that holds all of the dataset of a fuel invoice.
	/// </summary>
	public struct Fuel_Invoice
	{
		/// <summary>
		/// Has: Customer Name (0)
		/// </summary>
		public DataSet dsInvoice;
	}
}
