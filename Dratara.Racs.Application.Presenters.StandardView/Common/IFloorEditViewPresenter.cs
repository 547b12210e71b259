using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the floor edit dialog.
    /// </summary>
    public interface IFloorEditViewPresenter : IEditViewPresenter
    {
    }
}
