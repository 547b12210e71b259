using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user persons location.
    /// </summary>
    public interface IAccessUserPersonsLocationViewPresenter : IViewPresenter
    {
    }
}
