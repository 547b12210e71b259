using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the event log entry master-details view.
    /// </summary>
    public interface IEventLogEntryMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
