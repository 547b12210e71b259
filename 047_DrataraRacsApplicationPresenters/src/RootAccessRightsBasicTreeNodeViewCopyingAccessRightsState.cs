/*
 * Runs the step that copies a chosen basic access-rights set: on entry it calls the presenter's
 * CopyAccessRights action and turns the OperationResult into the inherited Success, Canceled or
 * Error transition. The base class handles the adding-child-node part that follows, and while this
 * state is current it rejects the add-based-on command.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>Состояние Копирование прав доступа</summary>
    public class RootAccessRightsBasicTreeNodeViewCopyingAccessRightsState : RootTreeNodeViewAddingChildNodeState,
                                                                        IRootAccessRightsBasicTreeNodeViewState
    {
        /// <summary>
        /// Kept as the specific actions interface because the base class is only given the same
        /// object through its more general constructor parameter, and CopyAccessRights is only
        /// reachable through this one.
        /// </summary>
        private readonly IRootAccessRightsBasicTreeNodeViewPresenterActions _actions;

        public RootAccessRightsBasicTreeNodeViewCopyingAccessRightsState(IRootAccessRightsBasicTreeNodeViewPresenterFSM presenterFSM,
                                                                   IRootAccessRightsBasicTreeNodeViewPresenterActions actions,
                                                                   IRootAccessRightsBasicTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The presenter's CopyAccessRights below returns only OK or Error. Any value that no
            // case matches makes no transition and leaves this state current.
            switch (_actions.CopyAccessRights())
            {
                case OperationResult.OK:
                    Success();
                    break;
                case OperationResult.Cancel:
                    Canceled();
                    break;
                case OperationResult.Error:
                    Error();
                    break;

            }
        }

        #region IRootAccessRightsBasicTreeNodeViewState Members

        /// <summary>
        /// A copy is already under way, so the command is refused here.
        /// </summary>
        public void OnAddAccessRightsBaseOnCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
