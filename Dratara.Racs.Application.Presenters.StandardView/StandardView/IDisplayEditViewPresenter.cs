using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the display edit dialog.
    /// </summary>
    public interface IDisplayEditViewPresenter : IEditViewPresenter
    {
    }
}
