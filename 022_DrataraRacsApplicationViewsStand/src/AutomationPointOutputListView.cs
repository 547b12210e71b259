/*
 * Declares the list of outputs assigned to an automation point. The view is filled from an array
 * of AutomationPointOutput plus the output and function lists, its captions come from the shared
 * assigned-output list texts, and its handler adds only a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;

    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointOutputListViewEvents : IListViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointOutputListView : IListView, IOutputAssignedListViewLocalizableElements
    {
        // Events
        new IAutomationPointOutputListViewEvents EventsHandler { get; set; }

        // Controls
        void FillControls(AutomationPointOutput[] automationPointOutputs);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
    }
}
