using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller change key.
    /// </summary>
    public interface IAccessControllerChangeKeyViewPresenter : IViewPresenter
    {
    }
}
