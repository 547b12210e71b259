namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    /// <summary>
    /// Extends IAssignedListViewEvents with a parameterless OnTestCommand callback.
    /// </summary>
    public interface IOrganizationAccessUserPersonAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
