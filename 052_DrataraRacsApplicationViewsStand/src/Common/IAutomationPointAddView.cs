/*
 * Contract between a presenter and the add-automation-point dialog. The presenter fills the time
 * units, modes, schedules, groups, events and keypad values, and can preset values with
 * SetDefaultValues or SetGroup. The form returns what the user entered through get-only properties
 * and raises commands on its handler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointAddViewEvents : IAddViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
    
    public interface IAutomationPointAddView : IAddView, IAutomationPointAddViewLocalizableElements
    {
        #region Properties

        IAutomationPointAddViewEvents EventsHandler { get; set; }

        string PointName { get; }

        /// <summary>
        /// Nullable, so the form can return that no group was chosen; ScheduleId works the same
        /// way.
        /// </summary>
        Int32? GroupId { get; }

        Int32? ScheduleId { get; }

        Int32 DefaultState { get; }

        /// <summary>
        /// The switching time is given as a count plus a separate Byte unit code, and the delay
        /// below uses the same pair.
        /// </summary>
        Byte SwitchingTimeUnit { get; }

        Int32 SwitchingTime { get; }

        Byte DelayBeforeSwitchingUnit { get; }

        Int32 DelayBeforeSwitching { get; }

        Boolean Resuming { get; }

        String LcdMessage { get; }

        Int16 KeypadShortcut { get; }

        String Description { get; }

        Boolean RegisterEventOnSwitchedOn { get; }

        /// <summary>
        /// Nullable event code that goes with the RegisterEventOnSwitchedOn flag; the switched-off
        /// pair below has the same shape.
        /// </summary>
        Int32? SwitchedOnEventCode { get; }

        Boolean RegisterEventOnSwitchedOff { get; }

        Int32? SwitchedOffEventCode { get; }

        #endregion

        #region Methods

        void SetDefaultValues(AutomationPoint automationPoint);

        /// <summary>
        /// One call fills two option lists, the time units and the default modes.
        /// </summary>
        void FillControlOptions(IList<ListItem> timeUnits, IList<ListItem> defaultModes);

        void FillScheduleList(List<Schedule> schedules);

        void FillGroups(IList<AutomationPointGroup> groups);

        void FillSwitchedOnEvents(IList<Event> events);

        void FillSwitchedOffEvents(IList<Event> events);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        /// <summary>
        /// Preselects a group by id, apart from SetDefaultValues.
        /// </summary>
        void SetGroup(int groupId);
        #endregion
    }
}
