/*
 * Declares the optimistic concurrency conflict view for an access door output assignment. Besides
 * outputs and functions, it takes separate lists of triggering modes, time units, switching
 * frequencies and signal types, all as ListItem where lookups are needed. Callbacks go through a
 * typed EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessDoorOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        IAccessDoorOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes three versions of one assignment, named orginal, current and stored.
        /// </summary>
        void FillControls(AccessDoorOutput orginal, AccessDoorOutput current, AccessDoorOutput stored);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void FillTriggeringModes(IList<ListItem> triggeringModes);
        void FillTimeUnits(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        /// <summary>
        /// Unlike the add and edit views, signal types arrive here as ListItem entries rather than
        /// SignalType objects.
        /// </summary>
        void FillSignalTypes(IList<ListItem> signalTypes);
    }
}
