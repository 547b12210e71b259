/*
 * Adds a parameterless OnTestCommand callback to the events inherited from IAssignViewEvents.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessControllerAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
