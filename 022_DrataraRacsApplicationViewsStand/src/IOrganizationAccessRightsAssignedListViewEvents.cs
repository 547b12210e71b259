/*
 * Adds a parameterless OnTestCommand callback to IAssignedListViewEvents.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessRightsAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
