using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the schedule select dialog.
    /// </summary>
    public interface IScheduleSelectViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The schedule selected.
        /// </summary>
        int ScheduleId { get; }
    }
}
