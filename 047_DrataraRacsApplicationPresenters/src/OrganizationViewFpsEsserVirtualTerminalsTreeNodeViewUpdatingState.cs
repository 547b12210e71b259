/*
 * Updating state of the Esser virtual terminals node in the organization view. On entry it runs
 * the base updating setup, then disables the add and delete commands and publishes that change.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    internal class OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewUpdatingState : TreeNodeViewUpdatingNodeViewState
    {
        public OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewUpdatingState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #region Overridable Methods

        public override void StateEntry()
        {
            base.StateEntry();

            // These assignments follow base.StateEntry so they win over its settings; add and
            // delete stay unavailable while the node updates.
            CommandStates.AddCommandState = CommandState.None;
            CommandStates.DeleteCommandState = CommandState.None;
            Actions.ApplyCommandStatesToCommandSource();
        }

        #endregion
    }
}
