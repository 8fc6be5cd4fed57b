/*
 * A supplier's parts list as the master parts screen reads it (PartsList, PartsList_BatchUpdate). The lists
 * are kept in the parts catalog EBis_Parts that UpgradeDB3_2005 (010) makes beside the main one: Supplier
 * (one row a supplier that has a list, supplier_id = Vendors.id of the main catalog) and PartsLists (the
 * supplier's parts: cost "price", list price "list", dealer_percent, descriptions and notes), read through
 * its procedures DoesSupplierExist and PartsLists_Get. The retail of a listed part is the dealer price of
 * PricingCalcs (the dealer percent, a fraction: 0.2 = 20%, over cost or off the list price, as the location
 * prices parts).
 * Outcomes the screens tell apart are ApplicationExceptions: db400 the supplier is no vendor, db501 the
 * supplier has no list, db502 the part is not on it. Nothing here fills the lists (no file says what a
 * supplier's parts file holds), so ReadingInFile is never raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CalvaTia.Data;
using CalvaTia.Math;

namespace EBisLib.Records.MasterParts.PartsLists
{
	public delegate void AfterPartNumberGet(string PartNumber, int OnRecord, int TotalRecords);
	public delegate void DoneWithSearch();

	public class GetListInfo
	{
		/// <summary>Each part looked at: its part number, its place and the number of parts.</summary>
		public event AfterPartNumberGet After_PartNumber;
		public event GeneralDelegate Start_Search;
		public event DoneWithSearch Done_WithSearch;
		/// <summary>A supplier's parts file being read in (the lists are tables here: not raised).</summary>
		public event GeneralDelegate ReadingInFile;
		/// <summary>A batch update also sets the retail of the parts' stock rows at every location.</summary>
		public bool UpdateIndivPricingInfo = false;

		private string strDB;
		private bool bDealerIsOverCost;
		private bool bDoNotUseMarkup;

		public GetListInfo(string ConnectionString, string UserName, string LocationID, bool DealerIsOverCost, bool DoNotUseMarkup, string StartupPath)
		{
			strDB = ConnectionString;
			bDealerIsOverCost = DealerIsOverCost;
			bDoNotUseMarkup = DoNotUseMarkup;
		}

		/// <summary>The parts catalog (EBis_Parts) on the main catalog's server.</summary>
		private string PartsDB
		{
			get
			{
				SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(strDB);
				b.InitialCatalog = "EBis_Parts";
				return b.ConnectionString;
			}
		}

		/// <summary>Fills info with the supplier's record of the part (cleared first).</summary>
		public void GetPartInfo(string PartNumber, string Supplier, ref PartListInfo info)
		{
			ClearInfo.Clear_PartListInfo(ref info);
			long id = SupplierID(Supplier);
			if (Start_Search != null) Start_Search();
			DataTable t = Run(delegate
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@supplier_id", id);
				cmd.Parameters.AddWithValue("@part_number", PartNumber ?? "");
				return AccessSP.Table_SP(PartsDB, "PartsLists_Get", cmd);
			});
			if (After_PartNumber != null) After_PartNumber(PartNumber, t.Rows.Count == 0 ? 0 : 1, 1);
			if (t.Rows.Count == 0) throw new ApplicationException("db502");
			info = ToInfo(t.Rows[0]);
			info.Supplier = Supplier;
			if (Done_WithSearch != null) Done_WithSearch();
		}

		/// <summary>Sets the supplier of every master part that is on the supplier's list.</summary>
		public void StartBatchUpdate_SupplierOnly(string Supplier)
		{
			Dictionary<string, DataRow> list = SupplierList(Supplier);
			DataTable parts = AccessSP.Manual_Query_DataSet(strDB, "SELECT part_number FROM MParts ORDER BY part_number", null).Tables[0];
			for (int i = 0; i < parts.Rows.Count; i++)
			{
				string pn = parts.Rows[i][0].ToString();
				if (After_PartNumber != null) After_PartNumber(pn, i + 1, parts.Rows.Count);
				if (list.ContainsKey(pn)) General.UpdateSupplierIfPartExists(strDB, pn, Supplier);
			}
			if (Done_WithSearch != null) Done_WithSearch();
		}

		/// <summary>
		/// Updates the master parts of the supplier from its list: cost, list price and retail (none with
		/// NoCostRetail, no cost with OnlyRetail; with DontLowerPrices a retail below the part's is kept) and
		/// the description (unless NoUpdateDescrip). Parts not on the list stay as they are.
		/// </summary>
		public void StartBatchUpdate(string Supplier, bool DontLowerPrices, bool NoCostRetail, bool OnlyRetail, bool NoUpdateDescrip)
		{
			Dictionary<string, DataRow> list = SupplierList(Supplier);
			SqlCommand sel = new SqlCommand();
			sel.Parameters.AddWithValue("@supplier", Supplier ?? "");
			DataTable parts = AccessSP.Manual_Query_DataSet(strDB, "SELECT part_number, general_retail, descrip FROM MParts WHERE supplier = @supplier ORDER BY part_number", sel).Tables[0];
			sel.Dispose();
			for (int i = 0; i < parts.Rows.Count; i++)
			{
				string pn = parts.Rows[i]["part_number"].ToString();
				if (After_PartNumber != null) After_PartNumber(pn, i + 1, parts.Rows.Count);
				if (!list.ContainsKey(pn)) continue;
				PartListInfo li = ToInfo(list[pn]);
				double oldRetail = parts.Rows[i]["general_retail"] == DBNull.Value ? 0 : Convert.ToDouble(parts.Rows[i]["general_retail"]);
				double retail = (DontLowerPrices && li.Retail < oldRetail) ? oldRetail : li.Retail;

				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@part_number", pn);
				cmd.Parameters.AddWithValue("@cost", li.Cost);
				cmd.Parameters.AddWithValue("@list", li.ListPrice);
				cmd.Parameters.AddWithValue("@retail", retail);
				cmd.Parameters.AddWithValue("@descrip", li.Description == "" ? parts.Rows[i]["descrip"].ToString() : li.Description);
				string set = NoUpdateDescrip ? "" : "descrip = @descrip";
				if (!NoCostRetail)
				{
					set += (set == "" ? "" : ", ") + "list_price = @list, general_retail = @retail";
					if (!OnlyRetail) set += ", general_cost = @cost";
				}
				if (set != "") AccessSP.Manual_Query(strDB, "UPDATE MParts SET " + set + " WHERE part_number = @part_number", cmd);
				cmd.Dispose();
				if (!NoCostRetail && UpdateIndivPricingInfo) General.SetIndivRetail_FromMainPrice(strDB, "", pn);
			}
			if (Done_WithSearch != null) Done_WithSearch();
		}

		/// <summary>Nothing is held between calls.</summary>
		public void DisposeEverything()
		{
		}

		/// <summary>The vendor id of the supplier (db400 when no vendor has the name, db501 when it has no list).</summary>
		private long SupplierID(string Supplier)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@vendor", Supplier ?? "");
			long id = AccessSP.Manual_Query_Int64(strDB, "SELECT TOP 1 id FROM Vendors WHERE vendor = @vendor ORDER BY id", cmd);
			cmd.Dispose();
			if ((Supplier ?? "") == "" || id == 0) throw new ApplicationException("db400");
			int lists = Run(delegate
			{
				SqlCommand c = new SqlCommand();
				c.Parameters.AddWithValue("@id", id);
				DataTable t = AccessSP.Table_SP(PartsDB, "DoesSupplierExist", c);
				return t.Rows.Count == 0 ? 0 : Convert.ToInt32(t.Rows[0][0]);
			});
			if (lists == 0) throw new ApplicationException("db501");
			return id;
		}

		/// <summary>The supplier's whole list by part number.</summary>
		private Dictionary<string, DataRow> SupplierList(string Supplier)
		{
			long id = SupplierID(Supplier);
			if (Start_Search != null) Start_Search();
			DataTable t = Run(delegate
			{
				SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@supplier_id", id);
				return AccessSP.Manual_Query_DataSet(PartsDB, "SELECT * FROM PartsLists WHERE supplier_id = @supplier_id ORDER BY id", cmd).Tables[0];
			});
			Dictionary<string, DataRow> list = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
			foreach (DataRow r in t.Rows)
			{
				string pn = r["part_number"].ToString();
				if (pn != "" && !list.ContainsKey(pn)) list.Add(pn, r);
			}
			return list;
		}

		private PartListInfo ToInfo(DataRow r)
		{
			PartListInfo i = new PartListInfo();
			ClearInfo.Clear_PartListInfo(ref i);
			i.PartNumber = Text(r, "part_number");
			i.Description = Text(r, "description");
			i.Notes = Text(r, "notes");
			i.UnitMeasure = Text(r, "unit");
			i.DiscountCode = Text(r, "discount_code");
			i.HazardousPart = Text(r, "hazardous_part");
			i.ShelfLife = Text(r, "shelf_life");
			i.Core = Text(r, "core");
			i.Superseded = Text(r, "superseding");
			i.OldItemCode = Text(r, "old_item_code");
			i.ReplaceByItemCode = Text(r, "replace_by_item_code");
			i.Cost = Number(r, "price");
			i.ListPrice = Number(r, "list");
			i.Quantity = Number(r, "qty");
			i.Retail = PricingCalcs.RoundAvoidingBankersCrap(PricingCalcs.GetDealerPrice(bDoNotUseMarkup, bDealerIsOverCost, i.Cost, i.ListPrice, Number(r, "dealer_percent")));
			return i;
		}

		private static string Text(DataRow r, string col) { return r[col] == DBNull.Value ? "" : r[col].ToString(); }
		private static double Number(DataRow r, string col) { return r[col] == DBNull.Value ? 0 : Convert.ToDouble(r[col]); }

		/// <summary>Runs a call on the parts catalog; its failure (no catalog, no procedure) comes back as an ApplicationException.</summary>
		private static T Run<T>(Func<T> call)
		{
			try
			{
				return call();
			}
			catch (ApplicationException) { throw; }
			catch (System.Threading.ThreadAbortException) { throw; }
			catch (Exception ex)
			{
				throw new ApplicationException(ex.Message, ex);
			}
		}
	}
}
