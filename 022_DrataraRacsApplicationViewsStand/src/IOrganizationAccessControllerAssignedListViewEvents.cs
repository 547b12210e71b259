/*
 * Extends IAssignedListViewEvents with one extra parameterless callback, OnTestCommand.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessControllerAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
