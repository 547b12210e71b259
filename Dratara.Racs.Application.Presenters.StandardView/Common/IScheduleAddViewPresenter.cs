using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the schedule add dialog.
    /// </summary>
    public interface IScheduleAddViewPresenter : IAddViewPresenter
    {
    }
}
