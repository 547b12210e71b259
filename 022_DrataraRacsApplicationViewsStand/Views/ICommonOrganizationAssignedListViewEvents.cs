using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the common organization assigned list view tells its presenter.
    /// </summary>
    public interface ICommonOrganizationAssignedListViewEvents : IAssignedListViewEvents
    {
    }
}
