/*
 * Defines the optimistic-concurrency conflict screen for function-key assignments. Three versions
 * of one assignment come in through FillControls, and the key and function lists through their own
 * calls.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAutomationPointFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IAutomationPointFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        IAutomationPointFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The three same-typed arguments can be swapped without a compile error, so keep the order
        /// orginal, current, stored.
        /// </summary>
        void FillControls(AutomationPointFunctionKey orginal, AutomationPointFunctionKey current, AutomationPointFunctionKey stored);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }

    public interface IAutomationPointFunctionKeyOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
