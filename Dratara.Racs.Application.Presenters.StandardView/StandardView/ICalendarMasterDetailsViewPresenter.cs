using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the calendar master-details view.
    /// </summary>
    public interface ICalendarMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
