namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Reads the child nodes of a folder node and shows them; then idle.
    /// </summary>
    public class RootTreeNodeViewFillingChildNodesState : RootTreeNodeViewState
    {
        public RootTreeNodeViewFillingChildNodesState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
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
