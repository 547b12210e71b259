/*
 * Adds one parameterless test command to the standard master-details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();

	}
}
