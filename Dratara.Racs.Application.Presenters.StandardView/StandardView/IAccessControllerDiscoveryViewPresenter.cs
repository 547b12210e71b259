using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access controller discovery.
    /// </summary>
    public interface IAccessControllerDiscoveryViewPresenter : IViewPresenter
    {
        /// <summary>The address with port of the controller picked (one controller, no network), once OK took it; else null.</summary>
        string LastSelectedControllerAddress { get; }
    }
}
