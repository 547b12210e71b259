using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the root access user groups person group node.
    /// </summary>
    public interface IRootAccessUserGroupsPersonGroupTreeNodeViewState : IRootTreeNodeViewState, IRootAccessUserGroupsPersonGroupTreeNodeViewEvents
    {
    }
}
