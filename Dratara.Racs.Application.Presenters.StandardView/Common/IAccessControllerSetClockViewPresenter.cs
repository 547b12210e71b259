using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller set clock.
    /// </summary>
    public interface IAccessControllerSetClockViewPresenter : IViewPresenter
    {
    }
}
