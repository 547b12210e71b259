using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the root access controller zones node.
    /// </summary>
    public interface IRootAccessControllerZonesTreeNodeViewState : IRootTreeNodeViewState, IRootAccessControllerZonesTreeNodeViewEvents
    {
    }
}
