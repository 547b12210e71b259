/*
 * Presents an optimistic concurrency conflict on a power supply function key assignment. It
 * receives three versions of the record together with the function key and function lists, and
 * adds OnTestCommand to the inherited events.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IPowerSupplyFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        IPowerSupplyFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// All three parameters share one type, so the compiler will not catch them being passed in
        /// the wrong order.
        /// </summary>
        void FillControls(PowerSupplyFunctionKey orginal, PowerSupplyFunctionKey current, PowerSupplyFunctionKey stored);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }

    public interface IPowerSupplyFunctionKeyOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
