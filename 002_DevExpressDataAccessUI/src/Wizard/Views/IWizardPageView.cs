/*
 * Page view that supplies a read-only header description.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IWizardPageView {
		string HeaderDescription { get; }
	}
}
