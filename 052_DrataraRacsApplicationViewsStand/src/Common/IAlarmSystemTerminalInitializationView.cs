/*
 * Declares the contract between an alarm system terminal initialization dialog and its handler.
 * The handler set through EventsHandler receives start and cancel commands. The view is driven
 * back through calls that show the device, append status lines and report progress, and its
 * captions come from the device initialization localizable elements.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Alarm system terminal initialization view.
	/// </summary>
	public interface IAlarmSystemTerminalInitializationView : IDialog, ICommandSource, IAlarmSystemDeviceInitializationViewLocalizableElements
	{
		IAlarmSystemTerminalInitializationViewEvents EventsHandler { get; set; }
		void FillDeviceInfo(AlarmSystemVirtualTerminal terminal);
		/// <summary>
		/// Every Append call defaults bold to false, so a caller passes true only to emphasize a
		/// line.
		/// </summary>
		void AppendMessage(string message, bool bold = false);
		void AppendErrorMessage(string errorMessage, bool bold = false);
		void AppendWarnMessage(string warnMessage, bool bold = false);
		void AppendSuccessMessage(string successMessage, bool bold = false);
		void ClearSynchronizationStatus();
		void SetProgressBarProperties(string msg, int status);
		void ShowProgress(int progress);
		void ShowProgressAnimation();
		void HideProgressAnimation();
	}


	/// <summary>
	/// Alarm system terminal initialization view events interface.
	/// </summary>
	public interface IAlarmSystemTerminalInitializationViewEvents : IDialogEvents
	{
		void OnStartCommand();
		void OnCancelCommand();
	}
}
