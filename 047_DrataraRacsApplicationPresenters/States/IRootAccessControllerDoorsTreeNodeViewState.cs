using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the root access controller doors node.
    /// </summary>
    public interface IRootAccessControllerDoorsTreeNodeViewState : IRootTreeNodeViewState, IRootAccessControllerDoorsTreeNodeViewEvents
    {
    }
}
