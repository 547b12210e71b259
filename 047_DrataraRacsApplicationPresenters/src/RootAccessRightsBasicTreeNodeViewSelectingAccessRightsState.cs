/*
 * Shows the modal picker for a basic access-rights set when entered, and routes the dialog result
 * onward. Assigned moves to the copying state, while Cancel and Error return to idle. Its
 * overrides replace the inherited transitions, so the choice of next state is made here.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>Состояние Выбор прав доступа</summary>
    public class RootAccessRightsBasicTreeNodeViewSelectingAccessRightsState : RootTreeNodeViewState,
                                                               IRootAccessRightsBasicTreeNodeViewState
    {
        /// <summary>
        /// Typed FSM reference needed for StateCopyingAccessRights. StateIdle is reached through
        /// base.PresenterFSM, which is the same object passed to the constructor.
        /// </summary>
        private readonly IRootAccessRightsBasicTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IRootAccessRightsBasicTreeNodeViewPresenterActions _actions;

        public RootAccessRightsBasicTreeNodeViewSelectingAccessRightsState(IRootAccessRightsBasicTreeNodeViewPresenterFSM presenterFSM,
                                                                     IRootAccessRightsBasicTreeNodeViewPresenterActions actions,
                                                                     IRootAccessRightsBasicTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The presenter records the chosen id before returning Assigned, so the copying state
            // can read it on entry.
            switch (_actions.ShowModalSelectAccessRightsView())
            {
                case AssignViewDialogResult.Assigned:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;

            }
        }

        #region IRootAccessRightsBasicTreeNodeViewState Members

        /// <summary>
        /// Moves on to copying, not to the base success handling, because nothing has been added
        /// yet at this point.
        /// </summary>
        public override void Success()
        {
            _presenterFSM.CurrentState = _presenterFSM.StateCopyingAccessRights;
        }

        public override void Error()
        {
            base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            base.PresenterFSM.CurrentState = base.PresenterFSM.StateIdle;
        }

        public void OnAddAccessRightsBaseOnCommand()
        {
            // Refused while the picker is open.
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
