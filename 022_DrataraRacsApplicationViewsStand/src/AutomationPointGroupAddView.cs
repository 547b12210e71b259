/*
 * Declares the contracts for the screen that adds an automation point group: callbacks for its
 * event handler, write-only label texts for localization, and a view that combines the base add
 * view with those texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IAutomationPointGroupAddViewEvents : IAddViewEvents
    {
        // Events
        void OnTestCommand();
    }

    /// <summary>
    /// Every property is set-only, so the caller pushes translated text into the view and cannot
    /// read it back.
    /// </summary>
    public interface IAutomationPointGroupAddViewLocalizableElements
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

    public partial interface IAutomationPointGroupAddView : IAddView, IAutomationPointGroupAddViewLocalizableElements
    {
        // Event handler: declared with the rest of the view in IAutomationPointGroupAddView.cs
    }
}
