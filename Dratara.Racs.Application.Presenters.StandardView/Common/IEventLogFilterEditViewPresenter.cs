using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the event log filter edit dialog.
    /// </summary>
    public interface IEventLogFilterEditViewPresenter : IEditViewPresenter
    {
    }
}
