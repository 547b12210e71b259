/*
 * Edit-form events for factor types: test, a format change, and the none class being checked or
 * unchecked.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeEditViewEvents :
		IEditViewEvents {
		void OnTestCommand();
		void OnFactorFormatChanged();
		void OnNoneClassChecked();
		void OnNoneClassUnchecked();
	}
}
