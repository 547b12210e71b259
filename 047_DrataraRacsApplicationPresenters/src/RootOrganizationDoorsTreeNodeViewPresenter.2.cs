/*
 * Declares contracts that add an access-doors assignment step to a root tree node's presenter. One
 * contract adds a state to its state machine, one adds a modal dialog and an error report to its
 * actions, and one adds a settable state for the assign command.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region << Using >>


    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Racs.Application.Presenters.TreeView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule;

    #endregion

    /// <summary>
    /// Only one state is added here; every other state comes from the inherited root tree-node
    /// state-machine contract.
    /// </summary>
    public interface IRootOrganizationDoorsTreeNodeViewPresenterFSM :
        IRootTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// The only getter is this state, so implementers own the state object and callers just
        /// read it.
        /// </summary>
        IRootTreeNodeViewState StateAssigningAccessDoors { get; }
    }

    public interface IRootOrganizationDoorsTreeNodeViewPresenterActions :
        IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// The returned AssignViewDialogResult carries the modal dialog's outcome.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningAccessDoorsView();

        void ShowAssigningError();
    }

    public interface IRootOrganizationDoorsTreeNodeViewPresenterCommandStates :
        IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Having a setter lets this command's state be replaced while the presenter runs.
        /// </summary>
        CommandState AssignAccessDoorsCommandState { get; set; }
    }
}
