/*
 * View for building a SQL query from a schema provider, a data provider and a SQL connection.
 */
using DevExpress.DataAccess.DataModel;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DataAccess.UI.Wizard.Views {

	public interface IConfigureQueryPageView {
		void Initialize(
			IDBSchemaProvider dbSchemaProvider,
			DataProviderBase dataProvider,
			SqlDataConnection dataConnection
		);
	}
}
