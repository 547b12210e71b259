using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the global access zone internal points node.
    /// </summary>
    public interface IGlobalAccessZoneInternalPointsTreeNodeViewState : IRootTreeNodeViewState, IGlobalAccessZoneInternalPointsTreeNodeViewEvents
    {
    }
}
