/*
 * Serves as the default state for the root organization-points tree node, in which the
 * assign-access-points command is treated as invalid.
 */
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements the <see cref="IRootOrganizationPointsTreeNodeViewState"/> interface
    /// </summary>
    public class RootOrganizationPointsTreeNodeViewState : Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewState,  IRootOrganizationPointsTreeNodeViewState
    {
        #region Constructor

        /// <summary>
        /// Forwards all three collaborators unchanged to the core root state.
        /// </summary>
        public RootOrganizationPointsTreeNodeViewState(IRootOrganizationPointsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationPointsTreeNodeViewPresenterActions actions, IRootOrganizationPointsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
        }
        
        #endregion 

        #region IRootOrganizationPointsTreeNodeViewEvents Members

        /// <summary>
        /// Virtual so that states which accept the command can override it.
        /// </summary>
        public virtual void OnAssignAccessPointsCommand()
        {
            // Without an override, the command raises an invalid-operation error rather than being
            // silently ignored.
            ThrowInvalidOperationException();
        }
        

        #endregion
    }
}
