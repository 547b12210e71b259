/*
 * Declares the edit dialog that pairs Integra zones with alarm zones. FillControls loads the zones
 * as an array, while Zones returns them as a List. FillAlarmZonesRepository supplies the alarm
 * zones that can be chosen. FocusedZoneId exposes the current row by its int id, the same kind of
 * id that DeleteZone takes.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.Core;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraTerminalZonesEditView : IEditView, IDialog, IIntegraTerminalZonesEditViewLocalizableElements
    {
        IIntegraTerminalZonesEditViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(IntegraZone[] zones);

        void FillAlarmZonesRepository(IList<AlarmZone> alarmZones);

        int FocusedZoneId { get; }

        Form FormParent { get; }

        List<IntegraZone> Zones { get; }

        void DeleteZone(int zoneId);
    }

    public interface IIntegraTerminalZonesEditViewEvents : IEditViewEvents
    {
        void OnUpdateIntegraZoneListCommand();

        void OnDeleteIntegraZoneCommand();

        void OnFocusedIntegraZoneChanged();
    }

    public interface IIntegraTerminalZonesEditViewLocalizableElements
    {
        string ButtonUpdateIntegraZoneListText { set; }
        string ButtonDeleteIntegraZoneText { set; }
        /// <summary>
        /// Unlike the button and column captions, these three also have getters, so their text can
        /// be read back after it is set.
        /// </summary>
        string ToolTipSelectAlarmZoneText { get; set; }
        string ComboBoxAlarmZoneNameColumnCaption { get; set; }
        string ComboBoxAlarmZoneNullText { get; set; }
        string IntegraZoneColumnCaption { set; }
        string AlarmZoneColumnCaption { set; }
    }
}
