using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the visit zone node.
    /// </summary>
    public interface IVisitZoneTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
