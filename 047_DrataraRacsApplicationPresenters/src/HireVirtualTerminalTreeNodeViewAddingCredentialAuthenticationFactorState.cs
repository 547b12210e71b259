/*
 * Handles the tree-node state for adding a function key under a hire virtual terminal. On entry it
 * shows the modal adding view and passes the dialog result to Success, Canceled or Error. Each of
 * these sets the presenter's next state.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
  
    public class HireVirtualTerminalTreeNodeViewAddingCredentialAuthenticationFactorState : TreeNodeViewAddingChildNodeState
    {
        #region constructors
        private readonly IHireVirtualTerminalTreeNodeViewPresenterActions _actions;

        public HireVirtualTerminalTreeNodeViewAddingCredentialAuthenticationFactorState(IHireVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IHireVirtualTerminalTreeNodeViewPresenterActions actions, IHireVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        #endregion constructor
        #region public methods

        /// <summary>
        /// The dialog runs modally here. Any result other than Ok, Cancel or Error throws
        /// NotImplementedException, so a new AddViewDialogResult value needs its own case.
        /// </summary>
        public override void StateEntry()
        {
            AddViewDialogResult addingViewDialogResult = _actions.ShowModalAddingVirtualControllerFunctionKeyView();

            switch (addingViewDialogResult)
            {
                case AddViewDialogResult.Ok:
                    Success();
                    break;
                case AddViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();

            }
        }
        /// <summary>
        /// The move to the filling-child-nodes state happens even when the reload fails. Only the
        /// children flag, the expansion and the view update depend on a successful reload.
        /// </summary>
        public override void Success()
        {

            // Reload presenter Node data from datasource
            if (Actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Ok)
            {
                _actions.SetNodeHasChildren();
                _actions.Expand();

                _actions.UpdateNodeView();
            }

            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// Shows the error first, then logs it, and returns the presenter to idle whatever the
        /// cause was.
        /// </summary>
        public override void Error()
        {

            _actions.ShowAddingVirtualControllerFunctionKeyError();
            _actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        #endregion public methods

    }

}
