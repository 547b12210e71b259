using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Cytabex.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the global access zone entry points node.
    /// </summary>
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewState : IRootTreeNodeViewState, IGlobalAccessZoneEntryPointsTreeNodeViewEvents
    {
    }
}
