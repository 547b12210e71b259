using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the calendar entry edit dialog.
    /// </summary>
    public interface ICalendarEntryEditViewPresenter : IEditViewPresenter
    {
    }
}
