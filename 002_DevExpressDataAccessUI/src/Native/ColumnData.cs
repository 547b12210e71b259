/*
 * Wraps one query column and the table it belongs to as a row that a grid editor can bind to. The
 * ColumnName and TableName setters take the lookup items from LookupDatas.cs and swap the wrapped
 * column or table. They also keep each column's Selected flag in step, so the row that shows a
 * column is the one that marks it selected.
 */
using DevExpress.Data;
using DevExpress.DataAccess.Native.DB;
using DevExpress.Utils;
using DevExpress.Xpo.DB;

namespace DevExpress.DataAccess.UI.Native
{
    public class ColumnData
    {
        DataColumn dataColumn;
        DataTable dataTable;
        
        public DataColumn DataColumn { get { return dataColumn; } }
        public DBColumn Column { get { return dataColumn.Column; } }
        public DataTable DataTable { get { return dataTable; } }

        /// <summary>
        /// Typed object so an editor can assign a lookup item. The getter returns the plain column
        /// name, or null when no column is bound, as after the parameterless constructor.
        /// </summary>
        public object ColumnName {
            get { return dataColumn == null? null : dataColumn.Column.Name; }
            set
            {
                // Swapping to another column of the same table: the old column gets an empty alias
                // and is deselected, then the new column is selected and gets the old alias. The
                // alias moves with the row.
                var lookupColumnData = value as LookupColumnData;
                var currentAlias = Alias;
                if(lookupColumnData != null)
                {
                    Alias = "";
                    SetColumnSelection(false);
                    dataColumn = lookupColumnData.DataColumn;
                    SetColumnSelection(true);
                    Alias = currentAlias;
                }
                // Picks both table and column at once and selects the new column; the previous
                // column's selection and alias are not touched here.
                var lookupTableColumnData = value as LookupTableColumnData;
                if(lookupTableColumnData != null)
                {
                    dataTable = lookupTableColumnData.DataTable;
                    dataColumn = lookupTableColumnData.DataColumn;
                    SetColumnSelection(true);
                }
            }
        }

        /// <summary>
        /// The getter returns "" when no table is set. The setter accepts only a LookupTableData
        /// and ignores any other value; the column is left as it is.
        /// </summary>
        public object TableName {
            get { return dataTable == null ? "":dataTable.Alias; }
            set
            {
                var lookupTableData = value as LookupTableData;
                if(lookupTableData != null)
                {
                    dataTable = lookupTableData.DataTable;
                }
            }
        }
        public string Alias {
            get { return dataColumn == null ? null : dataColumn.Alias; }
            set { dataColumn.Alias = value; }
        }

        public ColumnData() { }
        public ColumnData(DataColumn dataColumn, DataTable dataTable) {
            Guard.ArgumentNotNull(dataColumn, "columnInfo");
            Guard.ArgumentNotNull(dataColumn.Column, "column");
            Guard.ArgumentNotNull(dataTable, "dataTable");
            
            this.dataColumn = dataColumn;
            this.dataTable = dataTable;
        }

        public void SetColumnSelection(bool selection)
        {
            if(dataColumn != null)
                dataColumn.Selected = selection;
        }

        /// <summary>
        /// Shows a column alias when the column carries one, and otherwise the raw column name.
        /// </summary>
        public override string ToString()
        {
            var dbColumnWithAlias = dataColumn.Column as DBColumnWithAlias;
            if(dbColumnWithAlias != null)
                return dbColumnWithAlias.Alias;
            return dataColumn.Column.Name;
        }
    }
}
