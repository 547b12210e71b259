using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply add dialog.
    /// </summary>
    public interface IPowerSupplyAddViewPresenter : IAddViewPresenter
    {
    }
}
