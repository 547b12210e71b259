/*
 * A SQL wizard client adds the known SQL connections and a connection provider service.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.Sql;
using NativeSR = DevExpress.DataAccess.UI.Native.SR;

namespace DevExpress.DataAccess.UI.Wizard {
	public interface ISqlDataSourceWizardClient : IDataSourceWizardClientBase {
		IEnumerable<SqlDataConnection> DataConnections { get; }
		IConnectionProviderService ConnectionProvider { get; }
	}
}
