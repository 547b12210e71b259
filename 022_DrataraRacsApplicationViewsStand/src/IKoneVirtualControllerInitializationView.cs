/*
 * Declares a dialog for virtual controller initialization. Messages are appended in plain, new,
 * info, error, warning or success forms, each optionally bold. A progress bar is driven either by
 * a numeric value or by a separately shown and hidden animation.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneVirtualControllerInitializationView : IDialog, IKoneVirtualControllerInitializationViewLocalizableElements
	{
		IKoneVirtualControllerInitializationViewEvents EventsHandler { get; set; }
		void AppendMessage(string message, bool bold = false);
		void AppendNewMessage(string message, bool bold = false);
		void AppendInfoMessage(string message, bool bold = false);
		void AppendErrorMessage(string errorMessage, bool bold = false);
		void AppendWarnMessage(string warnMessage, bool bold = false);
		void AppendSuccessMessage(string successMessage, bool bold = false);
		void ClearSynchronizationStatus();
		void SetProgressBarProperties(string msg, int status);
		void ShowProgress(int progress);
		void ShowProgressAnimation();
		void HideProgressAnimation();
	}
}
