/*
 * Base state for virtual-controller nodes that rejects the initialize, configuration dump and
 * export commands through the base rejection helper. Derived states such as restarting inherit
 * these rejections unless they declare their own handlers.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class VirtualControllerTreeNodeViewState : TreeNodeViewState,
        IVirtualControllerTreeNodeViewState
    {
        public VirtualControllerTreeNodeViewState(
            ITreeNodeViewPresenterFSM controllerFSM,
            ITreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        { }
        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();

        }

        public void OnConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();

        }

        public void OnExportWaitingEventsCommand()
        {
            ThrowInvalidOperationException();

        }
    }
}
