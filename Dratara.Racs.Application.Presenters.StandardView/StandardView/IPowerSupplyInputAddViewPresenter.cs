using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the power supply input add dialog.
    /// </summary>
    public interface IPowerSupplyInputAddViewPresenter : IAddViewPresenter
    {
    }
}
