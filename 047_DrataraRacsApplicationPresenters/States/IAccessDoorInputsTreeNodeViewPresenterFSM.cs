using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the access door inputs node.
    /// </summary>
    public interface IAccessDoorInputsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
    }
}
