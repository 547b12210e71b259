/*
 * Extends IAssignedListViewEvents with one parameterless OnTestCommand callback.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationCalendarAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
