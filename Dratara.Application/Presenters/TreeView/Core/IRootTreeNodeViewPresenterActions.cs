using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// What the states of the presenter of a folder node of a tree: open and add ask it to do.
    /// </summary>
    public interface IRootTreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingView();

        EditViewDialogResult ShowModalEditingView();

        AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

        OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView();

        DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();

        DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency();
    }
}
