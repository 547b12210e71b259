using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the visit zone add dialog.
    /// </summary>
    public interface IVisitZoneAddViewPresenter : IAddViewPresenter
    {
    }
}
