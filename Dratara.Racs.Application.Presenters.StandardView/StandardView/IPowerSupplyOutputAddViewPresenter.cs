using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply output add dialog.
    /// </summary>
    public interface IPowerSupplyOutputAddViewPresenter : IAddViewPresenter
    {
    }
}
