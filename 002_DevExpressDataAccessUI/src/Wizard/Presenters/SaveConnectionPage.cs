/*
 * Wizard page that asks whether to save the SQL connection to the app config under a name, and
 * whether to keep its credentials. Begin fills the view from the model and from the client's
 * connection provider. Validate checks the name only when saving is chosen. Commit writes the name
 * and a set of SaveConnectionMethod flags back to the model, and clears the credentials when they
 * are not kept.
 */
using System;
using DevExpress.DataAccess.Localization;
namespace DevExpress.DataAccess.UI.Wizard.Presenters {
	public class SaveConnectionPage<TModel, TClient> : WizardPageBase<Views.ISaveConnectionPageView, TModel, TClient> where TModel : ISqlDataSourceModel where TClient : ISqlDataSourceWizardClient {
		public SaveConnectionPage(Views.ISaveConnectionPageView view, TClient client) : base(view, client) {
		}
		public override bool FinishEnabled { get { return false; } }
		public override bool MoveNextEnabled { get { return true; } }

		public override void Begin() {
			// Model.DataConnection is read here before any null check, so the model must already
			// hold a connection when this page begins.
			View.ConnectionName = Model.DataConnection.Name;
			var connection = Model.DataConnection;
			View.SetCanSaveToConfig(Client.ConnectionProvider.CanSaveToAppConfig);
			// The server-auth flag is set only for a parameter-based connection, one with no
			// connection string, whose AuthType is false.
			View.SetConnectionUsesServerAuth(connection != null && !connection.HasConnectionString && connection.ConnectionParameters != null && !((DevExpress.Xpo.Helpers.IConnectionPage)connection.ConnectionParameters).AuthType);
			// HasFlag keeps the checkbox on when flags are combined, for example SaveToAppConfig |
			// KeepCredentials.
			View.ShouldSaveConnectionString = Model.ShouldSaveConnection.HasFlag(SaveConnectionMethod.SaveToAppConfig);
		}
		public override bool Validate(out string errorMessage) {
			// When the connection is not being saved, no name is needed, so validation passes at
			// once.
			if(!View.ShouldSaveConnectionString) {
				errorMessage = null;
				return true;
			}
			if(string.IsNullOrWhiteSpace(View.ConnectionName)) {
				errorMessage = DevExpress.DataAccess.UI.Localization.DataAccessUILocalizer.GetString(DevExpress.DataAccess.UI.Localization.DataAccessUIStringId.WizardEmptyConnectionNameMessage);
				View.ShowValidationError(errorMessage);
				return false;
			}
			// Rejects a name that already exists in the app config, so saving does not reuse an
			// existing entry.
			if(Client.ConnectionProvider.ContainsInAppConfig(View.ConnectionName)) {
				errorMessage = DevExpress.DataAccess.UI.Localization.DataAccessUILocalizer.GetString(DevExpress.DataAccess.UI.Localization.DataAccessUIStringId.WizardDataConnectionNameExistsMessage);
				View.ShowValidationError(errorMessage);
				return false;
			}
			return base.Validate(out errorMessage);
		}
		public override void Commit() {
			if(View.ShouldSaveConnectionString) {
				Model.DataConnection.Name = View.ConnectionName;
				// This is a plain assignment, so any earlier KeepCredentials flag is dropped here
				// and added back below only if the view asks for it.
				Model.ShouldSaveConnection = SaveConnectionMethod.SaveToAppConfig;
			} else {
				Model.ShouldSaveConnection = SaveConnectionMethod.Hardcode;
			}
			// Otherwise the user name and password on the parameters are set to null, so they are
			// not kept with the connection.
			if(View.ShouldSaveCredentials) Model.ShouldSaveConnection |= SaveConnectionMethod.KeepCredentials;
			else ((DevExpress.Xpo.Helpers.IConnectionPage)Model.DataConnection.ConnectionParameters).UserName = ((DevExpress.Xpo.Helpers.IConnectionPage)Model.DataConnection.ConnectionParameters).Password = null;
		}
		public override Type GetNextPageType() {
			return typeof(ConfigureQueryPage<TModel, TClient>);
		}
	}
}
