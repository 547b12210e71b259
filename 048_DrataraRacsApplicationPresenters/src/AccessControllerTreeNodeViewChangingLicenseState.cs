/*
 * Runs the step that sets a controller's license file. StateEntry shows the license dialog and
 * turns its OperationResult into a call to Success, Canceled or Error. Each outcome returns the
 * machine to idle, so this state leaves command flags as they are and does not refresh the node
 * view. Controller commands issued while this state is current reach the inherited handlers, which
 * all throw.
 */
using System;

using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewChangingLicenseState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter changing license state
    //
    //*************************************************************************
    public class AccessControllerTreeNodeViewChangingLicenseState : AccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Same object that is passed to the base constructor, kept under the controller-specific
        /// type so ShowSetControllerLicenseView is reachable.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewChangingLicenseState(IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
                                                                IAccessControllerTreeNodeViewPresenterActions actions,
                                                                IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog's result alone decides the outcome; an unlisted result value throws
            // NotImplementedException rather than leaving the machine in this state.
            switch (_actions.ShowSetControllerLicenseView())
            {
                case OperationResult.Success:
                    Success();
                    break;
                case OperationResult.Canceled:
                    Canceled();
                    break;
                case OperationResult.Failed:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
