/*
 * Declares the presenter contract for the visit zone entry points root node, split into an FSM
 * part, an actions part and a command-state part. The top interface merges these with the shared
 * root and base node, command-target, system-object and disposable contracts. The FSM adds an
 * assigning state. The actions add a modal dialog plus separate calls to show and to log an
 * assigning error. The command states add one settable entry point command state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;


namespace Dratara.Racs.Application.Presenters.TreeView
{

    public interface IVisitZoneEntryPointsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable, IVisitZoneEntryPointsTreeNodeViewPresenterActions, IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates, IVisitZoneEntryPointsTreeNodeViewPresenterFSM
    {
        IVisitZoneEntryPointsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }

    public interface IVisitZoneEntryPointsTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM, IBaseTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Get-only, so the implementer supplies the state object for the entry point assigning
        /// step.
        /// </summary>
        IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; }

    }

    public interface IVisitZoneEntryPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns an AssignViewDialogResult for the caller to act on once the dialog ends.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningEntryAccessPointsView();
        /// <summary>
        /// Showing and logging an error are declared as two calls, so a caller can do either one or
        /// both.
        /// </summary>
        void ShowAssigningError();
        void LogAssigningError();
    }


    public interface IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Settable so the entry point command's state can be changed.
        /// </summary>
        Dratara.Application.Commands.CommandState AssignEntryPointCommandState { get; set; }

    }
}
