/*
 * Declares the list screen for automation point groups. Besides the base list callbacks, the
 * handler takes a test command and a remote-execution command, and the view is filled from an
 * array of groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IAutomationPointGroupListViewEvents : IListViewEvents
    {
        // Events
        void OnTestCommand();
        void OnExecuteRemoteCommand();
    }

    public interface IAutomationPointGroupListViewLocalizableElements : IListViewLocalizableElements
    {
        // Columns
        string GridColumnAccessControllerCaption { get; set; }
    }

    public interface IAutomationPointGroupListView : IListView, IAutomationPointGroupListViewLocalizableElements
    {
        // Event handler
        new IAutomationPointGroupListViewEvents EventsHandler { get; set; }

        // Controls
        void FillControls(AutomationPointGroup[] automationPointGroups);
        void ShowAccessControllerColumn();
        /// <summary>
        /// Takes a flag saying whether the shown rows are filtered; the access-controller column
        /// caption above has a getter as well as a setter.
        /// </summary>
        void SetFilteredViewFlag(bool isViewFiltered);
    }
}
