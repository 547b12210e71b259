using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the calendar select dialog.
    /// </summary>
    public interface ICalendarSelectViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The calendar selected.
        /// </summary>
        int CalendarId { get; }
    }
}
