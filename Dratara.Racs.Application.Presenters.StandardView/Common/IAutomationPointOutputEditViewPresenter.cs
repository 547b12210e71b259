using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the automation point output edit dialog.
    /// </summary>
    public interface IAutomationPointOutputEditViewPresenter : IEditViewPresenter
    {
    }
}
