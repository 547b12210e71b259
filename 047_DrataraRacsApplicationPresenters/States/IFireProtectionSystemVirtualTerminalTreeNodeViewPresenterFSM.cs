using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the presenter of the fire protection system virtual terminal node.
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
    }
}
