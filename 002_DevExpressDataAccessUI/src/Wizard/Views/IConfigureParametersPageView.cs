/*
 * View that takes a provider, connection, parameter service and parameters, returns the edited
 * parameters, and can run the query.
 */
using System.Collections.Generic;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Native;

namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IConfigureParametersPageView {
		void SetData(IDataProvider dataProvider, DataConnectionBase dataConnectionBase, IParameterService parameterService, IEnumerable<DataSourceParameterBase> parameters);
		IEnumerable<DataSourceParameterBase> GetParameters();
		void ExecuteQuery();
	}
}
