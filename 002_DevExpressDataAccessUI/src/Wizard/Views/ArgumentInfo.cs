/*
 * Carries only an argument name, as a settable string.
 */
namespace DevExpress.DataAccess.UI.Wizard.Views {
	class ArgumentInfo {
		public string Name { get; set; }
	}
}
