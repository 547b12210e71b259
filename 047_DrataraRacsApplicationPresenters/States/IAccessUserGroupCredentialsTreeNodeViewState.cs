using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the access user group credentials node.
    /// </summary>
    public interface IAccessUserGroupCredentialsTreeNodeViewState : IRootTreeNodeViewState, IAccessUserGroupCredentialsTreeNodeViewEvents
    {
    }
}
