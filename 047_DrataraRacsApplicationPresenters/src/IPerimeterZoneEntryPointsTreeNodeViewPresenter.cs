/*
 * Declares the root-node presenter for a perimeter zone's entry points and, as separate
 * interfaces, the actions, command state and root view state used to assign entry access points.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPerimeterZoneEntryPointsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        new IPerimeterZoneEntryPointsTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }

    /// <summary>
    /// The presenter interface above does not inherit this one, so these actions are reachable only
    /// where a class implements both.
    /// </summary>
    public interface IPerimeterZoneEntryPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns the assign dialog's result; failures are reported separately through the show
        /// and log methods below.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningEntryAccessPointsView();
        void ShowAssigningError();
        void LogAssigningError();
    }

    public interface IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignEntryPointCommandState { get; set; }
    }

    public interface IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Typed as IRootTreeNodeViewState, unlike the ITreeNodeViewState members of non-root node
        /// contracts.
        /// </summary>
        IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; }
    }
}
