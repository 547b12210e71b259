/*
 * Declares the list view of alarm zones. FillControls receives the zones as an array, and
 * FillSchedules and FillKeypadShortcutValues supply lookup data as lists. Two methods show or hide
 * the access controller column.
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
    /// IAlarmZoneListView interface.
    /// </summary>
    public interface IAlarmZoneListView : IListView, IView, IBaseView, ICommandSource,
        IListViewLocalizableElements, IAlarmZoneListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneListViewEvents.
        /// </summary>
        IAlarmZoneListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes a List, while the add and edit dialogs' FillSchedules take an IList.
        /// </summary>
        void FillSchedules(List<Schedule> schedules);

        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZone[] alarmZones);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues);

        /// <summary>
        /// Pairs with HideAccessControllerColumn; no member of this contract reports whether the
        /// column is currently shown.
        /// </summary>
        void ShowAccessControllerColumn();

        void HideAccessControllerColumn();
    }
}
