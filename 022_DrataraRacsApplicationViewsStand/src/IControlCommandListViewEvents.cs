/*
 * List events plus test and remote-execution commands for control commands.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandListViewEvents :
		IListViewEvents {
		void OnTestCommand();
		void OnExecuteRemoteCommand();
	}
}
