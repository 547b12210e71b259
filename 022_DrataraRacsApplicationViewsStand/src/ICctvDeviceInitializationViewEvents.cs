/*
 * Start and cancel commands that the initialization dialog raises, on top of the base dialog
 * events.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceInitializationViewEvents :
		IDialogEvents {
		void OnStartCommand();
		void OnCancelCommand();
	}
}
