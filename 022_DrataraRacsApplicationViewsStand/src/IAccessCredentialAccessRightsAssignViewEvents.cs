/*
 * Adds only a test command callback to the generic assign view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
