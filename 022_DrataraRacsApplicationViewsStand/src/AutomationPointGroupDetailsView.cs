/*
 * Declares the read-only details screen for an automation point group: a test-command callback,
 * write-only caption setters, and a view that receives one group together with the list of groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;

    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointGroupDetailsViewEvents : IDetailsViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointGroupDetailsViewLocalizableElements
    {
        // Grouping controls
        string LabelName { set; }
        string LabelParent { set; }
        string LabelParentNullText { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
    }

    /// <summary>
    /// Adds the general details-view texts to the group-specific ones, and the new EventsHandler
    /// hides the base property with the narrower group events type.
    /// </summary>
    public interface IAutomationPointGroupDetailsView : IDetailsView, IDetailsViewLocalizableElements, IAutomationPointGroupDetailsViewLocalizableElements
    {
        // Event handler
        new IAutomationPointGroupDetailsViewEvents EventsHandler { get; set; }

        // Controls  
        void FillControls(AutomationPointGroup automationPointGroup, IList<AutomationPointGroup> groups);
    }
}
