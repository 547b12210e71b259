/*
 * Event data carrying a previous table name in a settable OldName property.
 */
namespace DevExpress.DataAccess.UI.Native {
    using System;

    public class TableNameChangedEventArgs : EventArgs {
        public TableNameChangedEventArgs(string oldName) {
            this.OldName = oldName;
        }

        public string OldName { get; set; }
    }
}
