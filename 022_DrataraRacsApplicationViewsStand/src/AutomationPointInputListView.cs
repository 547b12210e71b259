/*
 * Declares the list of inputs assigned to an automation point. The view is filled from an array of
 * AutomationPointInput and, separately, from the input and function lists, and it adds captions
 * for two parameter value columns to the shared assigned-input list texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;

    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointInputListViewEvents : IListViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointInputListViewLocalizableElements : IInputAssignedListViewLocalizableElements
    {
        // Grouping controls
        string GridColumnParameter1ValueCaption { get; set; }
        string GridColumnParameter2ValueCaption { get; set; }
    }

    public interface IAutomationPointInputListView : IListView, IAutomationPointInputListViewLocalizableElements
    {
        // Events
        new IAutomationPointInputListViewEvents EventsHandler { get; set; }

        // Controls
        void FillControls(AutomationPointInput[] automationPointInputs);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }
}
