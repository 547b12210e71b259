/*
 * Events of the assigned-credentials list: a test command and a command to add a credential.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessCredentialAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();

		void OnCredentialAddCommand();
    }
}
