using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the visit zone entry points node.
    /// </summary>
    public interface IVisitZoneEntryPointsTreeNodeViewState : IRootTreeNodeViewState, IVisitZoneEntryPointsTreeNodeViewEvents
    {
    }
}
