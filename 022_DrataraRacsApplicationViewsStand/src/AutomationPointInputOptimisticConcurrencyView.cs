/*
 * Declares the optimistic-concurrency screen for an assigned automation point input, filled with
 * three versions named original, current and stored plus the input and function lists.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointInputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        // Events
        void OnTestCommand();
    }

    /// <summary>
    /// Builds on the same base interface and carries the same two parameter column captions as the
    /// input list view, so both grids can use matching headers.
    /// </summary>
    public interface IAutomationPointInputOptimisticConcurrencyViewLocalizableElements : IInputAssignedListViewLocalizableElements
    {
        // Grouping controls
        string GridColumnParameter1ValueCaption { get; set; }
        string GridColumnParameter2ValueCaption { get; set; }
    }

    public interface IAutomationPointInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAutomationPointInputOptimisticConcurrencyViewLocalizableElements
    {
        // Events
        new IAutomationPointInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        // Controls
        void FillControls(AutomationPointInput orginal, AutomationPointInput current, AutomationPointInput stored);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }
}
