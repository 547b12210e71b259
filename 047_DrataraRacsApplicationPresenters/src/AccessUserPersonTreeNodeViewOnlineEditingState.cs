/*
 * Runs person editing through a modal online-edit wizard instead of the inherited editing entry.
 * StateEntry does not call base.StateEntry; it maps a true wizard result to Success and a false
 * one to Canceled.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    
    public class AccessUserPersonTreeNodeViewOnlineEditingState : AccessUserPersonTreeNodeViewEditingState
    {
        /// <summary>
        /// Own copy of the actions reference, used for the wizard call in StateEntry.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;
        
        public AccessUserPersonTreeNodeViewOnlineEditingState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM, 
                                                                IAccessUserPersonTreeNodeViewPresenterActions actions, 
                                                                IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region Overriden StateEntry

        public override void StateEntry()
        {
            if (_actions.ShowModalPersonOnlineEditWizard())
                Success();
            else
                Canceled();
        }

        #endregion
    }
}
