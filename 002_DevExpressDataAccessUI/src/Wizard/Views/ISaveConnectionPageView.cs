/*
 * View that sets whether and under what name a connection string is saved, and shows validation
 * errors.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface ISaveConnectionPageView {
		bool ShouldSaveConnectionString { get; set; }
		string ConnectionName { get; set; }
		bool ShouldSaveCredentials { get; }
		void SetConnectionUsesServerAuth(bool value);
		void SetCanSaveToConfig(bool value);
		void ShowValidationError(string message);
	}
}
