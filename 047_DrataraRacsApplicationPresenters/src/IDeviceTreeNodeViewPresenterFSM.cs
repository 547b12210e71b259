/*
 * Extends the core node FSM with four read-only states. They cover selecting a replacement device,
 * replacing it, showing input status and showing device status.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateSelectDeviceToReplace { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateReplacing { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateShowingInputStatus { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateShowingDeviceStatus { get; }
    }
}
