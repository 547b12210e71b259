/*
 * Lists the alarm list callbacks for CCTV playback, opening a security scenario, and selecting,
 * adding or editing a filter, on top of the list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmListViewEvents : IListViewEvents
    {
        void OnShowCctvPlaybackCommand();
        void OnOpenSecurityScenarioCommand();
        void OnChangeFilter();
        void OnShowFilterAddView();
        void OnShowFilterEditView();
    }
}
