using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the global access zone entry points node.
    /// </summary>
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; }
    }
}
