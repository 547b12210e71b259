/*
 * Declares the optimistic-concurrency screen for an assigned automation point output, filled with
 * three versions named original, current and stored, and inheriting three caption interfaces that
 * include the assigned-output list texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;

    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAutomationPointOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        // Events
        new IAutomationPointOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        // Controls  
        void FillControls(AutomationPointOutput orginal, AutomationPointOutput current, AutomationPointOutput stored);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// Unlike in the add and edit views, signal types arrive here as ListItem values, and
        /// triggering modes, time units and frequencies each have their own fill call.
        /// </summary>
        void FillTriggeringModes(IList<ListItem> triggeringModes);
        void FillTimeUnits(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        void FillSignalTypes(IList<ListItem> signalTypes);
    }
}
