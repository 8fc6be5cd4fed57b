/*
 * Builds or updates the parts database on the server held in svr, creating it first if it is
 * missing. It then points the shared Catalog and d.dbString at that database, runs helper calls on
 * d to add defaults, two tables, four stored procedures and one index, and finally puts both
 * values back. The switch has to come before the schema calls and the restore after them, so that
 * later work reuses the earlier connection.
 */
#region

using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using System.IO;
using System;

#endregion

namespace UpgradeDB3_2005
{
    public partial class Builds
    {
        #region "Build_PartsDatabase" 

        private void Build_PartsDatabase()
        {
            UpdateBuildInfo("Parts Database");
            UpdateStatusInfo("Initializing...");
            bool good = true;
            // Creation happens only when the database is absent; otherwise good stays true and the
            // existing database goes through the same schema calls.
            if (!svr.Databases.Contains("EBis_Parts"))
            {
                good = d.Create_Database(svr, "EBis_Parts");
            }
            // If Create_Database returns false, nothing else runs, and Catalog and d.dbString are
            // left untouched.
            if (good)
            {
                bool ctrusted = false;
                // Any exception while checking for the files is swallowed, so ctrusted stays false
                // and the connection string falls back to the overload with Username and Password.
                try
                {
                    // Either spelling of the marker file beside the executable selects the
                    // connection string built without credentials.
                    if (File.Exists(Application.StartupPath + @"\trusted.txt") || File.Exists(Application.StartupPath + @"\trusted.txt.txt"))
                    {
                        ctrusted = true;
                    }
                }
                catch (Exception) { }
                // The current catalog and connection string are saved so that they can be restored
                // at the end; without this, later builds would keep targeting EBis_Parts.
                string CatalogX = Catalog;
                string dbstringX = d.dbString;
                // Catalog has to change before the connection string is built, because it is
                // passed into Create_ConnectionString.
                Catalog = "EBis_Parts";
                if (ctrusted)
                    d.dbString = AccessData.Create_ConnectionString(Server, Catalog);
                else
                    d.dbString = AccessData.Create_ConnectionString(Server, Catalog, Username, Password);
                // The database is looked up by name after the creation step, so this line finds
                // either a newly created or an existing database.
                Database db = svr.Databases["EBis_Parts"];
                #region Create Defaults
                d.CreateDefaults(db);
                #endregion

                #region Create Tables
                d.Create_Table(db, "Supplier", "id", DataType.Int, true);
                d.Create_Field(db, "Supplier", "supplier_id", DataType.BigInt);
                d.Create_Field(db, "Supplier", "last_update", DataType.DateTime);	
	
                // PartsLists uses a BigInt key, while Supplier uses an Int key.
                d.Create_Table(db, "PartsLists", "id", DataType.BigInt, true);
                d.Create_Field(db, "PartsLists", "supplier_id", DataType.BigInt);
                d.Create_Field(db, "PartsLists", "part_number", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "description", DataType.VarChar(255));
                d.Create_Field(db, "PartsLists", "qty", DataType.Float);
                d.Create_Field(db, "PartsLists", "price", DataType.Float);
                d.Create_Field(db, "PartsLists", "list", DataType.Float);
                d.Create_Field(db, "PartsLists", "unit", DataType.VarChar(20));
                d.Create_Field(db, "PartsLists", "discount_code", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "shelf_life", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "hazardous_part", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "superseding", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "old_item_code", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "min_order_qty", DataType.Float);
                d.Create_Field(db, "PartsLists", "replace_by_item_code", DataType.VarChar(50));
                d.Create_Field(db, "PartsLists", "notes", DataType.VarChar(200));
                d.Create_Field(db, "PartsLists", "core", DataType.VarChar(50));
				d.Create_Field(db, "PartsLists", "dealer_percent", DataType.Float);	
                #endregion

                #region Create Stored Procedures
                // For one supplier, this procedure inserts a Supplier row if none exists and
                // otherwise refreshes last_update. It then deletes all of that supplier's
                // PartsLists rows, so the import that follows replaces the list instead of
                // appending to it.
                s =
                "CREATE PROCEDURE SupplierList_BeforeActualImport" + CR +
				"--initializes the list" + CR +
                "@supplier_id bigint" + CR +
                "WITH ENCRYPTION AS" + CR +
                CR +
                "IF (SELECT COUNT(*) FROM Supplier WHERE supplier_id = @supplier_id) = 0" + CR +
                "	INSERT INTO Supplier (supplier_id, last_update)" + CR +
                "	SELECT @supplier_id, GETDATE();" + CR +
                "ELSE" + CR +
                "	UPDATE Supplier" + CR +
                "	SET last_update = GETDATE()" + CR +
                "	WHERE supplier_id = @supplier_id;" + CR +
				"	" + CR +
				"DELETE FROM PartsLists WHERE supplier_id = @supplier_id;";
				
                d.Create_StoredProcedure("SupplierList_BeforeActualImport", s);
				
                // The parameter order differs from the order in which the fields were created
                // (replace_by_item_code and notes come before min_order_qty). The INSERT names its
                // columns explicitly, so each value still lands in the matching column.
                s =
                "CREATE PROCEDURE PartsLists_Insert" + CR +
					"@supplier_id bigint," + CR +
					"@part_number varchar(50)," + CR +
					"@description varchar(255)," + CR +
					"@qty float," + CR +
					"@price float," + CR +
					"@list float," + CR +
					"@unit varchar(20)," + CR +
					"@discount_code varchar(50)," + CR +
					"@shelf_life varchar(50)," + CR +
					"@hazardous_part varchar(50)," + CR +
					"@superseding varchar(50)," + CR +
					"@old_item_code varchar(50)," + CR +
					"@replace_by_item_code varchar(50)," + CR +
					"@notes varchar(200)," + CR +
					"@min_order_qty float," + CR +
					"@core varchar(50)," + CR + 
					"@dealer_percent float" + CR +
                "WITH ENCRYPTION AS" + CR +
				"\r\n" +
				CR +
				"INSERT INTO PartsLists (" + CR +
				"	supplier_id," + CR +
				"	part_number," + CR +
				"	[description]," + CR +
				"	qty," + CR +
				"	price," + CR +
				"	list," + CR +
				"	unit," + CR +
				"	discount_code," + CR +
				"	shelf_life," + CR +
				"	hazardous_part," + CR +
				"	superseding," + CR +
				"	old_item_code," + CR +
				"	replace_by_item_code," + CR +
				"	notes," + CR +
				"	min_order_qty," + CR +
				"	core," + CR +
				"	dealer_percent)" + CR +
				"SELECT" + CR +
				"	@supplier_id,\r\n" + CR +
				"	@part_number," + CR +
				"	@description," + CR +
				"	@qty," + CR +
				"	@price," + CR +
				"	@list," + CR +
				"	@unit," + CR +
				"	@discount_code," + CR +
				"	@shelf_life," + CR +
				"	@hazardous_part," + CR +
				"	@superseding," + CR +
				"	@old_item_code," + CR +
				"	@replace_by_item_code," + CR +
				"	@notes," + CR +
				"	@min_order_qty," + CR +
				"	@core," + CR +
				"	@dealer_percent;";

                d.Create_StoredProcedure("PartsLists_Insert", s);

                // This procedure filters on both part number and supplier. It returns every
                // matching row with all columns, and it can return more than one row because the
                // index below is not unique.
                s =
                "CREATE PROCEDURE PartsLists_Get" + CR +
                "@supplier_id bigint," + CR +
                "@part_number varchar(50)" + CR +
                "WITH ENCRYPTION AS" + CR +
                CR +
                "SELECT * FROM PartsLists WHERE part_number = @part_number AND supplier_id = @supplier_id;";
                d.Create_StoredProcedure("PartsLists_Get", s);

				// This index covers (part_number, supplier_id), the two columns that
				// PartsLists_Get filters on. It is sent as a plain query through Manual_Query
				// rather than as a stored procedure.
				s =
				"CREATE NONCLUSTERED INDEX [_dta_index_PartsLists_30_21575115__K3_K2] ON [dbo].[PartsLists] " + CR +
				"(" + CR +
				"	[part_number] ASC," + CR +
				"	[supplier_id] ASC" + CR +
				")WITH (SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
				d.Manual_Query(s);

                // The procedure matches @id against supplier_id, not against the Supplier table's
                // id key, and returns a count: 0 means the supplier is absent.
                s =
                    "CREATE PROCEDURE DoesSupplierExist" + CR +
                    "@id bigint" + CR +
                    "WITH ENCRYPTION AS" + CR +
                    "SELECT COUNT(*) FROM Supplier WHERE supplier_id = @id;";
                d.Create_StoredProcedure("DoesSupplierExist", s);

            
                #endregion

                #region clean up administrative stuff
                // Restoring both values here lets the caller's later steps run against the
                // original catalog and connection.
                Catalog = CatalogX;
                d.dbString = dbstringX;
                #endregion

            }
        }
        #endregion 

    }
}
