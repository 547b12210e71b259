/*
 * Specifies how a SQL connection is saved and narrows the model's connection and provider to SQL
 * types.
 */
using DevExpress.DataAccess.Native.Web;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DataAccess.UI.Wizard {
	[System.Flags]
	public enum SaveConnectionMethod {
		/// <summary>
		/// Zero, meaning no flag is set.
		/// </summary>
		Hardcode = 0x0,
		KeepCredentials = 0x1,
		SaveToAppConfig = 0x2,
		/// <summary>
		/// Equals 0x3, the two flags combined, so a test for either flag alone also matches this
		/// value.
		/// </summary>
		SaveToAppConfigWithCredentials = KeepCredentials | SaveToAppConfig,
	}
	public interface ISqlDataSourceModel : IDataComponentModel {
		SaveConnectionMethod ShouldSaveConnection { get; set; }
		SqlDataConnection DataConnection { get; set; }
		DataProviderBase DataProvider { get; set; }
	}
}
