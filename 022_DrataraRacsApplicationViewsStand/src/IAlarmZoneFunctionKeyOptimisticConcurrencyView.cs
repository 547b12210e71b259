/*
 * Declares a dialog for an optimistic concurrency conflict on a function key linked to an alarm
 * zone. FillControls takes three AlarmZoneFunctionKey values, named orginal, current and stored,
 * in one call. FillFunctionKeys and FillFunctions provide the lookup lists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneFunctionKeyOptimisticConcurrencyView interface.
    /// </summary>
    public interface IAlarmZoneFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IAlarmZoneFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneFunctionKeyOptimisticConcurrencyViewEvents.
        /// </summary>
        IAlarmZoneFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZoneFunctionKey orginal, AlarmZoneFunctionKey current,
            AlarmZoneFunctionKey stored);

        /// <summary>
        /// Same IList signatures as the function key list view's lookup methods.
        /// </summary>
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }
}
