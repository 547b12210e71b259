/*
 * Adds the three virtual-controller states that command handlers switch to for initialize, restart
 * and export.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IVirtualControllerTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateInitializingController { get; }

        ITreeNodeViewState StateRestartController { get; }

        ITreeNodeViewState StateExportingWaitingEvents { get; }
    }
}
