/*
 * Declares a list view of the inputs assigned to an alarm zone. FillControls receives the
 * AlarmZoneInput rows as an array, and FillInputs and FillFunctions supply Input and Function
 * lists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputListView interface.
    /// </summary>
    public interface IAlarmZoneInputListView : IListView, IView, IBaseView, ICommandSource,
        IListViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneInputListViewEvents.
        /// </summary>
        IAlarmZoneInputListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZoneInput[] alarmZoneInputs);

        /// <summary>
        /// Takes IList, unlike the add and edit dialogs' FillInputs, which takes a List.
        /// </summary>
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }
}
