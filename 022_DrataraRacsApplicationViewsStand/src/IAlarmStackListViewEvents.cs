/*
 * Lists the alarm stack callbacks for confirming one or all alarms, opening a security scenario,
 * going to a map, and showing CCTV playback or preview. The two map handlers return a Task, so the
 * view can await them.
 */
using System.Threading.Tasks;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmStackListViewEvents : IListViewEvents
    {
        void OnConfirmAlarmClicked();
        void OnConfirmAllAlarmsClicked();
        void OnOpenSecurityScenarioClicked();
        Task OnGoToMapClicked();
        Task OnGoToSpecifiedMapClicked();
        void OnShowCctvPlayback();
        void OnShowCctvPreview();
    }
}
