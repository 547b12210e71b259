/*
 * Small wrappers used as dropdown items. Their ToString gives the display text, and ColumnData's
 * ColumnName and TableName setters unwrap them by type.
 */
using DevExpress.DataAccess.Native.DB;

namespace DevExpress.DataAccess.UI.Native
{
    public class LookupColumnData
    {
        public DataColumn DataColumn { get; set; }
        public LookupColumnData(DataColumn dataColumn)
        {
            DataColumn = dataColumn;
        }
        public override string ToString()
        {
            return DataColumn.Column.Name;
        }
    }
    public class LookupTableColumnData
    {

        public DataColumn DataColumn { get; set; }
        public DataTable DataTable { get; set;  }
        public LookupTableColumnData(DataTable dataTable, DataColumn dataColumn)
        {
            DataTable = dataTable;
            DataColumn = dataColumn;
        }
        /// <summary>
        /// A table aliased "Orders" with column "Id" is shown as "Orders.Id", so columns with the
        /// same name in different tables can be told apart.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1}", DataTable.Alias, DataColumn.Column.Name);
        }
    }
    public class LookupTableData
    {
        public DataTable DataTable { get; set; }
        public LookupTableData(DataTable dataTable)
        {
            DataTable = dataTable;
        }
        public override string ToString()
        {
            return DataTable.Alias;
        }
    }
}
