/*
 * Declares a view-state type for IRootGlobalAccessZonesTreeNodeViewState that adds no members, so
 * all its behavior is inherited from RootTreeNodeViewState.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootGlobalAccessZonesTreeNodeViewState : RootTreeNodeViewState,
	                               IRootGlobalAccessZonesTreeNodeViewState
  {
    #region Constructors
    /// <summary>
    /// Hands the state machine, actions and command states unchanged to the base constructor, with
    /// no further setup.
    /// </summary>
    public RootGlobalAccessZonesTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM,
                                   IRootTreeNodeViewPresenterActions actions,
                                   IRootTreeNodeViewPresenterCommandStates commandStates) : base(controllerFSM, actions, commandStates)
		{
		}
		#endregion Constructors
	}
}
