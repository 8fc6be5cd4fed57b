// Example for programs that read the shop's changes (RensaTra.Integ): lists the customers changed since the
// last run and marks each change processed, as an accounting program does after copying it.
// Usage: IntegCustomers "<connection string of the shop's database>"
using System;
using RensaTra.Integ;
using RensaTra.Integ.Customers;

namespace IntegCustomers
{
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: IntegCustomers \"Data Source=<server>;Initial Catalog=<catalog>;User ID=<user>;Password=<password>\"");
				return 2;
			}
			Customers_Get changes = new Customers_Get(args[0]);
			changes.LoadChanges();
			for (int i = 0; i < changes.RecordCount; i++)
			{
				Customer c = changes.GetRecord(true);
				Console.WriteLine(c.type_of_change + "\t" + c.ID + "\t" + c.Name
					+ (c.ChangedCustomerName ? "\t(was " + c.Before_ChangedName + ")" : "")
					+ (c.ListOfNNumbers != "" ? "\taircraft: " + c.ListOfNNumbers : ""));
				changes.MarkProcessed();
				changes.MoveNext();
			}
			Console.WriteLine(changes.RecordCount + " change(s) processed.");
			changes.DisposeEverything();
			return 0;
		}
	}
}
