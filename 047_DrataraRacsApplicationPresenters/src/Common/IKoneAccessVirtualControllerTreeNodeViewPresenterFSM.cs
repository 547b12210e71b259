/*
 * Extends the base tree-node state-machine contract with one read-only state,
 * StateInitializingController, of the general ITreeNodeViewState type.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IKoneAccessVirtualControllerTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateInitializingController { get; }
  
    }
}
