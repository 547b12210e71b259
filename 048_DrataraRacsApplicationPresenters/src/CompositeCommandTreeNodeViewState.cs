/*
 * Defines the view state for a tree node holding composite commands; it builds on the shared
 * tree-node state and adds a handler for the execute-command event.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Состояние представления узла дерева, который содержит составные комнды
    /// </summary>
    public class CompositeCommandTreeNodeViewState : TreeNodeViewState, ICompositeCommandTreeNodeViewState
    {
        #region Constructor

        /// <summary>
        /// Passes the state machine, actions and command states unchanged to the base state and
        /// keeps no fields of its own.
        /// </summary>
        public CompositeCommandTreeNodeViewState(ICompositeCommandTreeNodeViewPresenterFSM presenterFSM,
                                                 ICompositeCommandTreeNodeViewPresenterActions actions,
                                                 ICompositeCommandTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {

        }

        #endregion

        #region ICompositeCommandTreeNodeViewEvents

        public void OnExecuteCommand()
        {
            // This state does nothing else with the event and hands the call to the base class
            // helper.
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
