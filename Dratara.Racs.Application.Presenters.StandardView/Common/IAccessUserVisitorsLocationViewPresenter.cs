using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user visitors location.
    /// </summary>
    public interface IAccessUserVisitorsLocationViewPresenter : IViewPresenter
    {
    }
}
