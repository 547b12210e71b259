using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the access right node.
    /// </summary>
    public interface IAccessRightTreeNodeViewState : ITreeNodeViewState
    {
        void OnAssignCredentialCommand();

        void OnAssignPersonCommand();

        void OnRemoveFromGroupCommand();
    }
}
