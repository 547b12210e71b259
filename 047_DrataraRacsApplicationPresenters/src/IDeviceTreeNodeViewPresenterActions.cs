/*
 * Actions for a device node. It has modal dialogs for selecting a replacement device and reading
 * input status, operations that replace the device and show its status, and calls that show and
 * log replacement errors.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        Dratara.Application.Presenters.Core.AssignViewDialogResult ShowModalDeviceSelectView();
        Dratara.Application.Presenters.Core.AssignViewDialogResult ShowModalInputReadStatus();
        Dratara.Application.Presenters.Core.OperationResult Replace();
        Dratara.Application.Presenters.Core.OperationResult ShowDeviceStatus();
        void ShowReplacingError();
        void LogReplacingError();
    }
}
