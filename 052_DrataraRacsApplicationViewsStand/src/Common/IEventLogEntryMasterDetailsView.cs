/*
 * Defines the event log entry master-details view on top of the shared master-details view and its
 * own localizable texts. It shows or hides details tabs by name, expands or collapses a details
 * group, and reports whether the details view is visible, and it carries monitoring flags.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryMasterDetailsView : IMasterDetailsView, IEventLogEntryMasterDetailsViewLocalizableElements
    {
        IEventLogEntryMasterDetailsViewEvents EventsHandler { get; set; }
        void HideDetailsTab(string tabName);
        void ShowDetailsTab(string tabName);
        void ExpandDetailsGroup();
        void CollapseDetailsGroup();
        bool IsDetailsViewVisible { get; }
        void KeepRowFocusForEventOnlineMonitoring();
        /// <summary>
        /// Of the three monitoring flags, IsMonitoringViewVisibleTab is set-only,
        /// IsListViewMonitoring is get-only and IsMonitoringView is both.
        /// </summary>
        bool IsMonitoringViewVisibleTab { set; }
        bool IsListViewMonitoring { get; }
        bool IsMonitoringView { get; set; }
    }
}
