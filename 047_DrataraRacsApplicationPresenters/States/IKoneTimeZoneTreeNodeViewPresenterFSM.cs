using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the kone time zone node.
    /// </summary>
    public interface IKoneTimeZoneTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
