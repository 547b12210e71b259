/*
 * Declares the optimistic-concurrency screen for an automation point group. The view is filled
 * with three versions of the group, named original, current and stored, and FillGroups supplies
 * the list of groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointGroupOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointGroupOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Unlike most caption members in these views, these two have getters as well as setters.
        /// </summary>
        string GridColumnParentCaption { get; set; }
        string NullParentText { get; set; }
    }

    public interface IAutomationPointGroupOptimisticConcurrencyView : IOptimisticConcurrencyView, IAutomationPointGroupOptimisticConcurrencyViewLocalizableElements
    {
        // Event handler
        new IAutomationPointGroupOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        // Controls  
        void FillControls(AutomationPointGroup orginal, AutomationPointGroup current, AutomationPointGroup stored);
        void FillGroups(IList<AutomationPointGroup> groups);
    }
}
