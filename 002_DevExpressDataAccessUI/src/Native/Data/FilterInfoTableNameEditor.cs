/*
 * Supplies the data-member list editor with the data schema of the parameters owner that a
 * FilterInfo reaches through its Owner; any other instance, or a null link in that chain, yields
 * null.
 */
using System;
using System.Drawing.Design;

using DevExpress.DataAccess.Native.Data;
using DevExpress.XtraReports.Design;

namespace DevExpress.DataAccess.UI.Native.Data {
	public class FilterInfoTableNameEditor : DataMemberListEditor {
        protected override object GetDataSource(object instance, IServiceProvider provider) {
            FilterInfo filterInfo = instance as FilterInfo;
            return (filterInfo != null && filterInfo.Owner != null && filterInfo.Owner.ParametersOwner != null)
                       ? filterInfo.Owner.ParametersOwner.DataSchema : null;
        }
    }
}
