using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the access user visitor deleted visitors view tells its presenter.
    /// </summary>
    public interface IAccessUserVisitorDeletedVisitorsViewEvents : IBaseViewEvents
    {
    }
}
