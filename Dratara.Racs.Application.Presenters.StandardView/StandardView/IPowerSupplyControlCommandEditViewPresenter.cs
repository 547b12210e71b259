using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply control command edit dialog.
    /// </summary>
    public interface IPowerSupplyControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
