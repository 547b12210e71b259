/*
 * Describes the optimistic concurrency conflict dialog for a virtual terminal output. FillControls
 * receives three versions of the entity, named orginal, current and stored. The remaining Fill
 * methods load the lookups for outputs, functions, triggering modes, time units, switching
 * frequencies and signal types. Here signal types arrive as ListItem and outputs as Output, rather
 * than SignalType and DeviceObject as in the add and edit views.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, ICommandSource, IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IVirtualTerminalOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        IVirtualTerminalOutputOptimisticConcurrencyViewEvents EventsHandler  { get; set; }

        void FillControls(VirtualTerminalOutput orginal, VirtualTerminalOutput current, VirtualTerminalOutput stored);

        void FillOutputs(IList<Output> outputs);

        void FillFunctions(IList<Function> functions);

        void FillTriggeringModes(IList<ListItem> triggeringModes);

        void FillTimeUnits(IList<ListItem> timeUnits);

        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        void FillSignalTypes(IList<ListItem> signalTypes);
    }
}
