/*
 * State for assigning entry access points to an access zone: it shows the modal assign dialog and
 * moves the presenter's state machine by the dialog's result. Success goes on to filling child
 * nodes so the assignments are reloaded, while cancel and error both return to idle, error after
 * showing a message.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState : AccessZoneEntryPointsTreeNodeViewState
    {
        #region Private fields

        /// <summary>
        /// Typed as the entry-points actions interface, which supplies the assign dialog and the
        /// error display used by this state.
        /// </summary>
        private readonly IAccessZoneEntryPointsTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public AccessZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(
            IAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IAccessZoneEntryPointsTreeNodeViewPresenterActions actions,
            IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion
        #region Public methods

        public override void StateEntry()
        {
            // Any result other than the three handled ones throws, so a new dialog result value
            // needs its own case here.
            switch (_actions.ShowModalAssigningEntryAccessPointsView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }
        #endregion

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
