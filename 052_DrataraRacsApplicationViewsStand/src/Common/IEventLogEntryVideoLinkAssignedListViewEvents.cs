/*
 * Adds one parameterless callback, for showing a video preview, to the shared assigned-list view
 * callbacks.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryVideoLinkAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnShowVideoPreviewCommand();
    }
}
