/*
 * Provides a modal design-time editor for a MasterDetailInfoCollection. It opens master-detail
 * configuration for the collection's owning SQL data source and returns the same collection
 * instance.
 */
using System;
using System.ComponentModel;
using DevExpress.DataAccess.Sql;
namespace DevExpress.DataAccess.UI.Native.Data {
	public class MasterDetailEditor : System.Drawing.Design.UITypeEditor {
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			var masterDetailInfos = value as MasterDetailInfoCollection;
			// Values of any other type are returned unchanged, without showing anything.
			if(masterDetailInfos == null)
				return value;
			MasterDetailEditorForm.ConfigureSqlDataSource(provider, null, masterDetailInfos.Owner);
			return masterDetailInfos;
		}
	}
}
