using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply battery state.
    /// </summary>
    public interface IPowerSupplyBatteryStateViewPresenter : IViewPresenter
    {
    }
}
