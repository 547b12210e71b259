/*
 * Defines the conflict-resolution view for an access zone output link. FillControls receives the
 * original, current and stored versions of the link. The lookups for outputs and functions are
 * passed as entities, while triggering modes, time units, switching frequencies and signal types
 * are passed as ListItem lists. Its captions come from three localizable element interfaces.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, ICommandSource, IAccessZoneOutputOptimisticConcurrencyViewLocalizableElements,IOutputAssignedOptimisticConcurrencyViewLocalizableElements,IOutputAssignedListViewLocalizableElements
    {
        new IAccessZoneOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(AccessZoneOutput orginal, AccessZoneOutput current, AccessZoneOutput stored);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void FillTriggeringModes(IList<ListItem> triggeringModes);
        void FillTimeUnits(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        /// <summary>
        /// Signal types arrive here as ListItem entries, not as the SignalType entities used by the
        /// add and edit views.
        /// </summary>
        void FillSignalTypes(IList<ListItem> signalTypes);
    }
}
