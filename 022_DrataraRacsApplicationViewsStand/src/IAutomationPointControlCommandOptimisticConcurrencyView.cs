/*
 * Defines the optimistic-concurrency conflict screen for control-command assignments. FillControls
 * receives three versions of one assignment, and the command and function lists come in
 * separately.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAutomationPointControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, IAutomationPointControlCommandOptimisticConcurrencyViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        IAutomationPointControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// All three arguments share one type, so the compiler does not catch a swapped order.
        /// </summary>
        void FillControls(AutomationPointControlCommand orginal, AutomationPointControlCommand current, AutomationPointControlCommand stored);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }

    public interface IAutomationPointControlCommandOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
}
