using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the automation point function key add dialog.
    /// </summary>
    public interface IAutomationPointFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
