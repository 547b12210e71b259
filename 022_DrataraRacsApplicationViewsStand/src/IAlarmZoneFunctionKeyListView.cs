/*
 * Declares a list view of the function keys assigned to an alarm zone. FillControls receives the
 * AlarmZoneFunctionKey rows as an array, and FillFunctionKeys and FillFunctions supply the
 * FunctionKey and Function lists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneFunctionKeyListView interface.
    /// </summary>
    public interface IAlarmZoneFunctionKeyListView : IListView, IView, IBaseView, ICommandSource,
        IListViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneFunctionKeyListViewEvents.
        /// </summary>
        IAlarmZoneFunctionKeyListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZoneFunctionKey[] alarmZoneFunctionKeys);

        /// <summary>
        /// Takes IList, unlike the add and edit dialogs' FillFunctionKeys, which takes a List.
        /// </summary>
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }
}
