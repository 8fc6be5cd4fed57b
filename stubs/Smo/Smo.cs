// Stands in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo): the server, its databases,
// their tables, columns and defaults, read from and created on the server through System.Data.SqlClient.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public partial class Server
    {
        private DatabaseCollection databases;

        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; private set; }

        public string Name { get { return ConnectionContext.ServerInstance; } }

        public DatabaseCollection Databases
        {
            get
            {
                if (databases == null) databases = new DatabaseCollection(this);
                return databases;
            }
        }
    }

    // A named collection filled on first use from a query's first column.
    public abstract partial class SmoCollection<T> : IEnumerable<T> where T : class
    {
        private Dictionary<string, T> items;

        protected abstract IEnumerable<string> LoadNames();
        protected abstract T MakeItem(string name);

        private Dictionary<string, T> Items
        {
            get
            {
                if (items == null)
                {
                    items = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
                    foreach (string name in LoadNames()) items[name] = MakeItem(name);
                }
                return items;
            }
        }

        public bool Contains(string name) { return Items.ContainsKey(name); }

        public T this[string name]
        {
            get
            {
                T item;
                return Items.TryGetValue(name, out item) ? item : null;
            }
        }

        public int Count { get { return Items.Count; } }

        public void Refresh() { items = null; }

        internal void Added(string name, T item) { Items[name] = item; }

        public IEnumerator<T> GetEnumerator() { return Items.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        protected static IEnumerable<string> FirstColumn(DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows) yield return row[0].ToString();
        }
    }

    public partial class DatabaseCollection : SmoCollection<Database>
    {
        private readonly Server parent;
        internal DatabaseCollection(Server parent) { this.parent = parent; }

        protected override IEnumerable<string> LoadNames()
        {
            return FirstColumn(parent.ConnectionContext.ExecuteWithResults("master", "SELECT name FROM sys.databases", null));
        }

        protected override Database MakeItem(string name) { return new Database(parent, name); }
    }

    public partial class Database
    {
        private TableCollection tables;
        private DefaultCollection defaults;

        public Database(Server server, string name)
        {
            Parent = server;
            Name = name;
        }

        public Server Parent { get; private set; }
        public string Name { get; private set; }

        public TableCollection Tables
        {
            get
            {
                if (tables == null) tables = new TableCollection(this);
                return tables;
            }
        }

        public DefaultCollection Defaults
        {
            get
            {
                if (defaults == null) defaults = new DefaultCollection(this);
                return defaults;
            }
        }

        public void Create()
        {
            Parent.ConnectionContext.ExecuteNonQuery("master", "CREATE DATABASE [" + Name + "]");
            Parent.Databases.Added(Name, this);
        }

        public void ExecuteNonQuery(string sqlCommand)
        {
            Parent.ConnectionContext.ExecuteNonQuery(Name, sqlCommand);
        }

        public DataSet ExecuteWithResults(string sqlCommand)
        {
            return Parent.ConnectionContext.ExecuteWithResults(Name, sqlCommand, null);
        }
    }

    public partial class TableCollection : SmoCollection<Table>
    {
        private readonly Database parent;
        internal TableCollection(Database parent) { this.parent = parent; }

        protected override IEnumerable<string> LoadNames()
        {
            // Tables are keyed by name alone, so same-named tables in different schemas fall into
            // one entry and Create always targets the caller's default schema; SMO keys its table
            // collection by name and schema.
            return FirstColumn(parent.ExecuteWithResults("SELECT name FROM sys.tables"));
        }

        protected override Table MakeItem(string name) { return new Table(parent, name); }
    }

    public partial class Table
    {
        private ColumnCollection columns;

        public Table(Database database, string name)
        {
            Parent = database;
            Name = name;
        }

        public Database Parent { get; private set; }
        public string Name { get; private set; }

        public ColumnCollection Columns
        {
            get
            {
                if (columns == null) columns = new ColumnCollection(this);
                return columns;
            }
        }

        // CREATE TABLE with the columns added before Create.
        public void Create()
        {
            List<string> defs = new List<string>();
            foreach (Column c in Columns.Pending) defs.Add(c.Definition());
            Parent.ExecuteNonQuery("CREATE TABLE [" + Name + "] (" + string.Join(", ", defs.ToArray()) + ")");
            Columns.Refresh();
            Parent.Tables.Added(Name, this);
        }
    }

    public partial class ColumnCollection : SmoCollection<Column>
    {
        private readonly Table parent;
        internal readonly List<Column> Pending = new List<Column>();
        internal ColumnCollection(Table parent) { this.parent = parent; }

        // The table's columns as the server reports them for an empty select.
        protected override IEnumerable<string> LoadNames()
        {
            if (Pending.Count > 0 && !parent.Parent.Tables.Contains(parent.Name))
            {
                foreach (Column c in Pending) yield return c.Name;
                yield break;
            }
            DataSet ds = parent.Parent.ExecuteWithResults("SELECT TOP 0 * FROM [" + parent.Name + "]");
            foreach (DataColumn dc in ds.Tables[0].Columns) yield return dc.ColumnName;
        }

        protected override Column MakeItem(string name)
        {
            foreach (Column c in Pending) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            // A column read back from the server carries only its name here, with DataType null
            // and Nullable true whatever the table holds, unlike SMO, which loads type,
            // nullability and identity from the catalog.
            return new Column(parent, name);
        }

        public void Add(Column column) { Pending.Add(column); }
    }

    public partial class Column
    {
        private DefaultConstraint defaultConstraint;

        public Column(Table parent, string name)
        {
            Parent = parent;
            Name = name;
            Nullable = true;
        }

        public Column(Table parent, string name, DataType dataType) : this(parent, name)
        {
            DataType = dataType;
        }

        public Table Parent { get; private set; }
        public string Name { get; private set; }
        public DataType DataType { get; set; }
        public bool Nullable { get; set; }
        public bool Identity { get; set; }
        public long IdentitySeed { get; set; } = 1;
        public long IdentityIncrement { get; set; } = 1;
        public DefaultConstraint DefaultConstraint { get { return defaultConstraint; } }

        public DefaultConstraint AddDefaultConstraint(string name)
        {
            defaultConstraint = new DefaultConstraint(this, name);
            return defaultConstraint;
        }

        internal string Definition()
        {
            string s = "[" + Name + "] " + DataType.ToString();
            if (Identity) s += " IDENTITY(" + IdentitySeed + "," + IdentityIncrement + ")";
            s += Nullable && !Identity ? " NULL" : " NOT NULL";
            if (defaultConstraint != null)
                s += (defaultConstraint.Name != null ? " CONSTRAINT [" + defaultConstraint.Name + "]" : "") + " DEFAULT (" + defaultConstraint.Text + ")";
            return s;
        }

        // ALTER TABLE ... ADD on a table that exists.
        public void Create()
        {
            Parent.Parent.ExecuteNonQuery("ALTER TABLE [" + Parent.Name + "] ADD " + Definition());
            Parent.Columns.Added(Name, this);
        }
    }

    public partial class DefaultConstraint
    {
        internal DefaultConstraint(Column parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        public Column Parent { get; private set; }
        public string Name { get; private set; }
        public string Text { get; set; }
    }

    public partial class DefaultCollection : SmoCollection<Default>
    {
        private readonly Database parent;
        internal DefaultCollection(Database parent) { this.parent = parent; }

        protected override IEnumerable<string> LoadNames()
        {
            return FirstColumn(parent.ExecuteWithResults("SELECT name FROM sys.objects WHERE type = 'D' AND parent_object_id = 0"));
        }

        protected override Default MakeItem(string name) { return new Default(parent, name); }
    }

    // A bound default (CREATE DEFAULT name AS value).
    public partial class Default
    {
        public Default(Database parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        public Database Parent { get; private set; }
        public string Name { get; private set; }
        public string TextHeader { get; set; }
        public string TextBody { get; set; }

        public void Create()
        {
            string header = string.IsNullOrEmpty(TextHeader) ? "CREATE DEFAULT [dbo].[" + Name + "] AS" : TextHeader;
            Parent.ExecuteNonQuery(header + " " + TextBody);
            Parent.Defaults.Added(Name, this);
        }
    }

    /// <summary>
    /// Only six types exist here, where SMO's SqlDataType has many more (NVarChar, Decimal,
    /// DateTime2 among them), so no other column type can be declared through this stub.
    /// </summary>
    public enum SqlDataType { BigInt, Bit, DateTime, Float, Int, VarChar }

    public partial class DataType
    {
        public DataType(SqlDataType sqlDataType) { SqlDataType = sqlDataType; }

        public DataType(SqlDataType sqlDataType, int maxLength) : this(sqlDataType) { MaximumLength = maxLength; }

        public SqlDataType SqlDataType { get; private set; }
        public int MaximumLength { get; private set; }

        public static DataType BigInt { get { return new DataType(SqlDataType.BigInt); } }
        public static DataType Bit { get { return new DataType(SqlDataType.Bit); } }
        public static DataType DateTime { get { return new DataType(SqlDataType.DateTime); } }
        public static DataType Float { get { return new DataType(SqlDataType.Float); } }
        public static DataType Int { get { return new DataType(SqlDataType.Int); } }
        public static DataType VarChar(int maxLength) { return new DataType(SqlDataType.VarChar, maxLength); }

        public override string ToString()
        {
            switch (SqlDataType)
            {
                case SqlDataType.VarChar: return "varchar(" + MaximumLength + ")";
                default: return SqlDataType.ToString().ToLowerInvariant();
            }
        }
    }
}
