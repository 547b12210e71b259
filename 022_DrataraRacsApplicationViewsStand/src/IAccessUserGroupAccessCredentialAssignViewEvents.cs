/*
 * Extends the assign view events with one extra callback, OnTestCommand, for the credential assign
 * view.
 */
using Dratara.Application.Views.Core; 
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IAccessUserGroupAccessCredentialAssignViewEvents : 
        IAssignViewEvents
    {
        void OnTestCommand();
    }
}
