/*
 * Adds an OnTestCommand callback to the base add-view events for the add-door dialog.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAddViewEvents : IAddViewEvents
	{
		void OnTestCommand();
	}
}
