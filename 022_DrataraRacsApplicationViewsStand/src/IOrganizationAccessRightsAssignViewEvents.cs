/*
 * Puts a no-argument OnTestCommand callback on top of the members IAssignViewEvents already
 * declares.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessRightsAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
