/*
 * Runs the step that sets a controller's clock. StateEntry shows the clock dialog and maps its
 * OperationResult to Success, Canceled or Failed handling. All three go straight back to idle,
 * with no node-view update and no change to command flags. Controller commands that arrive during
 * this state reach the inherited handlers, which throw.
 */
using System;

using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewSettingClockState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter Setting clock state
    //
    //*************************************************************************
    public class AccessControllerTreeNodeViewSettingClockState : AccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Same object that is given to the base constructor, held under the controller-specific
        /// type that declares ShowSetControllerClockView.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewSettingClockState(IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
                                                             IAccessControllerTreeNodeViewPresenterActions actions,
                                                             IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Failed maps to Error. Any OperationResult value not listed throws instead of leaving
            // the machine stuck in this state.
            switch (_actions.ShowSetControllerClockView())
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

        /// <summary>
        /// All three outcomes end in idle, so a failed clock change looks the same to the state
        /// machine as a successful one.
        /// </summary>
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
