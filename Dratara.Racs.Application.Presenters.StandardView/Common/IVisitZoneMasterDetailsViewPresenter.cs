using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the visit zone master-details view.
    /// </summary>
    public interface IVisitZoneMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
