using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// Shows an error as a message box owned by the window it was initialized with, in its look and
	/// feel: the message, with the details under it.
	/// </summary>
	public class ErrorHandler : IErrorHandlerForm {
		IWin32Window owner;
		UserLookAndFeel lookAndFeel;

		public void Initialize(IWin32Window owner, UserLookAndFeel lookAndFeel) {
			this.owner = owner;
			this.lookAndFeel = lookAndFeel;
		}
		public void ShowErrorForm(string title, string message, string description) {
			string text = string.IsNullOrEmpty(description) ? message : message + "\r\n\r\n" + description;
			XtraMessageBox.Show(lookAndFeel, owner, text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
