/*
 * State that the root virtual controller servers tree node presenter's state machine holds while
 * child nodes are being filled. It inherits the filling behaviour from
 * RootTreeNodeViewFillingChildNodesState and overrides only Success.
 */
using System.Windows;

using Dratara.Application.Services.Core;

using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	//---------------------------------------------------------------------------------
	public class RootVirtualControllerServersTreeNodeViewFillingChildNodeState : RootTreeNodeViewFillingChildNodesState, IRootVirtualControllerServersTreeNodeViewState
	{
		#region Constructor
		public RootVirtualControllerServersTreeNodeViewFillingChildNodeState(IRootVirtualControllerServersTreeNodeViewPresenterFSM presenterFSM, IRootVirtualControllerServersTreeNodeViewPresenterActions actions, IRootVirtualControllerServersTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}
		#endregion

		#region Overriden Methods
		/// <summary>
		///		Interface IRootVirtualControllerServersTreeNodeViewState
		/// </summary>
		public override void Success()
		{
			// Commands become executable again before completion is announced.
			Actions.SetAllCommandsStateCanExecute();
			Actions.NotifyEventChildNodesFilled();
			// The idle state is set last, so the machine is still in this filling state while the
			// filled notification runs.
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}
		#endregion
	}
}
