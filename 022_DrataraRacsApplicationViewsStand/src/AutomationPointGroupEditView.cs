/*
 * Declares the edit screen for an automation point group. The view is filled from an existing
 * group and an array of groups, and the read-only GroupName, ParentId and Description properties
 * hand the edited values back to the caller.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointGroupEditViewEvents : IEditViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointGroupEditViewLocalizableElements
    {
        // Grouping controls
        string LabelName { set; }
        string LabelParent { set; }
        string LabelParentNullText { set; }
        string LabelParentSetAsRootButtonText { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
        string ComboBoxParentColumnNameCaption { set; }
    }

    public interface IAutomationPointGroupEditView : IEditView, IAutomationPointGroupEditViewLocalizableElements
    {
        // Event handler
        new IAutomationPointGroupEditViewEvents EventsHandler { get; set; }

        // Controls
        void FillControls(AutomationPointGroup automationPointGroup, AutomationPointGroup[] groups);

        string GroupName { get; }
        /// <summary>
        /// Nullable, so the view can report that no parent group is selected.
        /// </summary>
        int? ParentId { get; }
        string Description { get; }
    }
}
