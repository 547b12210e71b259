using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the automation point edit dialog.
    /// </summary>
    public interface IAutomationPointEditViewPresenter : IEditViewPresenter
    {
    }
}
