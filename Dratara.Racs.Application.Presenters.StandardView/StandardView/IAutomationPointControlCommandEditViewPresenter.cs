using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the automation point control command edit dialog.
    /// </summary>
    public interface IAutomationPointControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
