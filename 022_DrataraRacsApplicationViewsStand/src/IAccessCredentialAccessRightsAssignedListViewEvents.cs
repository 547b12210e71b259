/*
 * Assigned rights list callbacks for test, enable, disable and copying based rights.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsAssignedListViewEvents : IAssignedListViewEvents
	{
        void OnTestCommand();
        void OnEnableCommand();
        void OnDisableCommand();
        void OnBasedAccessRightsCopy();
    }
}
