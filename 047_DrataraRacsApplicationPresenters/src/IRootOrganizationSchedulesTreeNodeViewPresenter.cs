/*
 * Declares the presenter contract for the root tree node that assigns schedules. It is built from
 * an FSM interface with one extra state, an actions interface with a modal dialog and an error
 * display, and a command-state interface with one extra command state. These are all combined with
 * the shared root and base tree-node, command-target, system-object and disposable contracts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationSchedulesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable, IRootOrganizationSchedulesTreeNodeViewPresenterActions, IRootOrganizationSchedulesTreeNodeViewPresenterCommandStates, IRootOrganizationSchedulesTreeNodeViewPresenterFSM
    {
        IRootOrganizationSchedulesTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }

    public interface IRootOrganizationSchedulesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM, IBaseTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Only a getter is declared, so the state object is provided by the implementing presenter
        /// and cannot be replaced from outside.
        /// </summary>
        IRootTreeNodeViewState StateAssigningSchedules { get; }

    }

    public interface IRootOrganizationSchedulesTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions, IBaseTreeNodeViewPresenterActions
    {
        /// <summary>
        /// The result type is AssignViewDialogResult, which lets the caller act on how the dialog
        /// ended.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningSchedulesView();
        void ShowAssigningError();
    }

    public interface IRootOrganizationSchedulesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Read-write, unlike the FSM state above, so the command's state can be reassigned.
        /// </summary>
        Dratara.Application.Commands.CommandState AssignSchedulesCommandState { get; set; }

    }
}
