using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the display add dialog.
    /// </summary>
    public interface IDisplayAddViewPresenter : IAddViewPresenter
    {
    }
}
