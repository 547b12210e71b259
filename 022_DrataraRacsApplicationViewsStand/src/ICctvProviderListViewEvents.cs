/*
 * OK and cancel commands that the provider chooser raises beyond the base dialog events.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvProviderListViewEvents :
		IDialogEvents {
		void OnOKCommand();
		void OnCancelCommand();
	}
}
