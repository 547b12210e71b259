/*
 * Event data carrying the table about to be removed; the table is fixed when the event data is
 * created.
 */
using System;
using DevExpress.DataAccess.Native.DB;

namespace DevExpress.DataAccess.UI.Native
{
    public class TableRemovingEventArgs : EventArgs
    {
        readonly DataTable dataTable;

        public DataTable DataTable { get { return dataTable; } }

        public TableRemovingEventArgs(DataTable dataTable)
        {
            this.dataTable = dataTable;
        }
    }
}
