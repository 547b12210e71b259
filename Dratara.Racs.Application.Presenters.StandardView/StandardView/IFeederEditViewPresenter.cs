using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the feeder edit dialog.
    /// </summary>
    public interface IFeederEditViewPresenter : IEditViewPresenter
    {
    }
}
