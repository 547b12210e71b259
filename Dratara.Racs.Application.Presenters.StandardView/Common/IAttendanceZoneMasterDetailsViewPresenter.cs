using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the attendance zone master-details view.
    /// </summary>
    public interface IAttendanceZoneMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
