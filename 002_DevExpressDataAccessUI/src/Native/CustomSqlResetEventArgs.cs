/*
 * Carries a Cancel flag that a handler of a custom SQL reset can set.
 */
using System;
namespace DevExpress.DataAccess.UI.Native {
    public class CustomSqlResetEventArgs : EventArgs {
        public bool Cancel { get; set; }
    }
}
