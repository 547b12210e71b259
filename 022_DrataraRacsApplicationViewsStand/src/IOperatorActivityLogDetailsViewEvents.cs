/*
 * Adds one parameterless test command to the standard details-view events of the activity log
 * details form.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogDetailsViewEvents : IDetailsViewEvents
	{
		void OnTestCommand();
	}
}
