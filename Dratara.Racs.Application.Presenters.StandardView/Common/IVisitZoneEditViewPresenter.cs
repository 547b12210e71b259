using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the visit zone edit dialog.
    /// </summary>
    public interface IVisitZoneEditViewPresenter : IEditViewPresenter
    {
    }
}
