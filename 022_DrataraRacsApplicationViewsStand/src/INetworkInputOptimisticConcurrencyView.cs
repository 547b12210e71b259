using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Input optimistic concurrency view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkInputOptimisticConcurrencyView : IOptimisticConcurrencyView<INetworkInputOptimisticConcurrencyViewEvents>, INetworkInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Three versions of one record: first loaded, edited here, and now stored, for resolving
        /// the conflict.
        /// </summary>
        void FillControls(NetworkInput orginal, NetworkInput current, NetworkInput stored);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network Input optimistic concurrency view can raise.
    /// </summary>
    public interface INetworkInputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test from the conflict screen.
        /// </summary>
        void OnTestCommand();
    }
}
