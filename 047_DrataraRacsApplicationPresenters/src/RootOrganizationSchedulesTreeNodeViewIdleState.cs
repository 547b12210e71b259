/*
 * Idle state of the presenter state machine for the root organization schedules tree node: on the
 * assign-schedules command it moves the machine into its assigning-schedules state by replacing
 * CurrentState. The constructor passes the machine, actions and command states unchanged to
 * RootTreeNodeViewIdleState, which supplies the rest of the idle behavior.
 */
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class RootOrganizationSchedulesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationSchedulesTreeNodeViewState
  {
    #region constructor and destructor

    public RootOrganizationSchedulesTreeNodeViewIdleState(IRootOrganizationSchedulesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationSchedulesTreeNodeViewPresenterActions actions, IRootOrganizationSchedulesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {

    }

    #endregion constructor and destructor

    public void OnAssignSchedulesCommand()
    {
      // The cast is needed because StateAssigningSchedules is not on the general PresenterFSM
      // type; it relies on the machine being the schedules FSM type that the constructor requires.
      this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootOrganizationSchedulesTreeNodeViewPresenterFSM).StateAssigningSchedules;
    }
  }
}
