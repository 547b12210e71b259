using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the feeder add dialog.
    /// </summary>
    public interface IFeederAddViewPresenter : IAddViewPresenter
    {
    }
}
