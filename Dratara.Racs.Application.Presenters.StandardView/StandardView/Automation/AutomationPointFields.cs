/*
 * Copies the add or edit dialog's values into an automation point. The two public overloads read
 * the same sixteen properties from their view types and pass them to one private method, so both
 * dialogs write the point in exactly the same way.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the automation point add and edit dialogs put into a point.
    /// </summary>
    internal static class AutomationPointFields
    {
        /// <summary>
        /// Overload for the add dialog.
        /// </summary>
        public static void Read(AutomationPoint point, IAutomationPointAddView view)
        {
            Read(point, view.PointName, view.Description, view.GroupId, view.ScheduleId, view.DefaultState, view.SwitchingTime,
                view.SwitchingTimeUnit, view.DelayBeforeSwitching, view.DelayBeforeSwitchingUnit, view.Resuming, view.LcdMessage,
                view.KeypadShortcut, view.RegisterEventOnSwitchedOn, view.SwitchedOnEventCode, view.RegisterEventOnSwitchedOff,
                view.SwitchedOffEventCode);
        }

        /// <summary>
        /// Overload for the edit dialog. It reads the same properties in the same order as the add
        /// overload.
        /// </summary>
        public static void Read(AutomationPoint point, IAutomationPointEditView view)
        {
            Read(point, view.PointName, view.Description, view.GroupId, view.ScheduleId, view.DefaultState, view.SwitchingTime,
                view.SwitchingTimeUnit, view.DelayBeforeSwitching, view.DelayBeforeSwitchingUnit, view.Resuming, view.LcdMessage,
                view.KeypadShortcut, view.RegisterEventOnSwitchedOn, view.SwitchedOnEventCode, view.RegisterEventOnSwitchedOff,
                view.SwitchedOffEventCode);
        }

        /// <summary>
        /// Performs the actual writes. Every field is set, including nulls for group and schedule.
        /// </summary>
        private static void Read(AutomationPoint point, string name, string description, int? groupId, int? scheduleId, int defaultState,
            int switchingTime, byte switchingTimeUnit, int delayBeforeSwitching, byte delayBeforeSwitchingUnit, bool resuming,
            string lcdMessage, short keypadShortcut, bool registerEventOnSwitchedOn, int? switchedOnEventCode,
            bool registerEventOnSwitchedOff, int? switchedOffEventCode)
        {
            point.Name = name;
            point.Description = description;
            point.GroupID = groupId;
            point.ScheduleID = scheduleId;
            point.DefaultState = defaultState;
            point.SwitchingTime = switchingTime;
            point.SwitchingTimeUnit = switchingTimeUnit;
            point.DelayBeforeSwitching = delayBeforeSwitching;
            point.DelayBeforeSwitchingUnit = delayBeforeSwitchingUnit;
            // The dialog's Resuming value is stored in the point's Retriggering field.
            point.Retriggering = resuming;
            point.LcdMessage = lcdMessage;
            point.KeypadShortcut = keypadShortcut;
            point.RegisterEventOnSwitchedOn = registerEventOnSwitchedOn;
            // A null event code is stored as 0. For example, no event selected gives 0, and code
            // 12 stays 12; the same applies to the switched-off code.
            point.SwitchedOnEventCode = switchedOnEventCode ?? 0;
            point.RegisterEventOnSwitchedOff = registerEventOnSwitchedOff;
            point.SwitchedOffEventCode = switchedOffEventCode ?? 0;
        }
    }
}
