/*
 * Adds an updating state to the base tree node state machine for access rights nodes.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneAccessRightsTreeNodeViewPresenterFSM
        : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateUpdating { get; }
    }
}
