/*
 * Add-form events: test, a factor format change, and the none class being checked or unchecked.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeAddViewEvents :
		IAddViewEvents {
		void OnTestCommand();
		void OnFactorFormatChanged();
		void OnNoneClassChecked();
		void OnNoneClassUnchecked();
	}
}
