/*
 * Extends IAssignedListViewEvents with a single parameterless OnTestCommand callback.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationAccessCredentialAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
