/*
 * Idle state of a tree node view that keeps the base idle behaviour and also handles the
 * configure-zones-mapping command by asking the presenter actions to show the zones configuration
 * dialog.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    public class IntegraVirtualTerminalTreeNodeViewIdleState : TreeNodeViewIdleState, IIntegraVirtualTerminalTreeNodeViewState
    {
        /// <summary>
        /// Holds the same actions object given to the base constructor, typed so the zones dialog
        /// call can be made.
        /// </summary>
        private readonly IIntegraVirtualTerminalTreeNodeViewPresenterActions _actions;

        public IntegraVirtualTerminalTreeNodeViewIdleState(
            IIntegraVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, 
            IIntegraVirtualTerminalTreeNodeViewPresenterActions actions, 
            IIntegraVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            this._actions = actions;
        }

        public void OnShowConfigureZonesMappingViewCommand()
        {
            this._actions.ShowZonesConfigurationDialogView();
        }
    }
}
