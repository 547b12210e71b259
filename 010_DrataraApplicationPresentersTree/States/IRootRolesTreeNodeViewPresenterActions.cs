using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// What the states of the roles folder's node ask its presenter to do.
    /// </summary>
    public interface IRootRolesTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
    }
}
