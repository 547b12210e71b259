using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the root access rightses node.
    /// </summary>
    public interface IRootAccessRightsesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateSelectingAccessRights { get; }

        IRootTreeNodeViewState StateCopyingAccessRights { get; }

        IRootTreeNodeViewState StateAddingAccessRightsGroup { get; }
    }
}
