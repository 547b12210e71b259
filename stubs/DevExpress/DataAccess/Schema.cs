// Stand-in for the database schema types of the suite's data access (DevExpress.Xpo.DB and
// DevExpress.DataAccess.Native.DB, 22.2) as the data-access UI (002) uses them: tables and views with
// their columns and foreign keys, a schema of tables and views, aliased tables and columns, and the
// provider factory that lists a server's databases. Written from 002's callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.DB
{
    public enum DBColumnType { Unknown, Boolean, Byte, SByte, Char, Decimal, Double, Single, Int32, UInt32, Int16, UInt16, Int64, UInt64, String, DateTime, Guid, TimeSpan, ByteArray }

    public class DBColumn
    {
        public DBColumn() { }
        public DBColumn(string name, bool isKey, string dbTypeName, int size, DBColumnType type) { Name = name; IsKey = isKey; DBTypeName = dbTypeName; Size = size; ColumnType = type; }
        public string Name { get; set; }
        public bool IsKey { get; set; }
        public string DBTypeName { get; set; }
        public int Size { get; set; }
        public DBColumnType ColumnType { get; set; }
        /// <summary>The .NET type values of a column type have.</summary>
        public static Type GetType(DBColumnType type)
        {
            switch (type)
            {
                case DBColumnType.Boolean: return typeof(bool);
                case DBColumnType.Byte: return typeof(byte);
                case DBColumnType.SByte: return typeof(sbyte);
                case DBColumnType.Char: return typeof(char);
                case DBColumnType.Decimal: return typeof(decimal);
                case DBColumnType.Double: return typeof(double);
                case DBColumnType.Single: return typeof(float);
                case DBColumnType.Int32: return typeof(int);
                case DBColumnType.UInt32: return typeof(uint);
                case DBColumnType.Int16: return typeof(short);
                case DBColumnType.UInt16: return typeof(ushort);
                case DBColumnType.Int64: return typeof(long);
                case DBColumnType.UInt64: return typeof(ulong);
                case DBColumnType.String: return typeof(string);
                case DBColumnType.DateTime: return typeof(DateTime);
                case DBColumnType.Guid: return typeof(Guid);
                case DBColumnType.TimeSpan: return typeof(TimeSpan);
                case DBColumnType.ByteArray: return typeof(byte[]);
                default: return typeof(object);
            }
        }
        public override string ToString() => Name;
    }

    public class DBColumnWithAlias : DBColumn
    {
        public DBColumnWithAlias(DBColumn column, string alias) : base(column.Name, column.IsKey, column.DBTypeName, column.Size, column.ColumnType) { Alias = alias; }
        public string Alias { get; set; }
    }

    /// <summary>Columns of a table that refer to the key columns of another table.</summary>
    public class DBForeignKey
    {
        public DBForeignKey(IEnumerable<string> columns, string primaryKeyTable, IEnumerable<string> primaryKeyTableKeyColumns)
        {
            Columns = columns.ToList();
            PrimaryKeyTable = primaryKeyTable;
            PrimaryKeyTableKeyColumns = primaryKeyTableKeyColumns.ToList();
        }
        public List<string> Columns { get; }
        public string PrimaryKeyTable { get; }
        public List<string> PrimaryKeyTableKeyColumns { get; }
    }

    public class DBTable
    {
        public DBTable() { }
        public DBTable(string name) { Name = name; }
        public string Name { get; set; }
        public List<DBColumn> Columns { get; } = new List<DBColumn>();
        public List<DBForeignKey> ForeignKeys { get; } = new List<DBForeignKey>();
        public override string ToString() => Name;
    }

    /// <summary>What a database provider offers the connection panels: the file dialog filter of its database files, and the databases of a server.</summary>
    public class ProviderFactory
    {
        public virtual string ProviderKey => string.Empty;
        public virtual string FileFilter => string.Empty;
        /// <summary>The database names on the server (the stand-in reaches no server and throws).</summary>
        public virtual string[] GetDatabases(string server, string userId, string password)
        {
            throw new NotSupportedException("This provider cannot list the databases of a server.");
        }
    }
}

namespace DevExpress.DataAccess.Native.DB
{
    using DevExpress.Xpo.DB;

    /// <summary>The tables and views of a database.</summary>
    public class DBSchema
    {
        public DBSchema() : this(new DBTable[0], new DBTable[0]) { }
        public DBSchema(DBTable[] tables, DBTable[] views) { Tables = tables; Views = views; }
        public DBTable[] Tables { get; }
        public DBTable[] Views { get; }
        public DBTable FindTable(string name) => Tables.Concat(Views).FirstOrDefault(t => t.Name == name);
    }

    public interface IDBSchemaProvider
    {
        DBSchema GetSchema(DevExpress.DataAccess.Sql.SqlDataConnection connection);
    }

    /// <summary>A table used under another name in a query; it shares the table's columns and keys.</summary>
    public class DBTableWithAlias : DBTable
    {
        public DBTableWithAlias(DBTable table, string alias) : base(table.Name)
        {
            Alias = alias;
            Columns.AddRange(table.Columns);
            ForeignKeys.AddRange(table.ForeignKeys);
        }
        public string Alias { get; set; }
    }

}
