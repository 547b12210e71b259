using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user assets location.
    /// </summary>
    public interface IAccessUserAssetsLocationViewPresenter : IViewPresenter
    {
    }
}
