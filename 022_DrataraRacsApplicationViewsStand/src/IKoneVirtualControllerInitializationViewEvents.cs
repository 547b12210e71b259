/*
 * Extends the dialog events with a start command and a cancel command.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneVirtualControllerInitializationViewEvents : IDialogEvents
	{
		void OnStartCommand();
		void OnCancelCommand();
	}
}
