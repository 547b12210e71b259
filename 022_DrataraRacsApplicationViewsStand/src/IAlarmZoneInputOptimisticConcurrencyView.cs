/*
 * Declares a dialog for an optimistic concurrency conflict on an input linked to an alarm zone.
 * FillControls takes three AlarmZoneInput values, named orginal, current and stored, in one call.
 * FillInputs and FillFunctions provide the lookup lists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputOptimisticConcurrencyView interface.
    /// </summary>
    public interface IAlarmZoneInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IAlarmZoneInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneInputOptimisticConcurrencyViewEvents.
        /// </summary>
        IAlarmZoneInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZoneInput orginal, AlarmZoneInput current,
            AlarmZoneInput stored);

        /// <summary>
        /// Same IList signatures as the input list view's lookup methods.
        /// </summary>
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }
}
