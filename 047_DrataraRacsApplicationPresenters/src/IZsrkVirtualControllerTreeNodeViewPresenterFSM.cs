/*
 * Adds one read-only state, StateExportingWaitingEvents, to the base tree-node state-machine
 * contract.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IZsrkVirtualControllerTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateExportingWaitingEvents { get; }
    }
}
