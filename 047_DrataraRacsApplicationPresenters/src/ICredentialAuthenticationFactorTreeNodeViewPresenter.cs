/*
 * Credential authentication factor node presenter contract, made of the core node presenter and
 * the factor's actions, plus a settable typed view and node-data getter. The actions add a
 * card-box flag, a delete-question dialog, a move-to-card-box operation, and checks on the kind of
 * the selected factor.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface ICredentialAuthenticationFactorTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, ICredentialAuthenticationFactorTreeNodeViewPresenterActions
    {
        Dratara.Racs.Application.Views.TreeView.ICredentialAuthenticationFactorTreeNodeView View { get; set; }
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
    public interface ICredentialAuthenticationFactorTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        bool IsCardBox { get; }
        Dratara.Application.Presenters.Core.ConfirmationCheckableDialogResult ShowDeleteQuestionDialog();
        /// <summary>
        /// Reports its outcome with the same result type used when deleting a selected row from a
        /// data source.
        /// </summary>
        Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult MoveToCardBox();
        bool IsSelectedFactorCardNumber();
        bool IsFacilitySelectedCodeFactor();
    }
}
