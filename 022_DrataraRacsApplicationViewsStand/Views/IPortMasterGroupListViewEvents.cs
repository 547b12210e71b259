using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the port master group list view tells its presenter.
    /// </summary>
    public interface IPortMasterGroupListViewEvents : IListViewEvents
    {
    }
}
