using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the automation point control command add dialog.
    /// </summary>
    public interface IAutomationPointControlCommandAddViewPresenter : IAddViewPresenter
    {
    }
}
