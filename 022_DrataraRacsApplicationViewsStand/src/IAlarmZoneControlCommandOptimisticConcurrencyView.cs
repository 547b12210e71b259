/*
 * Declares a dialog for an optimistic concurrency conflict on a control command linked to an alarm
 * zone. Its FillControls takes three AlarmZoneControlCommand values, named orginal, current and
 * stored, so the dialog receives all three versions in one call. FillControlCommands and
 * FillFunctions provide the lookup lists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneControlCommandOptimisticConcurrencyView interface.
    /// </summary>
    public interface IAlarmZoneControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IAlarmZoneControlCommandOptimisticConcurrencyViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneControlCommandOptimisticConcurrencyViewEvents.
        /// </summary>
        IAlarmZoneControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls.
        /// </summary>
        void FillControls(AlarmZoneControlCommand orginal, AlarmZoneControlCommand current,
            AlarmZoneControlCommand stored);
        /// <summary>
        /// These lookups take IList, with the same signatures as in the control command list view.
        /// </summary>
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }
}
