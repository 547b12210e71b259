namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Reads the child nodes of an assignment node and shows them; then idle.
    /// </summary>
    public class TreeNodeAssignViewFillingChildNodesState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewFillingChildNodesState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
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
