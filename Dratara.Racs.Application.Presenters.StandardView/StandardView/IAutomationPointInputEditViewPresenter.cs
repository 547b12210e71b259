using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the automation point input edit dialog.
    /// </summary>
    public interface IAutomationPointInputEditViewPresenter : IEditViewPresenter
    {
    }
}
