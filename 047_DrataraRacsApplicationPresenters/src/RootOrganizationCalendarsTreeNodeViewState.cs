/*
 * Default state for the root organization calendars tree node presenter, built on
 * RootTreeNodeViewState and implementing the calendars state interface. Its one addition, the
 * assign-access-calendars handler, rejects the command by throwing through the inherited helper. A
 * subclass state accepts the command only by overriding that handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.Main.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class RootOrganizationCalendarsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationCalendarsTreeNodeViewState
  {
    #region constructor and destructor

    public RootOrganizationCalendarsTreeNodeViewState(IRootOrganizationCalendarsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCalendarsTreeNodeViewPresenterActions actions, IRootOrganizationCalendarsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {

    }

    #endregion constructor and destructor

    /// <summary>
    /// Virtual so that a derived state which permits assigning calendars can replace this default,
    /// which always throws.
    /// </summary>
    public virtual void OnAssignAccessCalendarsCommand()
    {
      this.ThrowInvalidOperationException();
    }
  }
}
