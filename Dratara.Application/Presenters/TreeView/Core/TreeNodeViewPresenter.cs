/*
 * Generic base presenter for a node. It is its own FSM, actions and command-state source, so each
 * state it creates gets this object three times. Every state is built by a virtual factory that a
 * subclass can override to swap one state. The dialog and delete methods return "nothing done"
 * results until overridden. Commands reach the current state both from the menu bindings and from
 * the public command methods. The set of bound commands depends on TView's simple type name.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the presenters of a node. The dialogs answer "nothing done" until a subclass shows
    /// its own.
    /// </summary>
    public abstract class TreeNodeViewPresenter<TView> : BaseTreeNodeViewPresenter<TView, ITreeNodeViewState>,
        ITreeNodeViewPresenter, ITreeNodeViewPresenterFSM, ITreeNodeViewPresenterActions, ITreeNodeViewPresenterCommandStates
    {
        protected TreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The item nodes whose menu has no add (the tree's menus throw on a command they don't show): a new
        /// object of these kinds is added on its folder, so their node binds open, edit and delete.
        /// </summary>
        private static readonly string[] NodeViewsWithoutAdd =
        {
            "IPortMasterGroupTreeNodeView", "IPortProfileTreeNodeView", "IPortTemplateTreeNodeView",
            "IGalaxyVirtualTerminalTreeNodeView", "IIntegraVirtualTerminalTreeNodeView",
            "IOtisVirtualTerminalTreeNodeView", "IKeyDepositorVirtualTerminalTreeNodeView"
        };

        /// <summary>The lift systems' controller nodes, whose menu has delete only (no open, add or edit).</summary>
        private static readonly string[] NodeViewsWithDeleteOnly =
        {
            "IKoneAccessVirtualControllerTreeNodeView", "IKoneGroupControllerVirtualControllerTreeNodeView"
        };

        /// <summary>
        /// The name lists are matched on typeof(TView).Name, the simple name without a namespace.
        /// For example, "IPortProfileTreeNodeView" is not in the delete-only list, and its index in
        /// NodeViewsWithoutAdd is 1, which is not negative. So base binding is skipped and only
        /// open, edit and delete are bound. A name in neither list falls through to
        /// base.BindCommonCommands.
        /// </summary>
        protected override void BindCommonCommands()
        {
            // The delete-only check comes first, and its return keeps the base from also binding
            // the other commands.
            if (Array.IndexOf(NodeViewsWithDeleteOnly, typeof(TView).Name) >= 0)
            {
                Bind(GetDeleteCommand(), () => DeleteCommandState, OnDeleteCommandExecuted);
                return;
            }
            if (Array.IndexOf(NodeViewsWithoutAdd, typeof(TView).Name) < 0)
            {
                base.BindCommonCommands();
                return;
            }
            // Open goes straight to the current state, where the idle state shows the document
            // view.
            Bind(GetOpenCommand(), () => OpenCommandState, () => CurrentState.OnOpenDocumentCommand());
            Bind(GetEditCommand(), () => EditCommandState, OnEditCommandExecuted);
            Bind(GetDeleteCommand(), () => DeleteCommandState, OnDeleteCommandExecuted);
        }

        /// <summary>
        /// Each base factory forwards to its own virtual Create... method, so one state can be
        /// replaced without touching the others.
        /// </summary>
        protected override ITreeNodeViewState CreateIdleState() => CreateTreeNodeViewIdleState();

        protected virtual ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new TreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateUpdatingNodeViewState() => CreateTreeNodeViewUpdatingNodeViewState();

        protected virtual ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new TreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateFillingChildNodesState() => CreateTreeNodeViewFillingChildNodesState();

        protected virtual ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new TreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected override ITreeNodeViewState CreateAddingChildNodeState() => CreateTreeNodeViewAddingChildNodeState();

        protected virtual ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new TreeNodeViewAddingChildNodeState(this, this, this);
        }

        protected override ITreeNodeViewState CreateEditingState() => CreateTreeNodeViewEditingState();

        protected virtual ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new TreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateDeletingState() => CreateTreeNodeViewDeletingState();

        protected virtual ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new TreeNodeViewDeletingState(this, this, this);
        }

        /// <summary>
        /// Default answers until a subclass shows real dialogs: adding and editing report Canceled,
        /// delete confirmation answers No, and the concurrency view answers Cancel. With these
        /// defaults the deleting state stops at the confirmation and calls Canceled.
        /// </summary>
        public virtual AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Canceled;
        }

        public virtual EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Canceled;
        }

        public virtual AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            return AcceptQueryMessageDialogResult.No;
        }

        public virtual OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        /// <summary>
        /// Both delete defaults report Error. A subclass that shows a confirmation but keeps these
        /// will therefore reach the deleting error, not a delete.
        /// </summary>
        public virtual DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            return DeleteSelectedRowDataFromDatasourceResult.Error;
        }

        public virtual DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        /// <summary>
        /// The public command methods and the protected ...Executed handlers below both forward to
        /// the current state, so direct calls and bound commands end in the same handler.
        /// </summary>
        public void OnAddCommand() => CurrentState.OnAddCommand();

        public void OnEditCommand() => CurrentState.OnEditCommand();

        public void OnDeleteCommand() => CurrentState.OnDeleteCommand();

        protected override void OnAddCommandExecuted() => CurrentState.OnAddCommand();

        protected override void OnEditCommandExecuted() => CurrentState.OnEditCommand();

        protected override void OnDeleteCommandExecuted() => CurrentState.OnDeleteCommand();
    }
}
