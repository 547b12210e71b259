/*
 * Presents an optimistic concurrency conflict on a power supply control command. It receives three
 * versions of the same record along with the control command and function lists.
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
    public interface IPowerSupplyControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, IPowerSupplyControlCommandOptimisticConcurrencyViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        IPowerSupplyControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// All three parameters share one type, so the compiler will not catch arguments passed in
        /// the wrong order of original, current and stored.
        /// </summary>
        void FillControls(PowerSupplyControlCommand orginal, PowerSupplyControlCommand current, PowerSupplyControlCommand stored);
        void FillControlCommands(IList<ControlCommand> ControlCommands);
        void FillFunctions(IList<Function> functions);
    }

    public interface IPowerSupplyControlCommandOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
