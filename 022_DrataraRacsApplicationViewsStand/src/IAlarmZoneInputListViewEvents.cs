/*
 * Declares the callbacks of the alarm zone input list. It adds OnTestCommand to the list, view and
 * base view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputListViewEvents interface.
    /// </summary>
    public interface IAlarmZoneInputListViewEvents : IListViewEvents, IViewEvents, IBaseViewEvents
    {
        void OnTestCommand();
    }
}
