/*
 * Declares the master-details screen for automation point groups, joining the base master-details
 * view with write-only header and tab texts and redeclaring EventsHandler with the group callback
 * type, which adds only a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;

    public interface IAutomationPointGroupMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        // Events
        void OnTestCommand();
    }

    public interface IAutomationPointGroupMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }

    public interface IAutomationPointGroupMasterDetailsView : IMasterDetailsView, IAutomationPointGroupMasterDetailsViewLocalizableElements
    {
        // Event handler
        new IAutomationPointGroupMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
