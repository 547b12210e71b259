/*
 * Runs the add command of a node. On entry it shows the modal add dialog and maps its result to
 * Success, Canceled or Error. A successful add marks the node as having children, inserts and
 * selects the new child, and notifies listeners. Both success and error end in idle. An unknown
 * dialog result throws.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Shows the add dialog of a node; an added object becomes a selected child node.
    /// </summary>
    public class TreeNodeViewAddingChildNodeState : TreeNodeViewState
    {
        public TreeNodeViewAddingChildNodeState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            switch (Actions.ShowModalAddingView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // A dialog result outside the three handled values throws instead of guessing
                    // an outcome.
                    throw new NotImplementedException();
            }
        }

        public override void UpdateViewFromDatasource()
        {
        }

        /// <summary>The node expanded by the adding itself (its first expanding) reads its children, as when idle.</summary>
        public override void OnExpand()
        {
            // Moving to the filling state reads the node's children from the data source, just as
            // an expand does when idle.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Success()
        {
            // The node is marked as having children before the child is inserted, so a node that
            // had none becomes a parent first.
            Actions.SetNodeHasChildren();
            Actions.AddChildNodeAndSelectIt();
            Actions.NotifyEventNewChildNodeAdded();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.ShowAddingError();
            Actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
