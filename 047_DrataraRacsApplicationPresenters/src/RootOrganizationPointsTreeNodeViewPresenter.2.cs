/*
 * Declares contracts for a root tree node that assigns access points. The presenter contract
 * exposes its view and node data. Three separate contracts add an assigning state to its state
 * machine, a modal dialog and an error report to its actions, and a settable assign-command state.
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
    /// Inherits only IRootTreeNodeViewPresenter and ICommandTarget, so the three contracts below
    /// are not reached through this type.
    /// </summary>
    public interface IRootOrganizationPointsTreeNodeViewPresenter :
        IRootTreeNodeViewPresenter, ICommandTarget
    {
        /// <summary>
        /// The view can be replaced, because the property has a setter.
        /// </summary>
        IRootOrganizationPointsTreeNodeView View { get; set; }

        /// <summary>
        /// Hands back this node's data as a TreeNodeData value.
        /// </summary>
        TreeNodeData GetNodeData();
    }

    public interface IRootOrganizationPointsTreeNodeViewPresenterFSM :
        IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningAccessPoints { get; }
    }

    public interface IRootOrganizationPointsTreeNodeViewPresenterActions :
        IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// The caller reads the dialog's outcome from the returned AssignViewDialogResult.
        /// </summary>
        AssignViewDialogResult ShowModalAssigningAccessPointsView();

        void ShowAssigningError();
    }

    public interface IRootOrganizationPointsTreeNodeViewPresenterCommandStates :
        IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Exposes the assign-points command's state for reading and writing.
        /// </summary>
        CommandState AssignAccessPointsCommandState { get; set; }
    }
}
