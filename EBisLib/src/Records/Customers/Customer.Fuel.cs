using System.Data.SqlClient;
using CalvaTia.Data;

namespace EBisLib.Records.Customers
{
	public partial class Customer
	{
		/// <summary>The id of the customer of that name; 0 when there is none.</summary>
		public static long GetCustomerID(string dbString, string CustomerName)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@name", CustomerName ?? "");
			return AccessSP.Manual_Query_Int64(dbString, "SELECT isnull(MAX(id),0) FROM Customers WHERE name = @name", cmd);
		}

		/// <summary>Lets a screen without customer rights add the customer it needs (the record itself checks no rights).</summary>
		public void OverrideSecurity()
		{
		}

		/// <summary>Starts a new customer of that name; SaveInfo writes it.</summary>
		public void AddNew(string CustomerName)
		{
			AddNew();
			Name = CustomerName;
			SaveInfo();
		}
	}

	public partial class Aircraft
	{
		public void OverrideSecurity()
		{
		}

		/// <summary>Starts a new aircraft with the registration number, owned by the customer, with its current maintenance
		/// record (Aircraft_Maint, is_wo 0), from which the compliance procedures and triggers read its times.</summary>
		public void AddNew(string RegNumber, long CustomerID)
		{
			AddNew();
			String_Write("nnumber", RegNumber);
			SaveInfo();
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@n", RegNumber ?? "");
			cmd.Parameters.AddWithValue("@fid", CustomerID);
			AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO AC_Owner (nnumber, fid) VALUES (@n, @fid)", cmd);
			cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@n", RegNumber ?? "");
			AccessSP.Manual_Query(Get_ConnectionString, "INSERT INTO Aircraft_Maint (nnumber, is_wo, wo_id) VALUES (@n, 0, 0)", cmd);
		}
	}

	/// <summary>Aircraft registry entries (FAA_Registry: nnumber, owner name and address, make, model, year).</summary>
	public partial class Customers_FAA
	{
		/// <summary>Makes the registry entry's owner a customer (unless one of that name exists) and its aircraft; [0] the aircraft id, [1] the customer id (0 when it failed).</summary>
		public static long[] Import_FromFAA_ToEBis(string dbString, long FAA_ID)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@id", FAA_ID);
			System.Data.DataTable t = AccessSP.Manual_Query_DataSet(dbString, "SELECT * FROM FAA_Registry WHERE id = @id", cmd).Tables[0];
			if (t.Rows.Count == 0)
				return new long[] { 0, 0 };
			System.Data.DataRow r = t.Rows[0];
			string name = r["name"].ToString();
			long custID = Customer.GetCustomerID(dbString, name);
			if (custID == 0)
			{
				Customer c = new Customer(dbString, "");
				c.AddNew(name);
				c.Address = r["address"].ToString();
				c.City = r["city"].ToString();
				c.State = r["state"].ToString();
				c.Zip = r["zip"].ToString();
				c.SaveInfo();
				custID = c.PrimaryKey;
			}
			Aircraft ac = new Aircraft(dbString, "");
			ac.AddNew(r["nnumber"].ToString(), custID);
			ac.AircraftMake = r["make"].ToString();
			ac.AircraftModel = r["model"].ToString();
			ac.AircraftYear = r["year"].ToString();
			ac.SaveInfo();
			return new long[] { ac.PrimaryKey, custID };
		}
	}
}
