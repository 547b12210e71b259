/*
 * Declares the edit dialog for an alarm zone. FillAlarmZone loads the existing entity,
 * FillSchedules and FillAlarmZones load the choices, and get-only properties expose the edited
 * values. It mirrors the add dialog's properties except AdjustValue. In place of SetDefaultValues
 * and SetParent, it has MatchViewHeightToDefaultValueEditMode and LockScheduleSelection.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneEditView interface.
    /// </summary>
    public interface IAlarmZoneEditView : IEditView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IEditViewLocalizableElements, IAlarmZoneViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneEditViewEvents.
        /// </summary>
        IAlarmZoneEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// FillEntity.
        /// </summary>
        /// <param name="alarmZone">AlarmZone.</param>
        void FillAlarmZone(AlarmZone alarmZone);
        void FillSchedules(IList<Schedule> schedules);
        /// <summary>
        /// The parent choices come from this alarm zone list and are read back as the nullable
        /// ParentID.
        /// </summary>
        void FillAlarmZones(IList<AlarmZone> alarmZones);
        string AlarmZoneName { get; }
        bool QuickDisarming { get; }
        int? ArmingScheduleID { get; }
        int? ParentID { get; }
        int IncomingArmingTime { get; }
        int DelayWhenNotReady { get; }
        /// <summary>
        /// DelayOnRequest is read as a plain int; changes to it are reported through
        /// OnDelayOnRequestChanged in the events interface.
        /// </summary>
        int DelayOnRequest { get; }
        bool PostponeAutoArming { get; }
        bool DisableAccess { get; }
        string LcdMessage { get; }
        short KeypadShortcut { get; }
        string Description { get; }
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        void MatchViewHeightToDefaultValueEditMode();
        /// <summary>
        /// Takes no arguments and has no counterpart in the add dialog.
        /// </summary>
        void LockScheduleSelection();
    }
}
