/*
 * The idle state of the event tree. It keeps the base tree idle behaviour and adds one step: the
 * test command goes straight to the presenter's TestCommandHandler.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class EventTreeViewIdleState : TreeViewIdleState, IEventTreeViewState
    {
        private readonly IEventTreeViewPresenterActions _actions;

        public EventTreeViewIdleState(IEventTreeViewPresenterFSM presenterFSM,
            IEventTreeViewPresenterActions actions, IEventTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public void OnTestCommand()
        {
            _actions.TestCommandHandler();
        }
    }
}
