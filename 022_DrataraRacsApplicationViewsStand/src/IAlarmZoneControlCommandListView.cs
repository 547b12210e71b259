/*
 * Declares a list view of the control commands assigned to an alarm zone. FillControls receives
 * the AlarmZoneControlCommand rows as an array, and FillControlCommands and FillFunctions supply
 * ControlCommand and Function lists alongside them.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneControlCommandListView interface.
    /// </summary>
    public interface IAlarmZoneControlCommandListView : IListView, IView, IBaseView, ICommandSource,
        IListViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneControlCommandListViewEvents.
        /// </summary>
        IAlarmZoneControlCommandListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZoneControlCommand[] alarmZoneControlCommands);

        /// <summary>
        /// Both lookup methods take IList, unlike the add and edit dialogs' FillControlCommands,
        /// which takes a List.
        /// </summary>
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }
}
