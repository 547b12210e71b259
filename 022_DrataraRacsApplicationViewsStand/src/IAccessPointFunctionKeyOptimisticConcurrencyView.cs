/*
 * Contract for an optimistic-concurrency view of a function-key assignment. FillControls takes
 * three versions of the same assignment: the original, the current and the stored one. The key and
 * function lists come in through their own fill methods.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessPointFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        IAccessPointFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AccessPointFunctionKey orginal, AccessPointFunctionKey current, AccessPointFunctionKey stored);

        void FillFunctionKeys(IList<FunctionKey> functionKeys);

        void FillFunctions(IList<Function> functions);
    }
}
