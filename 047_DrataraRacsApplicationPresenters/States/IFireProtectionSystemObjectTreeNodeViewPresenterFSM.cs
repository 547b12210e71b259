using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the fire protection system object node.
    /// </summary>
    public interface IFireProtectionSystemObjectTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
