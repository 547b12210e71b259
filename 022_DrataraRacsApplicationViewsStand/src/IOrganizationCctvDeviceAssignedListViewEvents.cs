/*
 * Extends IAssignedListViewEvents with a single OnTestCommand callback.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IOrganizationCctvDeviceAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
