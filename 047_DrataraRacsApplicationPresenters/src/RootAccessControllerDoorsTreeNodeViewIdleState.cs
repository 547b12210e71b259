/*
 * Idle state of the presenter state machine for the root node of the access-controller doors tree.
 * On entry it disables the Add command for operators without system-administrator scope. Its two
 * command handlers move the machine into the adding-door-group or showing-entry-creator state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDoorsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessControllerDoorsTreeNodeViewState
    {

        #region Constructors

        public RootAccessControllerDoorsTreeNodeViewIdleState(
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM presenterFSM,
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions actions,
            IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion


        #region StateMachine members

        public override void StateEntry()
        {
            base.StateEntry();

            // The override runs after base.StateEntry so that it has the final say on the Add
            // command. ApplyCommandStatesToCommandSource pushes that change to the command source,
            // which a bare assignment would not do.
            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                CommandStates.AddCommandState = Dratara.Application.Commands.CommandState.Disabled;
                Actions.ApplyCommandStatesToCommandSource();
            }
         }

        #endregion


        #region Commands handling

        public void OnAddGroupCommand()
        {
            // The cast exposes the doors-specific states. Setting CurrentState hands control to
            // the adding-door-group state.
            PresenterFSM.CurrentState = (PresenterFSM as IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM).StateAddingAccessDoorGroup;
        }

        public void OnShowEntryCreatorCommand()
        {
            // Works the same way as the Add handler, but switches to the state that shows the
            // entry creator.
            PresenterFSM.CurrentState = (PresenterFSM as IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM).StateShowingEntryCreator;
        }
        #endregion
    }
}
