/*
 * Adds OnTestCommand, a callback without parameters, to the events inherited from
 * IAssignViewEvents.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessRightsGroupAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
