/*
 * Adds a read-only StateInitializingController to the base tree-node state-machine contract, typed
 * as the general ITreeNodeViewState.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IPortVirtualControllerTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateInitializingController { get; }
  
    }
}
