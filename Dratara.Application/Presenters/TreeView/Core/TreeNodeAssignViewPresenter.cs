/*
 * Ties an assignment node's view to its state machine. The presenter serves as the FSM, the
 * actions and the command states for every state it builds, each state comes from an overridable
 * factory, and commands are forwarded to the current state. On top of the shared commands it adds
 * remove-assign, with its own state, command state, dialog, data call and error messages. The
 * dialogs and data calls return defaults that end each flow in cancel or error until a subclass
 * overrides them.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the presenters of an assignment node. The dialogs answer "nothing done" until a subclass shows
    /// its own.
    /// </summary>
    public abstract class TreeNodeAssignViewPresenter<TView> : BaseTreeNodeViewPresenter<TView, ITreeNodeAssignViewState>,
        ITreeNodeAssignViewPresenter, ITreeNodeAssignViewPresenterFSM, ITreeNodeAssignViewPresenterActions, ITreeNodeAssignViewPresenterCommandStates
    {
        protected TreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Each base factory delegates to a virtual one, so a subclass can replace a single state
        /// class and keep the rest.
        /// </summary>
        protected override ITreeNodeAssignViewState CreateIdleState() => CreateTreeNodeViewIdleState();

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewIdleState()
        {
            // This is passed three times because the presenter implements the FSM, actions and
            // command-states interfaces that the state takes.
            return new TreeNodeAssignViewIdleState(this, this, this);
        }

        protected override ITreeNodeAssignViewState CreateUpdatingNodeViewState() => CreateTreeNodeViewUpdatingNodeViewState();

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new TreeNodeAssignViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeAssignViewState CreateFillingChildNodesState() => CreateTreeNodeViewFillingChildNodesState();

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new TreeNodeAssignViewFillingChildNodesState(this, this, this);
        }

        protected override ITreeNodeAssignViewState CreateAddingChildNodeState() => CreateTreeNodeViewAddingChildNodeState();

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new TreeNodeAssignViewAddingChildNodeState(this, this, this);
        }

        protected override ITreeNodeAssignViewState CreateEditingState() => CreateTreeNodeViewEditingState();

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewEditingState()
        {
            return new TreeNodeAssignViewEditingState(this, this, this);
        }

        protected override ITreeNodeAssignViewState CreateDeletingState() => CreateTreeNodeViewDeletingState();

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewDeletingState()
        {
            return new TreeNodeAssignViewDeletingState(this, this, this);
        }

        public virtual AddViewDialogResult ShowModalAddingView()
        {
            // The default Canceled sends the adding state to its cancel handling.
            return AddViewDialogResult.Canceled;
        }

        public virtual EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Canceled;
        }

        public virtual AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Answering No makes the deleting state cancel before the delete is called.
            return AcceptQueryMessageDialogResult.No;
        }

        public virtual OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Cancel makes the conflict step cancel instead of reloading or forcing the delete.
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        public virtual DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // With Error the deleting state shows and logs a deleting error and goes to idle.
            return DeleteSelectedRowDataFromDatasourceResult.Error;
        }

        public virtual DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public void OnRemoveAssignCommand() => CurrentState.OnRemoveAssignCommand();

        private ITreeNodeAssignViewState _stateRemovingAssign;

        /// <summary>
        /// The state is built on first read and cached, so every caller gets the same state object;
        /// unlike the other states, it is created here and not through a base factory.
        /// </summary>
        public ITreeNodeAssignViewState StateRemovingAssign => _stateRemovingAssign ?? (_stateRemovingAssign = CreateTreeNodeViewRemovingAssignState());

        protected virtual ITreeNodeAssignViewState CreateTreeNodeViewRemovingAssignState()
        {
            return new TreeNodeAssignViewRemovingAssignState(this, this, this);
        }

        public CommandState RemoveAssignCommandState { get; set; }

        protected virtual ICommand GetRemoveAssignCommand()
        {
            // Remove-assign uses the command with the Delete code unless a subclass returns
            // another command.
            return GetCommand(CommandCodes.Delete);
        }

        protected override void BindCommonCommands()
        {
            // The base's bindings are kept, and remove-assign is bound after them, reading
            // RemoveAssignCommandState and routing to the current state.
            base.BindCommonCommands();
            Bind(GetRemoveAssignCommand(), () => RemoveAssignCommandState, () => CurrentState.OnRemoveAssignCommand());
        }

        public virtual AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            // Defaults to No, like the deleting confirmation.
            return AcceptQueryMessageDialogResult.No;
        }

        public virtual RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            // Defaults to Error until a subclass performs the removal.
            return RemoveSelectedRowAssignFromDatasourceResult.Error;
        }

        /// <summary>
        /// Both use the same standard remove-assign message text.
        /// </summary>
        public virtual void ShowRemovingAssignError() => ShowError(StandardErrorMessages.RemovingAssignErrorText);

        public virtual void LogRemovingAssignError() => LogError(StandardErrorMessages.RemovingAssignErrorText);
    }
}
