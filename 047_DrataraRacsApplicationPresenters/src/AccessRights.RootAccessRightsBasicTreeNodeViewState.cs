/*
 * A root tree-node view state that passes its state machine, actions and command states to the
 * base state and, by default, answers the add-access-rights command through an inherited helper.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessRightsBasicTreeNodeViewState
        : RootTreeNodeViewState,
          IRootAccessRightsBasicTreeNodeViewState
    {
        public RootAccessRightsBasicTreeNodeViewState(IRootAccessRightsBasicTreeNodeViewPresenterFSM presenterFSM,
                       IRootAccessRightsBasicTreeNodeViewPresenterActions actions,
                       IRootAccessRightsBasicTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {            
        }

        /// <summary>
        /// Virtual so derived states can override it; otherwise the call goes to the inherited
        /// ThrowInvalidOperationException.
        /// </summary>
        public virtual void OnAddAccessRightsBaseOnCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
