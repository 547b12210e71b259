/*
 * CCTV device-channel tree nodes get an idle state that adds no behaviour beyond the shared
 * TreeNodeViewIdleState base.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvDeviceChannelTreeNodeViewIdleState : TreeNodeViewIdleState, ICctvDeviceChannelTreeNodeViewState
    {
        /// <summary>
        /// The channel-specific state machine, actions and command states are passed unchanged to
        /// the base, which holds them.
        /// </summary>
        public CctvDeviceChannelTreeNodeViewIdleState(ICctvDeviceChannelTreeNodeViewPresenterFSM presenterFSM, ICctvDeviceChannelTreeNodeViewPresenterActions actions, ICctvDeviceChannelTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }
    }
}
