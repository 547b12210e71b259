using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// The command states of the roles folder's node.
    /// </summary>
    public interface IRootRolesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
    }
}
