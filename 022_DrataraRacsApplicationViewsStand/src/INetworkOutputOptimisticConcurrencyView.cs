using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Output optimistic concurrency view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkOutputOptimisticConcurrencyView : IOptimisticConcurrencyView<INetworkOutputOptimisticConcurrencyViewEvents>, INetworkOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Three versions of one record: first loaded, edited here, and now stored, shown side by
        /// side.
        /// </summary>
        void FillControls(NetworkOutput orginal, NetworkOutput current, NetworkOutput stored);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);

        /// <summary>
        /// These lists turn the raw codes stored in each version into readable values.
        /// </summary>
        void FillTriggeringModes(IList<ListItem> triggeringModes);
        void FillTimeUnits(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        /// <summary>
        /// Signal types arrive here as ListItem values, whereas the add and edit screens take
        /// SignalType entities.
        /// </summary>
        void FillSignalTypes(IList<ListItem> signalTypes);

    }

    /// <summary>
    /// Defines signals (events) that Network Output optimistic concurrency view can raise.
    /// </summary>
    public interface INetworkOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test from the conflict screen.
        /// </summary>
        void OnTestCommand();
    }
}
