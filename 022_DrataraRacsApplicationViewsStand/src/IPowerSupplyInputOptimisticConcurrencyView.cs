/*
 * Presents an optimistic concurrency conflict on a power supply input assignment. It receives
 * three versions of the record plus the input and function lists, and adds OnTestCommand to the
 * inherited events.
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
    public interface IPowerSupplyInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IPowerSupplyInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        IPowerSupplyInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// All three arguments share one type, so the compiler does not check their order.
        /// </summary>
        void FillControls(PowerSupplyInput orginal, PowerSupplyInput current, PowerSupplyInput stored);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }

    public interface IPowerSupplyInputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
