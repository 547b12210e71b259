using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the floor add dialog.
    /// </summary>
    public interface IFloorAddViewPresenter : IAddViewPresenter
    {
    }
}
