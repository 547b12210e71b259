using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the controller initialization.
    /// </summary>
    public interface IControllerInitializationViewPresenter : IViewPresenter
    {
    }
}
