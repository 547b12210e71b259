using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the perimeter zone edit dialog.
    /// </summary>
    public interface IPerimeterZoneEditViewPresenter : IEditViewPresenter
    {
    }
}
