/*
 * Contract for the presenter of a perimeter zone's internal points node, split into an actions
 * part, a command states part and a state machine part that the main interface combines with the
 * root node presenter base and disposal. The actions open a modal dialog for assigning internal
 * access points, returning an AssignViewDialogResult, and show or log assigning errors. The
 * command states hold the assign command's state, and the state machine exposes the state used
 * while assigning those points.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPerimeterZoneInternalPointsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable, IPerimeterZoneInternalPointsTreeNodeViewPresenterActions, IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates, IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM
    {
        IPerimeterZoneInternalPointsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPerimeterZoneInternalPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningInternalAccessPointsView();
        void ShowAssigningError();
        void LogAssigningError();
    }
    public interface IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignInternalPointCommandState { get; set; }
    }
    public interface IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningInternalAccessPoints { get; }
    }
}
