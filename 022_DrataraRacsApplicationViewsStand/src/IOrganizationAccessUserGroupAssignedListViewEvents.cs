/*
 * Extends IAssignedListViewEvents with one OnTestCommand callback.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessUserGroupAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
