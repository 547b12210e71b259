using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the calendar add dialog.
    /// </summary>
    public interface ICalendarAddViewPresenter : IAddViewPresenter
    {
    }
}
