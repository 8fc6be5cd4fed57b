/*
 * The report designer (003 Customize/Reports): the data a designed report can read (a source and
 * its fields, each with its label, the column it reads and its type), the filters the user adds,
 * and the stored reports (Designer_Overview with their Designer_Fields and Designer_Sums). The
 * report's SELECT is kept whole in Designer_Overview.sql_select, where the printed report reads
 * it; a filter's values are checked by type (numbers and dates are parsed) and a text value is
 * written into it as a quoted literal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using EBisLib.Records.WO;

namespace EBisLib.Customize.Reports
{
	/// <summary>The kind of value of a report field, which decides the conditions a filter on it offers.</summary>
	public enum FilterTypes
	{
		Nothing,
		Text,
		Number,
		MoneyDataType,
		DecimalDataType,
		Date,
		Boolean
	}

	/// <summary>Filters that are not a condition on one field of the report.</summary>
	public enum SpecialFilters
	{
		LessThanDollarAmount
	}

	/// <summary>The fields of one source of data a designed report can read.</summary>
	public partial class Designer_Individual
	{
		/// <summary>The sources: name, FROM clause, then label, column (its alias in the report), type of each field.</summary>
		private static readonly object[][] Catalog =
		{
			new object[] { "Customers", "Customers c",
				"Name", "c.name", FilterTypes.Text, "Name 2", "c.name2", FilterTypes.Text, "Address", "c.address", FilterTypes.Text, "City", "c.city", FilterTypes.Text,
				"State", "c.state", FilterTypes.Text, "Zip", "c.zip", FilterTypes.Text, "Country", "c.country", FilterTypes.Text, "Work Phone", "c.phn_work", FilterTypes.Text,
				"E-mail", "c.email", FilterTypes.Text, "Customer Since", "c.cust_since", FilterTypes.Date, "Inactive", "c.inactive", FilterTypes.Boolean, "Taxable", "c.taxable", FilterTypes.Boolean },
			new object[] { "Aircraft", "Aircraft a LEFT JOIN Aircraft_Maint m ON m.nnumber = a.nnumber AND m.is_wo = 0",
				"Reg. Number", "a.nnumber", FilterTypes.Text, "Make", "a.make", FilterTypes.Text, "Model", "a.model", FilterTypes.Text, "Year", "a.year", FilterTypes.Text,
				"Serial", "a.serial", FilterTypes.Text, "Engine Type", "a.eng_type", FilterTypes.Text, "A/C TT", "m.ac_tt", FilterTypes.DecimalDataType,
				"Next Annual", "m.next_annual", FilterTypes.Date, "Fleet A/C", "a.is_fleet", FilterTypes.Boolean },
			new object[] { "Work Orders", "WO_Overview w",
				"Work Order", "w.work_order", FilterTypes.Text, "Reg. Number", "w.nnumber", FilterTypes.Text, "Customer", "w.primary_customer", FilterTypes.Text,
				"Status", "w.status", FilterTypes.Text, "Created", "w.date_created", FilterTypes.Date, "Completed", "w.date_complete", FilterTypes.Date,
				"Repair Order", "w.is_ro", FilterTypes.Boolean, "Location", "w.loc_id", FilterTypes.Text }
		};

		public static string[] Sources
		{
			get
			{
				string[] s = new string[Catalog.Length];
				for (int i = 0; i < Catalog.Length; i++)
					s[i] = (string)Catalog[i][0];
				return s;
			}
		}

		private object[] src;

		public Designer_Individual(string ConnectionString, string Source)
		{
			src = Catalog[0];
			foreach (object[] c in Catalog)
			{
				if ((string)c[0] == Source)
					src = c;
			}
		}

		public string Source { get { return (string)src[0]; } }
		public string FromClause { get { return (string)src[1]; } }
		public int Count { get { return (src.Length - 2) / 3; } }
		public string FieldLabel(int i) { return (string)src[2 + i * 3]; }
		/// <summary>The column as the SELECT reads it (c.name).</summary>
		public string FieldColumn(int i) { return (string)src[3 + i * 3]; }
		/// <summary>The name of the field in the report's data (name).</summary>
		public string RealField(int i) { return FieldColumn(i).Substring(FieldColumn(i).IndexOf('.') + 1); }
		public FilterTypes FieldType(int i) { return (FilterTypes)src[4 + i * 3]; }

		public int IndexOf(string Label)
		{
			for (int i = 0; i < Count; i++)
			{
				if (FieldLabel(i) == Label)
					return i;
			}
			return -1;
		}

		public FilterTypes GetFieldType(string Label)
		{
			int i = IndexOf(Label);
			return i < 0 ? FilterTypes.Nothing : FieldType(i);
		}

		/// <summary>The type the printed report formats the field by (Date, Number or Text).</summary>
		public string ReportFieldType(int i)
		{
			FilterTypes t = FieldType(i);
			return t == FilterTypes.Date ? "Date" : t == FilterTypes.Number || t == FilterTypes.MoneyDataType || t == FilterTypes.DecimalDataType ? "Number" : "Text";
		}

		/// <summary>The fields that can be summed: fieldlabel.</summary>
		public DataView NumberFields()
		{
			DataTable t = new DataTable();
			t.Columns.Add("fieldlabel", typeof(string));
			for (int i = 0; i < Count; i++)
			{
				if (ReportFieldType(i) == "Number")
					t.Rows.Add(new object[] { FieldLabel(i) });
			}
			return t.DefaultView;
		}
	}

	/// <summary>The filters of a designed report, each a condition on one of its source's fields.</summary>
	public partial class Designer_Filter
	{
		private Designer_Individual myInd;
		private List<string> conditions = new List<string>();
		private List<string> descriptions = new List<string>();

		public Designer_Filter(Designer_Individual Individual)
		{
			myInd = Individual;
		}

		public int Count { get { return conditions.Count; } }
		public string Description(int i) { return descriptions[i]; }

		public void Remove(int i)
		{
			conditions.RemoveAt(i);
			descriptions.RemoveAt(i);
		}

		/// <summary>The conditions joined by AND ("" when there are none).</summary>
		public string WhereClause { get { return string.Join(" AND ", conditions.ToArray()); } }

		/// <summary>The filters as stored with the report: one a line, description then tab then condition.</summary>
		public string Stored
		{
			get
			{
				string s = "";
				for (int i = 0; i < Count; i++)
					s += descriptions[i] + "\t" + conditions[i] + "\n";
				return s;
			}
			set
			{
				conditions.Clear();
				descriptions.Clear();
				foreach (string line in (value ?? "").Split('\n'))
				{
					int tab = line.IndexOf('\t');
					if (tab > 0)
					{
						descriptions.Add(line.Substring(0, tab));
						conditions.Add(line.Substring(tab + 1));
					}
				}
			}
		}

		private static string Quote(string Text)
		{
			return "'" + (Text ?? "").Replace("'", "''") + "'";
		}

		private static string Num(string Value)
		{
			double d;
			if (!double.TryParse(Value, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
				throw new ApplicationException("The value " + Value + " is not a number.");
			return d.ToString(CultureInfo.InvariantCulture);
		}

		private static string Day(string Value)
		{
			DateTime d;
			if (!DateTime.TryParse(Value, out d))
				throw new ApplicationException("The value " + Value + " is not a date.");
			return "'" + d.ToString("yyyy-MM-dd") + "'";
		}

		/// <summary>Adds a condition on the field of that label (Operator and values as the filter dialog gives them).</summary>
		public void AddFilter(FilterTypes Type, string FieldLabel, string Operator, string Cond1, string Cond2)
		{
			int i = myInd.IndexOf(FieldLabel);
			if (i < 0)
				throw new ApplicationException("The field " + FieldLabel + " is not a field of this report.");
			string col = myInd.FieldColumn(i);
			string c;
			switch (Type)
			{
				case FilterTypes.Text:
					switch (Operator)
					{
						case "=": c = "isnull(" + col + ",'') = " + Quote(Cond1); break;
						case "!=": c = "isnull(" + col + ",'') <> " + Quote(Cond1); break;
						case "Starts With": c = col + " LIKE " + Quote(Cond1 + "%"); break;
						case "Contains": c = col + " LIKE " + Quote("%" + Cond1 + "%"); break;
						case "Is Between": c = col + " BETWEEN " + Quote(Cond1) + " AND " + Quote(Cond2); break;
						default: throw new ApplicationException("Please choose a condition.");
					}
					break;
				case FilterTypes.Number:
				case FilterTypes.MoneyDataType:
				case FilterTypes.DecimalDataType:
					if (Array.IndexOf(new string[] { "=", "!=", ">", ">=", "<", "<=" }, Operator) < 0)
						throw new ApplicationException("Please choose a condition.");
					c = "isnull(" + col + ",0) " + (Operator == "!=" ? "<>" : Operator) + " " + Num(Cond1);
					break;
				case FilterTypes.Date:
					if (Cond1 == "IS NULL" || Cond1 == "IS NOT NULL")
						c = col + " " + Cond1;
					else if (Operator == "< Date +" || Operator == "> Date +")
						c = col + " " + Operator.Substring(0, 1) + " " + "'" + DateTime.Today.AddDays(Convert.ToDouble(Num(Cond1), CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd") + "'";
					else if (Operator == "Is Between")
						c = col + " >= " + Day(Cond1) + " AND " + col + " < " + "'" + Convert.ToDateTime(Cond2).AddDays(1).ToString("yyyy-MM-dd") + "'";
					else if (Operator == "=")
						c = col + " >= " + Day(Cond1) + " AND " + col + " < " + "'" + Convert.ToDateTime(Cond1).AddDays(1).ToString("yyyy-MM-dd") + "'";
					else if (Array.IndexOf(new string[] { "!=", ">", ">=", "<", "<=" }, Operator) >= 0)
						c = col + " " + (Operator == "!=" ? "<>" : Operator) + " " + Day(Cond1);
					else
						throw new ApplicationException("Please choose a condition.");
					break;
				case FilterTypes.Boolean:
					c = "isnull(" + col + ",0) = " + (Operator == "= True" ? "1" : "0");
					break;
				default:
					throw new ApplicationException("Please choose a field.");
			}
			conditions.Add("(" + c + ")");
			descriptions.Add((FieldLabel + " " + Operator + " " + Cond1 + (Cond2 != "" ? " and " + Cond2 : "")).Trim());
		}

		/// <summary>A filter that is not on a field of the report (kept only in the list of filters shown).</summary>
		public void AddSpecialFilter(SpecialFilters Type, string Key, string FieldLabel, string Operator, string Cond1, string Cond2)
		{
			throw new ApplicationException("This filter is not available for this report.");
		}
	}

	/// <summary>The stored designed reports.</summary>
	public partial class ListAllReports
	{
		/// <summary>Table 0: id, Report Name, Source, by name.</summary>
		public static DataSet ReturnDataSet_List(string ConnectionString)
		{
			return WOData.Set(ConnectionString, "SELECT id, report_name as [Report Name], isnull(source,'') as [Source] FROM Designer_Overview ORDER BY report_name");
		}
	}

	public partial class Designer_Overview
	{
		public string ReportName { get { return ov_Row == null ? "" : ov_Row["report_name"].ToString(); } }
		public string Source { get { return ov_Row == null || ov_Row["source"] == DBNull.Value ? "" : ov_Row["source"].ToString(); } }
		/// <summary>The filters as Designer_Filter.Stored keeps them.</summary>
		public string Filters { get { return ov_Row == null || ov_Row["filters"] == DBNull.Value ? "" : ov_Row["filters"].ToString(); } }

		/// <summary>The labels of the report's fields, in their order.</summary>
		public List<string> FieldLabels()
		{
			List<string> l = new List<string>();
			foreach (DataRow r in WOData.Table(dbString, "SELECT label_name FROM Designer_Fields WHERE fid = @fid ORDER BY rnk, id", "@fid", ID).Rows)
				l.Add(r[0].ToString());
			return l;
		}

		/// <summary>The labels of the fields the report sums.</summary>
		public List<string> SumLabels()
		{
			List<string> l = new List<string>();
			foreach (DataRow r in WOData.Table(dbString, "SELECT field_label FROM Designer_Sums WHERE fid = @fid ORDER BY rnk, id", "@fid", ID).Rows)
				l.Add(r[0].ToString());
			return l;
		}

		/// <summary>Removes the loaded report with its fields, sums and calculations.</summary>
		public void Delete()
		{
			long id = ID;
			if (id == 0)
				return;
			foreach (string t in new string[] { "Designer_Fields", "Designer_Sums", "Designer_Calcs" })
				WOData.Exec(dbString, "DELETE FROM " + t + " WHERE fid = @fid", "@fid", id);
			WOData.Exec(dbString, "DELETE FROM Designer_Overview WHERE id = @id", "@id", id);
			ov_Row = null;
		}

		/// <summary>
		/// Stores a report (replacing the one of that name): the fields of Individual with those labels in that order,
		/// the filters and the sums, and the SELECT that fills it.
		/// </summary>
		public static void Save(string ConnectionString, string ReportName, Designer_Individual Individual, IList<string> Fields, Designer_Filter Filter,
			IList<string> Sums, PageHeaderChoice PageHeader)
		{
			if ((ReportName ?? "").Trim() == "")
				throw new ApplicationException("Please enter a name for the report.");
			if (Fields.Count == 0)
				throw new ApplicationException("Please add at least one field to the report.");
			string select = "";
			foreach (string f in Fields)
			{
				int i = Individual.IndexOf(f);
				select += (select == "" ? "" : ", ") + Individual.FieldColumn(i) + " as [" + Individual.RealField(i) + "]";
			}
			string sql = "SELECT " + select + " FROM " + Individual.FromClause + (Filter.Count > 0 ? " WHERE " + Filter.WhereClause : "");
			Designer_Overview old = new Designer_Overview(ConnectionString);
			old.LoadInfo(ReportName);
			old.Delete();
			long id = WOData.Insert(ConnectionString, "INSERT INTO Designer_Overview (report_name, sql_select, page_header, source, filters) VALUES (@n, @s, @p, @src, @f)",
				"@n", ReportName.Trim(), "@s", sql, "@p", (int)PageHeader, "@src", Individual.Source, "@f", Filter.Stored);
			for (int k = 0; k < Fields.Count; k++)
			{
				int i = Individual.IndexOf(Fields[k]);
				WOData.Exec(ConnectionString, "INSERT INTO Designer_Fields (fid, real_field, label_name, field_width, field_type, rnk) VALUES (@fid, @r, @l, @w, @t, @k)",
					"@fid", id, "@r", Individual.RealField(i), "@l", Fields[k], "@w", 7.3 / Fields.Count, "@t", Individual.ReportFieldType(i), "@k", k);
			}
			for (int k = 0; k < Sums.Count; k++)
			{
				int i = Individual.IndexOf(Sums[k]);
				WOData.Exec(ConnectionString, "INSERT INTO Designer_Sums (fid, field_def, field_label, rnk) VALUES (@fid, @d, @l, @k)",
					"@fid", id, "@d", Individual.RealField(i), "@l", Sums[k], "@k", k);
			}
		}
	}
}
