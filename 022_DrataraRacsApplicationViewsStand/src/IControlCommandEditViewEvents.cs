/*
 * Edit-form events for control commands, with an added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandEditViewEvents :
		IEditViewEvents {
		void OnTestCommand();
	}
}
