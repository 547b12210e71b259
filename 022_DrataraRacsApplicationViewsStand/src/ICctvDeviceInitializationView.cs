/*
 * Contract for a dialog that runs device initialization and reports on it. The caller fills in the
 * device details, appends messages split by kind (plain, error, warning, success, info, new) and
 * drives a progress bar. Every message method takes an optional bold flag that defaults to false.
 */
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceInitializationView :
		IDialog,
		ICctvDeviceInitializationViewLocalizableElements {

		/// <summary>
		/// The new modifier hides the base dialog's EventsHandler, so callers get the typed handler
		/// with start and cancel commands without a cast.
		/// </summary>
		new ICctvDeviceInitializationViewEvents EventsHandler { get; set; }

		void FillDeviceInfo(CctvDevice terminal);

		void AppendMessage(string message, bool bold = false);
		void AppendErrorMessage(string errorMessage, bool bold = false);
		void AppendWarnMessage(string warnMessage, bool bold = false);
		void AppendSuccessMessage(string successMessage, bool bold = false);
		void AppendInfoMessage(string infoMessage, bool bold = false);
		void AppendNewMessage(string newMessage, bool bold = false);
		void ClearSynchronizationStatus();

		void SetProgressBarProperties(string msg, int status);
		void ShowProgress(int progress);
		void ShowProgressAnimation();
		void HideProgressAnimation();
	}
}
