using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the access configuration tree.
    /// </summary>
    public interface IAccessConfigurationTreeViewPresenterFSM : ITreeViewPresenterFSM
    {
    }
}
