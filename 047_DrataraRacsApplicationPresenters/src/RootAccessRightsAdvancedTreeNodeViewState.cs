/*
 * Root tree-node view state that hands its state machine, actions and command states to the base
 * state and answers the add-access-rights command event.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Racs.Application.Views.TreeView;
    using Dratara.Application.Presenters.TreeView.Core;


    public class RootAccessRightsAdvancedTreeNodeViewState :
        RootTreeNodeViewState,
        IRootAccessRightsAdvancedTreeNodeViewState,
        IRootAccessRightsAdvancedTreeNodeViewEvents
    {
        public RootAccessRightsAdvancedTreeNodeViewState(IRootAccessRightsAdvancedTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessRightsAdvancedTreeNodeViewPresenterActions actions,
            IRootAccessRightsAdvancedTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Virtual so derived states that permit this command can override it; this default only
        /// calls the base helper.
        /// </summary>
        public virtual void OnAddAccessRightsBaseOnCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
