/*
 * Idle state of the object-map tree presenter; in this state the test command is passed straight
 * to the presenter's actions.
 */
using Dratara.Application.Presenters.TreeView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ObjectMapTreeViewIdleState : TreeViewIdleState, IObjectMapTreeViewState
    {
        private readonly IObjectMapTreeViewPresenterActions _actions;

        public ObjectMapTreeViewIdleState(IObjectMapTreeViewPresenterFSM presenterFSM,
            IObjectMapTreeViewPresenterActions actions, IObjectMapTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }


        #region IObjectMapTreeViewState implementation

        public void OnTestCommand()
        {
            // The presenter itself is the actions object here, and its TestCommandHandler is an
            // empty virtual method, so by default the command does nothing.
            _actions.TestCommandHandler();
        }
        
        #endregion
    }
}
