/*
 * Adds OnTestCommand, which takes no arguments, on top of the callbacks declared by
 * IAssignViewEvents.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessCredentialAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
