using System;
using System.Windows.Forms;
using DevExpress.DataAccess.Native;
using DevExpress.XtraSplashScreen;

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// Shows a wait form of the given type over the parent form while a long operation runs, with
	/// its caption and description, and closes it again.
	/// </summary>
	public class WaitFormActivator : IWaitFormActivator {
		readonly SplashScreenManager manager;

		public WaitFormActivator(Control parent, Type waitFormType) {
			manager = new SplashScreenManager(parent == null ? null : parent.FindForm(), waitFormType, true, true);
		}
		public void ShowWaitForm(bool fadeIn, bool fadeOut) {
			if(!manager.IsSplashFormVisible)
				manager.ShowWaitForm();
		}
		public void SetWaitFormCaption(string caption) {
			manager.SetWaitFormCaption(caption);
		}
		public void SetWaitFormDescription(string description) {
			manager.SetWaitFormDescription(description);
		}
		public void CloseWaitForm() {
			manager.CloseWaitForm();
		}
	}
}
