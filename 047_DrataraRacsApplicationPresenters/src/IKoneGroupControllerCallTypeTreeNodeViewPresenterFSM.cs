/*
 * Adds an updating state to the base tree node state machine for group controller call type nodes.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneGroupControllerCallTypeTreeNodeViewPresenterFSM
        : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateUpdating { get; }
    }
}
