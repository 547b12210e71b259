/*
 * Replaces the person deletion dialogs with a single modal online-delete wizard: a true result
 * goes straight to Success and anything else to Canceled. Success is the parent deleting state's
 * override, so the synchronization view can still open when ShouldSynchronizeAfterDeletion is set.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    
    public class AccessUserPersonTreeNodeViewOnlineDeletingState : AccessUserPersonTreeNodeViewDeletingState
    {
        /// <summary>
        /// The parent's _actions field is private, so this subclass keeps its own reference.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;
        
        public AccessUserPersonTreeNodeViewOnlineDeletingState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
                                                                IAccessUserPersonTreeNodeViewPresenterActions actions,
                                                                IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        
        
        public override void StateEntry()
        {
            if (_actions.ShowModalPersonOnlineDeleteWizard())
                Success();
            else
                Canceled();
        }
    }
}
