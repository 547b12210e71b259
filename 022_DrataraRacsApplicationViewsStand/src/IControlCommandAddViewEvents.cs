/*
 * Add-form events for control commands, with an extra test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandAddViewEvents :
		IAddViewEvents {
		void OnTestCommand();
	}
}
