/*
 * Gives the access-point doors tree node presenter a state built on RootTreeNodeViewState that
 * does not act on the assign-door command, unlike the idle state, which switches to the
 * door-assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointDoorsTreeNodeViewState : RootTreeNodeViewState, IAccessPointDoorsTreeNodeViewState
    {
        #region Constructor

        public AccessPointDoorsTreeNodeViewState(IAccessPointDoorsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointDoorsTreeNodeViewPresenterActions actions,
            IAccessPointDoorsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region Public methods

        public void OnAssignAccessDoorCommand()
        {
            // No state change happens here; the assign-door command goes to the inherited
            // ThrowInvalidOperationException helper.
            base.ThrowInvalidOperationException();
        }

        #endregion
    }


}
