using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the perimeter zone master-details view.
    /// </summary>
    public interface IPerimeterZoneMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
