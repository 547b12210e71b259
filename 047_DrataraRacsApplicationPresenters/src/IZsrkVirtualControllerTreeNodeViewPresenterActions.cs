/*
 * Adds an export of waiting events returning OperationResult, with separate methods to show
 * success, show an error and log an error.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IZsrkVirtualControllerTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        OperationResult ExportWaitingEvents();
        void ShowExportingWaitingEventsSuccess();
        void ShowExportingWaitingEventsError();
        void LogExportingWaitingEventsError();
    }
}
