/*
 * Extends the shared assigned-list view for the video links of an event log entry. FillControls
 * receives the links as an array and FillDevices receives the CCTV devices as a list.
 * EventsHandler holds the handler for this view's callbacks.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryVideoLinkAssignedListView : IAssignedListView, IEventLogEntryVideoLinkAssignedListViewLocalizableElements
    {
        IEventLogEntryVideoLinkAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(VideoLink[] links);
        void FillDevices(IList<CctvDevice> devices);
    }
}
