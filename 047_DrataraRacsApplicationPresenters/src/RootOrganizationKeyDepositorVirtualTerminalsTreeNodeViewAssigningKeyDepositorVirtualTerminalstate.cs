/*
 * State of the root node's state machine that opens the assigning dialog on entry. It routes the
 * dialog's result to Success, Canceled or Error, and each of these hands the machine a new current
 * state.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewAssigningKeyDepositorVirtualTerminalstate : RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewState
	{
        private readonly IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions _actions;

        public RootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewAssigningKeyDepositorVirtualTerminalstate(IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions actions, IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
            _actions = actions;
		}


        /// <summary>
        /// The presenter call returns the dialog's result. Any value other than the three handled
        /// ones throws.
        /// </summary>
        public override void StateEntry()
		{
			var result = _actions.ShowModalAssigningKeyDepositorVirtualTerminalsView();

			switch (result)
			{
				case AssignViewDialogResult.Assigned:
				{
					Success();
					break;
				}

				case AssignViewDialogResult.Cancelled:
				{
					Canceled();
					break;
				}

				case AssignViewDialogResult.Error:
				{
					Error();
					break;
				}

				default:
				{
					throw new System.NotImplementedException();
				}
			}
		}

        /// <summary>
        /// A collapsed node first has its children loaded, added without the last added object id,
        /// and expanded. The switch to the filling state happens in every case, including a failed
        /// load or a node that is already expanded.
        /// </summary>
        public override void Success()
		{
			bool isNodeExpanded = Actions.IsFocusedNodeExpanded();

			if (!isNodeExpanded)
			{
				var result = Actions.GetChildNodesDataFromDatasource();

                if (result == GetDataFromDatasourceResult.Success)
                {
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
			}

			PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
		}

        public override void Canceled()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

        /// <summary>
        /// Shows error text built from the presenter's last exception, then returns to idle.
        /// </summary>
        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void OnExpand()
		{
			// Ничего не делаем.
		}
    }
}
