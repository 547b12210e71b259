using DevExpress.LookAndFeel;

namespace DevExpress.DataAccess.UI.Native {
	public static class DataSourceWizardWinHelper {
		/// <summary>
		/// The form follows the given look and feel; a null one leaves the form's own.
		/// </summary>
		public static void SetParentLookAndFeel(ISupportLookAndFeel form, UserLookAndFeel lookAndFeel) {
			if(lookAndFeel != null)
				form.LookAndFeel.ParentLookAndFeel = lookAndFeel;
		}
	}
}
