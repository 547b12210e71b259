using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access controller discovery.
    /// </summary>
    public interface IAccessControllerDiscoveryViewPresenter : IViewPresenter
    {
    }
}
