using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the event tree.
    /// </summary>
    public interface IEventTreeViewPresenterFSM : ITreeViewPresenterFSM
    {
    }
}
