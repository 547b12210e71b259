/*
 * Tree fill state. On entry it reads the top nodes and shows them, or shows a data error if the
 * read fails, then moves to idle in the same call.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Reads the tree's top nodes and shows them; then idle.
    /// </summary>
    public class TreeViewFillingViewState : TreeViewState
    {
        public TreeViewFillingViewState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            if (Actions.GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.FillView();
            }
            else
            {
                Actions.ShowGettingDataError();
            }
            // Both branches end in idle, so after a failed read a refresh can fill the tree again.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
