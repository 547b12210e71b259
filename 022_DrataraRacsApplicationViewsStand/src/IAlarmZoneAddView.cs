/*
 * Declares the contract for a dialog that adds an alarm zone. It combines the generic add, dialog,
 * base view and command source contracts with their localizable texts. Fill methods load the
 * schedule, alarm zone and keypad shortcut choices, and SetDefaultValues and SetParent preset the
 * form. Get-only properties expose the values the dialog currently holds, and user actions go to
 * the EventsHandler object.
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
    /// IAlarmZoneAddView interface.
    /// </summary>
    public interface IAlarmZoneAddView : IAddView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IAddViewLocalizableElements, IAlarmZoneViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneAddViewEvents.
        /// </summary>
        IAlarmZoneAddViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Schedules and parent alarm zones are loaded as entity lists; the chosen ones are read
        /// back only as IDs through ArmingScheduleID and ParentID.
        /// </summary>
        void FillSchedules(IList<Schedule> schedules);
        void FillAlarmZones(IList<AlarmZone> alarmZones);
        string AlarmZoneName { get; }
        bool QuickDisarming { get; }
        /// <summary>
        /// ArmingScheduleID and ParentID are nullable, so a dialog with no schedule or no parent
        /// chosen can report null instead of a number.
        /// </summary>
        int? ArmingScheduleID { get; }
        int? ParentID { get; }
        /// <summary>
        /// AdjustValue comes back as a string, unlike the integer timing properties after it, and
        /// the edit dialog declares no such property.
        /// </summary>
        string AdjustValue { get; }
        int IncomingArmingTime { get; }
        int DelayWhenNotReady { get; }
        int DelayOnRequest { get; }
        bool PostponeAutoArming { get; }
        bool DisableAccess { get; }
        string LcdMessage { get; }
        short KeypadShortcut { get; }
        string Description { get; }
        /// <summary>
        /// KeypadShortcut is read as a short, while its choices arrive here as ParameterValue
        /// entities.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        /// <summary>
        /// Takes a whole AlarmZone, so preset values are passed as one entity rather than field by
        /// field.
        /// </summary>
        void SetDefaultValues(AlarmZone alarmZone);
        /// <summary>
        /// Takes a plain int, while ParentID reads back as int? and so can still be null when no
        /// parent is set.
        /// </summary>
        void SetParent(int parentId);
    }
}
