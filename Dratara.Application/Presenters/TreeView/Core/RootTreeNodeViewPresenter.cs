/*
 * Ties a folder node's view to its state machine. The presenter itself serves as the FSM, the
 * actions and the command states passed to each state. It builds each state through an overridable
 * factory and forwards command calls to the current state. Its dialog and delete methods return
 * harmless defaults, so the states' flows end in cancel or error until a subclass overrides them.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the presenters of a folder node. The dialogs answer "nothing done" until a subclass shows
    /// its own.
    /// </summary>
    public abstract class RootTreeNodeViewPresenter<TView> : BaseTreeNodeViewPresenter<TView, IRootTreeNodeViewState>,
        IRootTreeNodeViewPresenter, IRootTreeNodeViewPresenterFSM, IRootTreeNodeViewPresenterActions, IRootTreeNodeViewPresenterCommandStates
    {
        protected RootTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// A folder is opened and added to, never edited or deleted: it binds open and add alone (the folders'
        /// menus have no item for edit or delete, and most throw on a command they don't know).
        /// </summary>
        protected override void BindCommonCommands()
        {
            // Open goes straight to the current state's handler; add goes through
            // OnAddCommandExecuted, which also forwards to the current state.
            Bind(GetOpenCommand(), () => OpenCommandState, () => CurrentState.OnOpenDocumentCommand());
            Bind(GetAddCommand(), () => AddCommandState, OnAddCommandExecuted);
        }

        /// <summary>
        /// Each base factory delegates to a folder-specific virtual one, so a subclass can replace
        /// one state class without touching the others.
        /// </summary>
        protected override IRootTreeNodeViewState CreateIdleState() => CreateRootTreeNodeViewIdleState();

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // Passing this three times works because the presenter implements the FSM, actions and
            // command-states interfaces that the state needs.
            return new RootTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateUpdatingNodeViewState() => CreateRootTreeNodeViewUpdatingNodeViewState();

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new RootTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateFillingChildNodesState() => CreateRootTreeNodeViewFillingChildNodesState();

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootTreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateAddingChildNodeState() => CreateRootTreeNodeViewAddingChildNodeState();

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            return new RootTreeNodeViewAddingChildNodeState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateEditingState() => CreateRootTreeNodeViewEditingState();

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewEditingState()
        {
            return new RootTreeNodeViewEditingState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateDeletingState() => CreateRootTreeNodeViewDeletingState();

        protected virtual IRootTreeNodeViewState CreateRootTreeNodeViewDeletingState()
        {
            return new RootTreeNodeViewDeletingState(this, this, this);
        }

        public virtual AddViewDialogResult ShowModalAddingView()
        {
            // With this default the adding state goes straight to its cancel handling.
            return AddViewDialogResult.Canceled;
        }

        public virtual EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Canceled;
        }

        public virtual AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Answering No makes the deleting state cancel before any delete is tried.
            return AcceptQueryMessageDialogResult.No;
        }

        public virtual OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Cancel makes the deleting state's conflict step cancel rather than reload or force
            // the delete.
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        public virtual DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // Error sends the deleting state to its error path: the error is shown, logged, and
            // the state goes to idle.
            return DeleteSelectedRowDataFromDatasourceResult.Error;
        }

        public virtual DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // This default is also Error, so a forced delete without an override is reported as
            // failed.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        /// <summary>
        /// The public command methods and the protected Executed overrides only forward to the
        /// current state, so the state alone decides what a command does.
        /// </summary>
        public void OnAddCommand() => CurrentState.OnAddCommand();

        public void OnEditCommand() => CurrentState.OnEditCommand();

        public void OnDeleteCommand() => CurrentState.OnDeleteCommand();

        protected override void OnAddCommandExecuted() => CurrentState.OnAddCommand();

        protected override void OnEditCommandExecuted() => CurrentState.OnEditCommand();

        protected override void OnDeleteCommandExecuted() => CurrentState.OnDeleteCommand();
    }
}
