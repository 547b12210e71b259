using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// What the states of the presenter of a node showing an assignment: open and remove the assignment ask it to do.
    /// </summary>
    public interface ITreeNodeAssignViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingView();

        EditViewDialogResult ShowModalEditingView();

        AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

        OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView();

        DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();

        DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency();

        AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage();

        RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource();

        void ShowRemovingAssignError();

        void LogRemovingAssignError();
    }
}
