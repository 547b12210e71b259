using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply control command add dialog.
    /// </summary>
    public interface IPowerSupplyControlCommandAddViewPresenter : IAddViewPresenter
    {
    }
}
