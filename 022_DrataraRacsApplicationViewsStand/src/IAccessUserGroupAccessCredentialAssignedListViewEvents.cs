/*
 * Adds OnTestCommand and OnCredentialAddCommand to the assigned-list events for the credential
 * list view.
 */
using Dratara.Application.Views.StandardView.Core; 

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IAccessUserGroupAccessCredentialAssignedListViewEvents : 
        IAssignedListViewEvents
    {
        void OnTestCommand();

        void OnCredentialAddCommand();
    }
}
