/*
 * Callbacks from the assigned-credentials list: test, and a request to add a credential.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessCredentialAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
        void OnCredentialAddCommand();
    }
}
