/*
 * Contract for editing an alarm system terminal's zones. The presenter fills the zones and a
 * repository of selectable AlarmZone items. It then reads the focused zone id, the edited Zones
 * list and the parent Windows Forms form, and it hears about focus changes through EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemTerminalZonesEditView : IEditView, IAlarmSystemTerminalZonesEditViewLocalizableElements
    {
        IAlarmSystemTerminalZonesEditViewEvents EventsHandler { get; set; }

        void FillControls(AlarmSystemZone[] zones);

        void FillAlarmZonesRepository(IList<AlarmZone> alarmZones);

        int FocusedZoneId { get; }

        System.Windows.Forms.Form FormParent { get; }

        List<AlarmSystemZone> Zones { get; }
    }
}
