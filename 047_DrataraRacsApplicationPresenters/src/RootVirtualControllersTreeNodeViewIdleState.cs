namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Root virtual controllers tree node view's state in idle.
    /// </summary>
    public class RootVirtualControllersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootVirtualControllersTreeNodeViewState
    {
        private readonly IRootVirtualControllersTreeNodeViewPresenterActions _actions;

        /// <summary>
        /// Initializes a new instance of <see cref="RootVirtualControllersTreeNodeViewIdleState"/> class.
        /// </summary>
        /// <param name="presenterFSM"></param>
        /// <param name="actions"></param>
        /// <param name="commandStates"></param>
        public RootVirtualControllersTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootVirtualControllersTreeNodeViewPresenterActions actions, IRootVirtualControllersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// Событие - инициирована синхронизация конфигурации.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            // Any result other than the three handled ones throws, so new dialog results must be
            // added here.
            switch (_actions.SendConfigurationDumpCommand())
            {
                case ConfigurationSynchronizationViewDialogResult.CommandSuccess:
                    Success();
                    break;

                case ConfigurationSynchronizationViewDialogResult.CommandFail:
                    // A failed command returns to idle without reloading the tree.
                    Canceled();
                    break;

                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Успешное завершение процесса синхронизации конфигурации.
        /// </summary>
        public override void Success()
        {
            // The state is switched before collapse and expand so the reload runs in the updating
            // state.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            // Collapse then expand reloads children so their status reflects the sent
            // configuration.
            _actions.Collapse();
            _actions.Expand();
        }

        /// <summary>
        /// Присвоение состояний idle.
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Присвоение состояния обновления утсройства.
        /// </summary>
        public override void Error()
        {
            // An error moves to updating without the collapse and expand that success performs.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
