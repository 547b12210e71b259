/*
 * Runs the firmware update step. StateEntry shows the firmware update view and then always takes
 * the success path into the updating node view state. Canceled leads to idle and Error leads to
 * the node-view update, but StateEntry itself never calls either. Controller commands are rejected
 * by the inherited handlers.
 */
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewUpdatingFirmwareState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter updating firmware state
    //
    //*************************************************************************
    public class AccessControllerTreeNodeViewUpdatingFirmwareState : AccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Controller-specific view of the actions object, needed for ShowUpdateFirmwareView.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewUpdatingFirmwareState(IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
                                                                 IAccessControllerTreeNodeViewPresenterActions actions,
                                                                 IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Any result of the view is not examined. Success follows unconditionally, so the node
            // view is refreshed whatever happened in it.
            _actions.ShowUpdateFirmwareView();

            Success();
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// An error also refreshes the node view; only Canceled returns to idle.
        /// </summary>
        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
