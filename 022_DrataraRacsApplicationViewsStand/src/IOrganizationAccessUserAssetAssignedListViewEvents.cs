namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    /// <summary>
    /// Extends IAssignedListViewEvents with a single OnTestCommand callback.
    /// </summary>
    public interface IOrganizationAccessUserAssetAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
