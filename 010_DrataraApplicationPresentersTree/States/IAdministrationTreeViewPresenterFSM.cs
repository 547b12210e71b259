using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// The states of the administration tree's presenter.
    /// </summary>
    public interface IAdministrationTreeViewPresenterFSM : ITreeViewPresenterFSM
    {
    }
}
