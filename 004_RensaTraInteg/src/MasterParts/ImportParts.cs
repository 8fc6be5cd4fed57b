using System.Data.OleDb;
using EBisLib;
using EBisLib.Records.MasterParts;

namespace RensaTra.Integ.MasterParts
{
	/// <summary>
	/// Classification of the master part;
	/// </summary>
	public enum PartClass
	{
		Standard = 0,
		Serialized = 1
	}


	/// <summary>
	/// Specific type of stock modification.
	/// </summary>
	public enum Part_TypeOfChange
	{
		StockQuantity = 0,
		GeneralInfo = 1,

		Batch_StockCleared = 25,
		Batch_MinLevelCleared = 26,

		Batch_DeletedAllMasterParts = 27,
		Batch_SuppliersCleared = 28,
		Batch_SupplierUpdated = 30,
		Batch_SuppliersPricesUpdated = 31

	}



	/// <summary>
	/// A record that holds the information of a part
	/// </summary>
	public struct Part
	{
		// type of part information
		public bool IsIndividualInspection;
		public PartClass Prt_Class;
		public Part_TypeOfChange Prt_TypeOfChange;

		// general metadata
		public TypeOfChange type_of_change;
		public bool HasValuableInfo;

		// master part info
		public string PartNumber;
		public string Description;
		public string Supplier;
		public string UnitOfMeasure;

		// costs / retails
		public double General_Cost;
		public double General_Retail;
		public double Online_Price;

		// stock information
		public double TotalCost_ForPart;
		public double TotalQty_ForPart;
	
		public string LocationID;
		public string BatchField1;
		public bool ChangedQuantity;
		public double Before_Quantity;
		public double After_Quantity;

		public bool ChangedCost;
		public double Before_Cost;
		public double After_Cost;

		public bool ChangedPartNumber;
		public string Before_Name;
		public string After_Name;
	}
}
