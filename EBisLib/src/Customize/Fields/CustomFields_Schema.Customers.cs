/*
 * The set-up of the custom fields of a section (table Custom_Fields) as the field designer
 * (Customize > Field Designer) edits it: the section's fields in their order, a field added with a
 * key (field_def) of its own, renamed, moved or removed with the values kept for it
 * (Custom_Fields_Values).
 */
using System;
using System.Data;
using EBisLib.Records;
using EBisLib.Records.WO;

namespace EBisLib.Customize.Fields
{
	public partial class CustomFields_Schema
	{
		/// <summary>The types a field can be: the stored type and what the designer calls it.</summary>
		public static readonly string[][] TYPES = { new string[] { "char", "Text" }, new string[] { "double", "Number" }, new string[] { "date", "Date" }, new string[] { "boolean", "Yes/No" } };

		/// <summary>The section's fields: id, Name, Type, by their order.</summary>
		public static DataTable ListFields(string dbString, EBis_Sections ForWhat)
		{
			DataTable t = WOData.Table(dbString, "SELECT id, field_name as [Name], field_type as [Type] FROM Custom_Fields WHERE for_what = @f ORDER BY field_order, id", "@f", ForWhat.ToString());
			foreach (DataRow r in t.Rows)
			{
				foreach (string[] ty in TYPES)
				{
					if (ty[0] == r["Type"].ToString().Trim().ToLower())
						r["Type"] = ty[1];
				}
			}
			return t;
		}

		/// <summary>Adds a field of the type (Text, Number, Date or Yes/No) at the end of the section's fields.</summary>
		public static void AddField(string dbString, EBis_Sections ForWhat, string FieldName, string TypeName)
		{
			if ((FieldName ?? "").Trim() == "")
				throw new ApplicationException("Please enter a name for the field.");
			string type = "char";
			foreach (string[] ty in TYPES)
			{
				if (ty[1] == TypeName)
					type = ty[0];
			}
			long next = WOData.Long(dbString, "SELECT isnull(MAX(id),0) + 1 FROM Custom_Fields");
			int order = (int)WOData.Long(dbString, "SELECT isnull(MAX(field_order),0) + 1 FROM Custom_Fields WHERE for_what = @f", "@f", ForWhat.ToString());
			WOData.Exec(dbString, "INSERT INTO Custom_Fields (for_what, field_def, field_name, field_type, field_order, maint_single, maint_twin, maint_turbine, maint_jet) " +
				"VALUES (@f, @def, @n, @t, @o, 1, 1, 1, 1)", "@f", ForWhat.ToString(), "@def", "field" + next.ToString(), "@n", FieldName.Trim(), "@t", type, "@o", order);
		}

		public static void RenameField(string dbString, long ID, string FieldName)
		{
			if ((FieldName ?? "").Trim() == "")
				throw new ApplicationException("Please enter a name for the field.");
			WOData.Exec(dbString, "UPDATE Custom_Fields SET field_name = @n WHERE id = @id", "@n", FieldName.Trim(), "@id", ID);
		}

		/// <summary>Removes the field and the values kept for it.</summary>
		public static void DeleteField(string dbString, long ID)
		{
			DataTable t = WOData.Table(dbString, "SELECT for_what, field_def FROM Custom_Fields WHERE id = @id", "@id", ID);
			if (t.Rows.Count == 0)
				return;
			WOData.Exec(dbString, "DELETE FROM Custom_Fields_Values WHERE for_what = @f AND field_def = @d", "@f", t.Rows[0]["for_what"], "@d", t.Rows[0]["field_def"]);
			WOData.Exec(dbString, "DELETE FROM Custom_Fields WHERE id = @id", "@id", ID);
		}

		/// <summary>Moves the field one place up (-1) or down (1) among the section's fields.</summary>
		public static void MoveField(string dbString, EBis_Sections ForWhat, long ID, int By)
		{
			DataTable t = WOData.Table(dbString, "SELECT id FROM Custom_Fields WHERE for_what = @f ORDER BY field_order, id", "@f", ForWhat.ToString());
			int at = -1;
			for (int i = 0; i < t.Rows.Count; i++)
			{
				if (Convert.ToInt64(t.Rows[i][0]) == ID)
					at = i;
			}
			if (at < 0 || at + By < 0 || at + By >= t.Rows.Count)
				return;
			DataRow r = t.Rows[at];
			object id = r[0];
			t.Rows.RemoveAt(at);
			DataRow n = t.NewRow();
			n[0] = id;
			t.Rows.InsertAt(n, at + By);
			for (int i = 0; i < t.Rows.Count; i++)
				WOData.Exec(dbString, "UPDATE Custom_Fields SET field_order = @o WHERE id = @id", "@o", i + 1, "@id", t.Rows[i][0]);
		}
	}
}
