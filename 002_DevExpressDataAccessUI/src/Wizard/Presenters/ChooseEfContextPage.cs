/*
 * Two wizard pages that pick an Entity Framework context and then its connection string. Each page
 * initializes its view in Begin, forwards view changes as page changes, and copies its selection
 * into the shared model in Commit. The context page stores the chosen EFDataConnection in the
 * model. The connection-string page reads that connection back, opens it to validate, and builds a
 * new EFDataProvider on it.
 */
using System;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.EntityFramework.Native;

namespace DevExpress.DataAccess.UI.Wizard.Presenters {
	public class ChooseEfContextPage<TModel, TClient> : WizardPageBase<Views.IChooseEfContextPageView, TModel, TClient>
	   where TModel : IEFDataSourceModel where TClient : IEFDataSourceWizardClient {
		/// <summary>
		/// Next stays disabled until the view returns a connection.
		/// </summary>
		public override bool MoveNextEnabled { get { return View.GetDataConnection() != null; } }

		public ChooseEfContextPage(Views.IChooseEfContextPageView view, TClient client)
			: base(view, client) {
		}

		public override void Begin() {
			View.Initialize(Client.SolutionTypesProvider, Client.ConnectionStringProvider, Model.DataConnection);
			View.Changed += new EventHandler(View_Changed);
		}

		void View_Changed(object sender, EventArgs e) {
			this.RaiseChanged();
		}
		public override void Commit() {
			// The connection-string page reads this model value, so this Commit must run before
			// that page begins.
			Model.DataConnection = View.GetDataConnection();
		}
		public override Type GetNextPageType() {
			return typeof(ChooseEfConnectionStringPage<TModel, TClient>);
		}
	}
	public class ChooseEfConnectionStringPage<TModel, TClient> : WizardPageBase<Views.IChooseEfConnectionStringPageView, TModel, TClient>
	   where TModel : IEFDataSourceModel where TClient : IEFDataSourceWizardClient {
		/// <summary>
		/// Next requires a connection string name on the connection chosen on the previous page.
		/// </summary>
		public override bool MoveNextEnabled { get { return !string.IsNullOrEmpty(this.EFDataConnection.ConnectionParameters.ConnectionStringName); } }
		EFDataConnection EFDataConnection { get { return Model.DataConnection; } }

		public ChooseEfConnectionStringPage(Views.IChooseEfConnectionStringPageView view, TClient client)
			: base(view, client) {
		}

		public override void Begin() {
			View.Initialize(Client.ConnectionStringsProvider, this.EFDataConnection);
			View.Changed += new EventHandler(View_Changed);
		}

		void View_Changed(object sender, EventArgs e) {
			this.RaiseChanged();
		}
		public override bool Validate(out string errorMessage) {
			errorMessage = "";
			var exceptionHandler = new EmptyExceptionHandler();
			// Closing first makes the open below use the current parameters; failures are captured
			// by the handler instead of thrown.
			this.EFDataConnection.Close();
			Native.ConnectionHelper.OpenConnection(this.EFDataConnection, exceptionHandler);
			if(exceptionHandler.Exception != null) {
				// The view shows the error itself, so errorMessage stays empty even on failure.
				View.HandleException(exceptionHandler.Exception);
				return false;
			}
			return true;

		}
		public override void Commit() {
			var dataProvider = new EFDataProvider(this.EFDataConnection);
			if(Model.DataProvider != null) {
				var oldConnection = (EFDataConnection)Model.DataProvider.Connection;
				// If the parameters match the previous connection's, the old data member and
				// parameters carry over; otherwise the new provider starts empty.
				if(oldConnection.ConnectionParameters.Equals(this.EFDataConnection.ConnectionParameters)) {
					dataProvider.DataMember = Model.DataProvider.DataMember;
					dataProvider.Parameters.AddRange(Model.DataProvider.Parameters);
				}
			}
			Model.DataProvider = dataProvider;
		}
		public override Type GetNextPageType() {
			return typeof(ConfigureEfDataProviderPage<TModel, TClient>);
		}
	}
}
