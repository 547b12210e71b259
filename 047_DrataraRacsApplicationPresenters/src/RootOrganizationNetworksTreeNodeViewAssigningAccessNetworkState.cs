/*
 * A modal assignment step in the tree node presenter's state machine. On entry it shows the
 * assigning dialog through the actions interface and dispatches the result to Success, Canceled or
 * Error. Success may first load and expand the focused node's children, then moves the machine to
 * StateFillingChildNodes. Canceled and Error both return it to StateIdle, and Error shows the
 * error text first.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationNetworksTreeNodeViewAssigningAccessNetworkState
        : RootOrganizationNetworksTreeNodeViewState
    {
        private readonly IRootOrganizationNetworksTreeNodeViewPresenterActions _actions;

        public RootOrganizationNetworksTreeNodeViewAssigningAccessNetworkState(
            IRootOrganizationNetworksTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationNetworksTreeNodeViewPresenterActions actions,
            IRootOrganizationNetworksTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
           
        }

        /// <summary>
        /// The dialog result is read as soon as ShowModalAssigningAccessNetworksView returns. Any
        /// value other than the three handled results throws NotImplementedException, so a new
        /// AssignViewDialogResult member needs its own case here.
        /// </summary>
        public override void StateEntry()
        {
            switch (_actions.ShowModalAssigningAccessNetworksView())

            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// The expanded check only decides whether children are loaded and added here first. In
        /// both branches the machine then moves to StateFillingChildNodes. If loading the child
        /// data fails, nothing is added and the transition still happens.
        /// </summary>
        public override void Success()
                {
                 
                    bool nodeHasBeenExpanded = Actions.IsFocusedNodeExpanded();
                    if (!nodeHasBeenExpanded)
                    {
                        // node has never expanded
                        // no need to insert new node
                        // it will be inserted automatically while expanding (filling child nodes)
                        if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
                        {
                            // Passes LastAddedObjectId so that the newly assigned item is left out
                            // of this batch of child nodes.
                            Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                            Actions.SetNodeHasChildren();
                            Actions.Expand();
                        }
                    }                  
                    
                    PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;                       
                }

        public override void Canceled()
        {
            // do not fill list items state as we do not have any changes
            // user canceled operation            
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // show exception details to user
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// Expand() in Success can raise an expand while this state is current. This empty override
        /// keeps the base expand handling from running during the insertion.
        /// </summary>
        public override void OnExpand()
        {
            // we have to ignore that while inserting node to tree    
        }

      


    }
}
