/*
 * Updating-node state for the internal points tree node. It keeps the base behavior for node
 * selection, and also enables the assign command for editable nodes and hides it otherwise. When
 * the assign command arrives, it switches the presenter to its assigning state, whose entry opens
 * the assign dialog.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneInternalPointsTreeNodeViewUpdatingNodeViewState
        : RootTreeNodeViewUpdatingNodeViewState, IGlobalAccessZoneInternalPointsTreeNodeViewState
    {
        private readonly IGlobalAccessZoneInternalPointsTreeNodeViewPresenterCommandStates _commandStates;


        public GlobalAccessZoneInternalPointsTreeNodeViewUpdatingNodeViewState(IGlobalAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM,
                                                                               IGlobalAccessZoneInternalPointsTreeNodeViewPresenterActions actions,
                                                                               IGlobalAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
        {
	        _commandStates = commandStates;
        }

		public override void SelectedEditableNode()
		{
			// The base call runs first, then the assign command becomes Enabled; the matching
			// non-editable case below sets Hidden instead.
			base.SelectedEditableNode();
			
			_commandStates.AssignInternalPointCommandState = CommandState.Enabled;
		}

		public override void SelectedNotEditableNode()
		{
			base.SelectedNotEditableNode();

			_commandStates.AssignInternalPointCommandState = CommandState.Hidden;
		}

        public void OnAssignInternalAccessPointCommand()
        {
			// PresenterFSM is cast to the global zone FSM because the assigning state is only
			// exposed there.
			PresenterFSM.CurrentState = ((IGlobalAccessZoneInternalPointsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningInternalAccessPoints;
        }
    }
}
