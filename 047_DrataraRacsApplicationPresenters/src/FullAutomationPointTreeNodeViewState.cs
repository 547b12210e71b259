/*
 * Tree-node view state for an automation point whose remote-command handler does nothing itself,
 * leaving derived states to override it.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Domain.Communication;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAutomationPointTreeNodeViewState : TreeNodeViewState, IFullAutomationPointTreeNodeViewState
    {
        /// <summary>
        /// Passes all three dependencies straight to the base state and keeps no copies.
        /// </summary>
        public FullAutomationPointTreeNodeViewState(IAutomationPointTreeNodeViewPresenterFSM presenterFSM,
            IAutomationPointTreeNodeViewPresenterActions actions, IAutomationPointTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {

        }
        public virtual void OnExecuteRemoteCommand()
        {

            // Unless a subclass overrides this virtual method, the call goes only to the base
            // helper.
            base.ThrowInvalidOperationException();
        }

    }
}
