/*
 * Adds one parameterless test command to the standard list-view events of the activity log list.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogListViewEvents : IListViewEvents
	{
		void OnTestCommand();
	}
}
