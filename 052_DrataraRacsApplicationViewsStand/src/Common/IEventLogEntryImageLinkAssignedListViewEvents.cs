/*
 * Callbacks raised by the image link list, adding a command to show an image preview.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryImageLinkAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnShowImagePreviewCommand();
    }
}
