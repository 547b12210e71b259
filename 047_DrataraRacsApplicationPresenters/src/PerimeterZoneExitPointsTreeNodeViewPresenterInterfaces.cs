/*
 * Contract for the presenter of a perimeter zone's exit points node, split into an actions part, a
 * command states part and a state machine part that the main interface combines with the root node
 * presenter base and disposal. The actions open a modal dialog for assigning exit access points,
 * returning an AssignViewDialogResult, and show or log assigning errors. The command states hold
 * the assign command's state, and the state machine exposes the state used while assigning.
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
    public interface IPerimeterZoneExitPointsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IDisposable, IPerimeterZoneExitPointsTreeNodeViewPresenterActions, IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates, IPerimeterZoneExitPointsTreeNodeViewPresenterFSM
    {
        IPerimeterZoneExitPointsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
    public interface IPerimeterZoneExitPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningExitAccessPointsView();
        void ShowAssigningError();
        void LogAssigningError();
    }
    public interface IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignExitPointCommandState { get; set; }
    }
    public interface IPerimeterZoneExitPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningExitAccessPoints { get; }
    }
}
