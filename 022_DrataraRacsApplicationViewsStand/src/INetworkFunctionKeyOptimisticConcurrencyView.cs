using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network FunctionKey optimistic concurrency view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView<INetworkFunctionKeyOptimisticConcurrencyViewEvents>, INetworkFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Three versions of one record: first loaded, edited here, and now stored, shown side by
        /// side to resolve the conflict.
        /// </summary>
        void FillControls(NetworkFunctionKey orginal, NetworkFunctionKey current, NetworkFunctionKey stored);
        /// <summary>
        /// Lookup data used to show names in all three versions.
        /// </summary>
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network FunctionKey optimistic concurrency view can raise.
    /// </summary>
    public interface INetworkFunctionKeyOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test from the conflict screen.
        /// </summary>
        void OnTestCommand();
    }
}
