/*
 * Filling-view state of the object-map tree presenter. It keeps the base behaviour for filling the
 * tree and adds the test command, which it rejects while the view is being filled.
 */
using Dratara.Application.Presenters.TreeView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ObjectMapTreeViewFillingViewState : TreeViewFillingViewState, IObjectMapTreeViewState
    {
        private IObjectMapTreeViewPresenterFSM _presenterFSM;
        private IObjectMapTreeViewPresenterActions _actions;
        private IObjectMapTreeViewPresenterCommandStates _commandStates;
        public ObjectMapTreeViewFillingViewState(IObjectMapTreeViewPresenterFSM presenterFSM,
            IObjectMapTreeViewPresenterActions actions, IObjectMapTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
            _commandStates = commandStates;
        }

        public void OnTestCommand()
        {
            // Rejected through the base helper, so a test command arriving during filling raises
            // InvalidOperationException instead of running.
            ThrowInvalidOperationException();
        }
    }
}
