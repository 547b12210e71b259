using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network ControlCommand optimistic concurrency view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView<INetworkControlCommandOptimisticConcurrencyViewEvents>, INetworkControlCommandOptimisticConcurrencyViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Receives three versions of one record: as first loaded, as edited here, and as now
        /// stored, so the user can resolve the conflict.
        /// </summary>
        void FillControls(NetworkControlCommand orginal, NetworkControlCommand current, NetworkControlCommand stored);
        /// <summary>
        /// Lookup data used to show names in all three versions.
        /// </summary>
        void FillControlCommands(IList<ControlCommand> ControlCommands);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network ControlCommand optimistic concurrency view can raise.
    /// </summary>
    public interface INetworkControlCommandOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test the command from the conflict screen.
        /// </summary>
        void OnTestCommand();
    }
}
