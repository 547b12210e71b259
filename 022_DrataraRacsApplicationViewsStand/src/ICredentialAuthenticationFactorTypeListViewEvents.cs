/*
 * Factor type list events: a test command and a selection change notice.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeListViewEvents :
		IListViewEvents {
		void OnTestCommand();
		void OnSelectionChanged();
	}
}
