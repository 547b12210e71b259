using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of the list of objects assigned to another one.
    /// </summary>
    public interface IAssignedListViewPresenter : IViewPresenter
    {
    }
}
