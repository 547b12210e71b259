using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the display line edit dialog.
    /// </summary>
    public interface IDisplayLineEditViewPresenter : IEditViewPresenter
    {
    }
}
