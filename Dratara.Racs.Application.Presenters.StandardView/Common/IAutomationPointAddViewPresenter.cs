using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the automation point add dialog.
    /// </summary>
    public interface IAutomationPointAddViewPresenter : IAddViewPresenter
    {
    }
}
