/*
 * Assigned groups list callbacks for test, enable and disable, on top of the generic list events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsGroupAssignedListViewEvents : IAssignedListViewEvents
	{
        void OnTestCommand();
        void OnEnableCommand();
        void OnDisableCommand();
	}
}
