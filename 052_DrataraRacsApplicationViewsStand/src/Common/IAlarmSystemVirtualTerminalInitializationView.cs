/*
 * Declares the dialog contract for initializing an alarm system virtual terminal. The presenter
 * set as EventsHandler reacts to OnStartCommand and OnCancelCommand. It drives the view back
 * through FillDeviceInfo, the Append calls, status clearing and the progress methods, so control
 * loops from view to handler and back.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Alarm system virtual terminal initialization view.
	/// </summary>
	public interface IAlarmSystemVirtualTerminalInitializationView : IDialog, ICommandSource, IAlarmSystemVirtualTerminalInitializationViewLocalizableElements
	{
		IAlarmSystemVirtualTerminalInitializationViewEvents EventsHandler { get; set; }
		void FillDeviceInfo(AlarmSystemVirtualTerminal terminal);
		void AppendMessage(string message, bool bold = false);
		/// <summary>
		/// AppendNewMessage and AppendInfoMessage add two message kinds that the terminal
		/// initialization view lacks; like every Append call here, bold defaults to false.
		/// </summary>
		void AppendNewMessage(string message, bool bold = false);
		void AppendErrorMessage(string errorMessage, bool bold = false);
		void AppendWarnMessage(string warnMessage, bool bold = false);
		void AppendSuccessMessage(string successMessage, bool bold = false);
		void AppendInfoMessage(string infoMessage, bool bold = false);
		void ClearSynchronizationStatus();
		void SetProgressBarProperties(string msg, int status);
		void ShowProgress(int progress);
		void ShowProgressAnimation();
		void HideProgressAnimation();
	}


	/// <summary>
	/// Alarm system virtual terminal initialization view events interface.
	/// </summary>
	public interface IAlarmSystemVirtualTerminalInitializationViewEvents : IDialogEvents
	{
		void OnStartCommand();
		void OnCancelCommand();
	}
}
