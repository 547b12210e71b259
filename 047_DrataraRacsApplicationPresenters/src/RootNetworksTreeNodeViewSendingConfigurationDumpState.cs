/*
 * Runs the configuration synchronization dialog when the state is entered and routes its result to
 * Success, Canceled or Error. Success raises the new-child-added event, reloads the node's own
 * data and updates the node view only if that load succeeded, then moves to the child-filling
 * state. Error logs and shows the adding error before returning to idle, and cancel returns to
 * idle directly.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootNetworksTreeNodeViewSendingConfigurationDumpState : RootNetworksTreeNodeViewState
    {
        #region Fields (1)

        private readonly IRootNetworksTreeNodeViewPresenterActions _actions;

        #endregion Fields

        #region Constructors (1)

        public RootNetworksTreeNodeViewSendingConfigurationDumpState(IRootNetworksTreeNodeViewPresenterFSM     presenterFSM,
                                                                    IRootNetworksTreeNodeViewPresenterActions actions,
                                                                    IRootNetworksTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion Constructors

        #region Methods (4)

        // Public Methods (4) 

        public override void StateEntry()
        {
            // The dialog result is used synchronously, so the handler runs inside StateEntry
            // before it returns.
            switch (_actions.ShowConfigurationSynchronizationDialogView())
            {
                case ConfigurationSynchronizationViewDialogResult.SUCCESS:
                    Success();
                    break;
                case ConfigurationSynchronizationViewDialogResult.CANCEL:
                    Canceled();
                    break;
                case ConfigurationSynchronizationViewDialogResult.ERROR:
                    Error();
                    break;
                default:
                    // Any result value other than the three handled ones throws
                    // NotImplementedException.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.NotifyEventNewChildNodeAdded();

            // When the reload fails the node view is left unchanged, but the state still moves on
            // to child filling.
            if (Actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.SUCCESS)
            {
                Actions.UpdateNodeView();
            }

            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Error()
        {
            // Failures are reported through the same logging and display actions used for adding
            // errors.
            Actions.LogAddingError();
            Actions.ShowAddingError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion Methods
    }
}
