using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The alarms of an object.
    /// </summary>
    [ViewPresenter]
    public class ObjectAlarmListViewPresenter
    {
    }
}
