using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the object map tree.
    /// </summary>
    public interface IObjectMapTreeViewPresenterFSM : ITreeViewPresenterFSM
    {
    }
}
