using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the root access controller automation points node.
    /// </summary>
    public interface IRootAccessControllerAutomationPointsTreeNodeViewState : IRootTreeNodeViewState, IRootAccessControllerAutomationPointsTreeNodeViewEvents
    {
    }
}
