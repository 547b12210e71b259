/*
 * Adds a test command to the credential assign view's events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessCredentialAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
