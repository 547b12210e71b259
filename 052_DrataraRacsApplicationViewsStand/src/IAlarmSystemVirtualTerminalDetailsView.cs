/*
 * Details view for a virtual terminal: it is filled from the entity and can show the Galaxy
 * options, switch to a horizontal layout, and turn on auto scrolling.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemVirtualTerminalDetailsView : IDetailsView, IAlarmSystemVirtualTerminalDetailsViewLocalizableElements
    {
        IAlarmSystemVirtualTerminalDetailsViewEvents EventsHandler { get; set; }

        void FillControls(AlarmSystemVirtualTerminal alarmSystemVirtualTerminal);
        void ShowGalaxyTerminalOptions();
        void MakeHorizontal();
        void EnableAutoScroll();
    }
}
