/*
 * Edit-automation-point dialog contract. The presenter loads the stored point through FillControls
 * together with the option lists, and the form returns the edited values through get-only
 * properties that match the add view. The presenter can also lock schedule selection and adjust
 * the view height.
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
    public interface IAutomationPointEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }

    public interface IAutomationPointEditView : IEditView , IAutomationPointEditViewLocalizableElements
    {
        #region Properties

        IAutomationPointEditViewEvents EventsHandler { get; set; }

        string PointName { get; }

        Int32? GroupId { get; }

        Int32? ScheduleId { get; }

        Int32 DefaultState { get; }

        Byte SwitchingTimeUnit { get; }

        Int32 SwitchingTime { get; }

        Byte DelayBeforeSwitchingUnit { get; }

        Int32 DelayBeforeSwitching { get; }

        Boolean Resuming { get; }

        String LcdMessage { get; }

        Int16 KeypadShortcut { get; }

        String Description { get; }

        Boolean RegisterEventOnSwitchedOn { get; }

        Int32? SwitchedOnEventCode { get; }

        Boolean RegisterEventOnSwitchedOff { get; }

        Int32? SwitchedOffEventCode { get; }

        #endregion

        #region Methods

        void FillControls(AutomationPoint automationPoint);

        /// <summary>
        /// Resizes the form to fit the default value edit mode.
        /// </summary>
        void MatchViewHeightToDefaultValueEditMode();

        void FillControlOptions(IList<ListItem> timeUnits, IList<ListItem> defaultModes);

        void FillScheduleList(List<Schedule> schedules);

        void FillGroups(IList<AutomationPointGroup> groups);

        void FillSwitchedOnEvents(IList<Event> events);

        void FillSwitchedOffEvents(IList<Event> events);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        /// <summary>
        /// Takes no argument, and nothing in this interface unlocks the schedule again.
        /// </summary>
        void LockScheduleSelection();
        #endregion
    }
}
