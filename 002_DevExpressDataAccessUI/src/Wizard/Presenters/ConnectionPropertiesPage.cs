/*
 * Wizard page where the user names and configures a SQL connection. Begin fills the view from the
 * model, or preselects the "MSSqlServer" provider when the model has no connection. Validate
 * builds a new SqlDataConnection from the view and tries to open it. Commit stores that connection
 * in the model and clears the model's data provider when the parameters changed. The next page is
 * the save page when the app config can be written to or the parameters' AuthType is false, and
 * the query page otherwise.
 */
namespace DevExpress.DataAccess.UI.Wizard.Presenters {
	public class ConnectionPropertiesPage<TModel, TClient> : WizardPageBase<Views.IConnectionPropertiesPageView, TModel, TClient>
		where TModel : ISqlDataSourceModel where TClient : ISqlDataSourceWizardClient {
		public override bool FinishEnabled { get { return false; } }
		public override bool MoveNextEnabled { get { return true; } }

		public ConnectionPropertiesPage(Views.IConnectionPropertiesPageView view, TClient client) : base(view, client) {
		}

		/// <summary>
		/// Built in Validate and reused by Commit and GetNextPageType, so Validate must run before
		/// either of them.
		/// </summary>
		DevExpress.DataAccess.Sql.SqlDataConnection dataConnection;

		/// <summary>
		/// Creates a new parameters object on each read; it is null until Validate has run.
		/// </summary>
		DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase DataConnectionParameters { get { return dataConnection == null ? null : dataConnection.CreateDataConnectionParameters(); } }
		DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase ModelDataConnectionParameters { get { return Model.DataConnection == null ? null : Model.DataConnection.CreateDataConnectionParameters(); } }

		public override void Begin() {
			View.InitControls();
			View.ConnectionName = Model.ConnectionName;
			View.SetConnections(Client.DataConnections);
			if(Model.DataConnection != null) View.DataConnectionParameters = Model.DataConnection.CreateDataConnectionParameters();
			else View.SelectProvider("MSSqlServer");
		}

		public override bool Validate(out string errorMessage) {
			errorMessage = string.Empty;
			dataConnection = new DevExpress.DataAccess.Sql.SqlDataConnection(View.ConnectionName, View.DataConnectionParameters);
			// Open failures are reported through the view, which also serves as the exception
			// handler.
			return Native.ConnectionHelper.OpenConnection(dataConnection, View);
		}
		public override void Commit() {
			Model.ConnectionName = View.ConnectionName;
			Model.DataConnection = dataConnection;
			// Compares parameter objects rather than connections, so changing only the name keeps
			// the data provider, while any parameter change drops it for the later pages to
			// rebuild.
			if(!object.Equals(ModelDataConnectionParameters, DataConnectionParameters))
				Model.DataProvider = null;
		}
		public override System.Type GetNextPageType() {
			if(Client.ConnectionProvider.CanSaveToAppConfig) return typeof(SaveConnectionPage<TModel, TClient>);
			// Reached only when saving to the app config is not possible; the parameters are cast
			// to IConnectionPage to read AuthType.
			if(DataConnectionParameters != null && !((DevExpress.Xpo.Helpers.IConnectionPage)DataConnectionParameters).AuthType) return typeof(SaveConnectionPage<TModel, TClient>);
			return typeof(ConfigureQueryPage<TModel, TClient>);
		}
	}
}
