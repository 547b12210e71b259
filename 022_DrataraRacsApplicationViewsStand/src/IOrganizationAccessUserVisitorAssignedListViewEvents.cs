namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    /// <summary>
    /// Extends IAssignedListViewEvents with one OnTestCommand callback.
    /// </summary>
    public interface IOrganizationAccessUserVisitorAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
