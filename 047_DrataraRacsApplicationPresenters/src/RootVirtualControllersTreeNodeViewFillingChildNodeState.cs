namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Root virtual controllers tree node view's state in filling child node.
    /// </summary>
    public class RootVirtualControllersTreeNodeViewFillingChildNodeState : RootTreeNodeViewFillingChildNodesState,
        IRootVirtualControllersTreeNodeViewState
    {
        private readonly IRootVirtualControllersTreeNodeViewPresenterActions _actions;
        private readonly IRootVirtualControllersTreeNodeViewPresenterCommandStates _commandStates;

        /// <summary>
        /// Initializes a new instance of <see cref="RootVirtualControllersTreeNodeViewFillingChildNodeState"/> class.
        /// </summary>
        /// <param name="presenterFSM">Presenter FSM.</param>
        /// <param name="actions">Actions list.</param>
        /// <param name="commandStates">Command states list.</param>
        public RootVirtualControllersTreeNodeViewFillingChildNodeState(IRootVirtualControllersTreeNodeViewPresenterFSM presenterFSM, IRootVirtualControllersTreeNodeViewPresenterActions actions, IRootVirtualControllersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Handles child nodes successfully filled datasource.
        /// </summary>
        public override void Success()
        {
            // All commands are enabled first; the dump command state is then narrowed below.
            Actions.SetAllCommandsStateCanExecute();

            // The dump command is enabled only if at least one controller supports configuration
            // dump.
            if (_actions.IsContainsControllersConfigurationDumpSupported())
            {
                _commandStates.DumpConfigurationDumpCommandState = CommandState.Enabled;
            }
            else
            {
                _commandStates.DumpConfigurationDumpCommandState = CommandState.Disabled;
                // Only the disabled case pushes states to the command source, overriding the
                // enable-all done above.
                Actions.ApplyCommandStatesToCommandSource();
            }

            Actions.NotifyEventChildNodesFilled();
            // Idle is entered last, after listeners learn children are filled, so dump commands
            // are accepted only then.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Событие - инициирована синхронизация конфигурации; в данном состоянии недопустимо.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            // A dump requested while children are still loading is rejected with an exception.
            ThrowInvalidOperationException();
        }
    }
}
