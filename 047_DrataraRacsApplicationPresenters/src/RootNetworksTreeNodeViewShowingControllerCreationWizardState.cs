/*
 * Waits on the controller creation wizard for the networks root node. When entered, it runs the
 * wizard and maps OK, Cancel and Error to the Success, Canceled and Error handling inherited from
 * the adding-child-node base state. It adds no command handlers of its own.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>Состояние: Ожидание работы диалога создания контроллера...</summary>
    public class RootNetworksTreeNodeViewShowingControllerCreationWizardState : RootTreeNodeViewAddingChildNodeState
    {
        /// <summary>
        /// Kept for ShowControllerCreationWizardView, which belongs to the networks-specific
        /// actions interface.
        /// </summary>
        private readonly IRootNetworksTreeNodeViewPresenterActions _actions;

        /// <summary>Экземпляр состояния. Конструктор по умолчанию.</summary>
        public RootNetworksTreeNodeViewShowingControllerCreationWizardState(IRootNetworksTreeNodeViewPresenterFSM presenterFSM,
                                                                   IRootNetworksTreeNodeViewPresenterActions actions,
                                                                    IRootNetworksTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Only the three listed AddViewDialogResult values trigger a transition. Any other
            // value leaves this state current.
            switch(_actions.ShowControllerCreationWizardView())
            {
                case AddViewDialogResult.OK:
                    Success();
                    break;
                case AddViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
            }
        }
    }
}
