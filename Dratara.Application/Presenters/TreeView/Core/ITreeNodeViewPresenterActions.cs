using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// What the states of the presenter of a node (an object) of a tree: open, add, edit and delete ask it to do.
    /// </summary>
    public interface ITreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingView();

        EditViewDialogResult ShowModalEditingView();

        AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

        OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView();

        DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource();

        DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency();
    }
}
