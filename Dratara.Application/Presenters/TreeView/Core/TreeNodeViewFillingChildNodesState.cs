namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Reads the child nodes of a node and shows them; then idle.
    /// </summary>
    public class TreeNodeViewFillingChildNodesState : TreeNodeViewState
    {
        public TreeNodeViewFillingChildNodesState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            FillingChildNodesEntry();
        }

        public override void UpdateViewFromDatasource()
        {
        }

        public override void Error()
        {
            GettingDataError();
        }
    }
}
