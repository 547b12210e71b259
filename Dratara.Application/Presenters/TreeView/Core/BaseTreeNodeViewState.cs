using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the node presenter states. Outside the idle state a node event is a request the
    /// state can't take, so it throws; the step states (updating, filling, dialogs) do their work
    /// in StateEntry and end in Success, Canceled or Error, which go back to idle.
    /// </summary>
    public abstract class BaseTreeNodeViewState<TState> : IBaseTreeNodeViewState where TState : class, IBaseTreeNodeViewState
    {
        protected BaseTreeNodeViewState(IBaseTreeNodeViewPresenterActions actions)
        {
            BaseActions = actions;
        }

        protected IBaseTreeNodeViewPresenterActions BaseActions { get; }

        protected abstract TState IdleState { get; }

        protected abstract TState UpdatingNodeViewState { get; }

        protected abstract TState FillingChildNodesState { get; }

        protected abstract void ChangeState(TState state);

        protected void ThrowInvalidOperationException()
        {
            throw new InvalidOperationException("The command can't be run in the state " + GetType().Name + ".");
        }

        public virtual void StateEntry()
        {
        }

        public virtual void StateExit()
        {
        }

        public virtual void UpdateViewFromDatasource()
        {
            ChangeState(UpdatingNodeViewState);
        }

        public virtual void Success()
        {
            ChangeState(IdleState);
        }

        public virtual void Canceled()
        {
            ChangeState(IdleState);
        }

        public virtual void Error()
        {
            ChangeState(IdleState);
        }

        public virtual void OnExpand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnCollapse()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnSelect()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnContextMenu()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnOpenDocumentCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnAddCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnEditCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnDeleteCommand()
        {
            ThrowInvalidOperationException();
        }

        #region Steps shared by the kinds of nodes

        /// <summary>Idle: the node takes commands; entering it shows the command states.</summary>
        protected void IdleEntry()
        {
            BaseActions.ApplyCommandStatesToCommandSource();
        }

        /// <summary>Reads the node, shows it and sets the command states from the operator's access.</summary>
        protected void UpdatingNodeViewEntry()
        {
            switch (BaseActions.GetNodeDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    BaseActions.UpdateNodeView();
                    BaseActions.ReadCurrentOperatorNodeAccessLevel();
                    if (BaseActions.IsSelectedEditableNode()) SelectedEditableNode(); else SelectedNotEditableNode();
                    if (BaseActions.IsSelectedDeletableNode()) SelectedDeletableNode(); else SelectedNotDeletableNode();
                    if (BaseActions.IsSelectedAddAbleNode()) SelectedAddAbleNode(); else SelectedNotAddAbleNode();
                    Success();
                    break;
                case GetDataFromDatasourceResult.ObjectNotFound:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    Error();
                    break;
            }
        }

        /// <summary>
        /// Reads the node (a node may be expanded before it is selected: the presenters read their child nodes from
        /// what they read with the node), then the child nodes, and shows them in place of the old ones.
        /// </summary>
        protected void FillingChildNodesEntry()
        {
            BaseActions.GetNodeDataFromDatasource();
            if (BaseActions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                BaseActions.RemoveChildNodesView();
                BaseActions.AddChildNodesToView();
                BaseActions.NotifyEventChildNodesFilled();
                Success();
            }
            else
            {
                Error();
            }
        }

        protected void GettingDataError()
        {
            BaseActions.ShowGettingDataError();
            BaseActions.LogGettingDataError();
            ChangeState(IdleState);
        }

        public virtual void SelectedEditableNode()
        {
        }

        public virtual void SelectedNotEditableNode()
        {
        }

        public virtual void SelectedDeletableNode()
        {
        }

        public virtual void SelectedNotDeletableNode()
        {
        }

        public virtual void SelectedAddAbleNode()
        {
        }

        public virtual void SelectedNotAddAbleNode()
        {
        }

        /// <summary>The node's object is gone from the data source: its node goes too.</summary>
        public virtual void NodeDataNotExistsInDatasource()
        {
            BaseActions.RemoveNodeView();
            ChangeState(IdleState);
        }

        #endregion
    }
}
