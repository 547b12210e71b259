/*
 * Function list events, extended with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandFunctionsListViewEvents :
		IListViewEvents {
		void OnTestCommand();
	}
}
