/*
 * Reads a node and its child nodes from the data source, shows them on a tree node view and routes
 * the view's events and the bound open command to whichever state object is current. Each state is
 * created once, on first use, and kept, so IsIdle can compare references. The states call back
 * through the actions interface to read data, change the view, set command states, notify
 * observers and report errors. Setting View makes the presenter the view's event handler and binds
 * the common commands; Dispose takes the handler off again. Command states are plain properties
 * that the bound query handlers read each time the command source asks.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the node presenters: the state machine (idle, updating the node, filling its child
    /// nodes, adding, editing, deleting), the common commands (open, add, edit, delete) and the
    /// actions the states run. A subclass reads its node and child nodes from the data source and
    /// shows its dialogs.
    /// </summary>
    public abstract class BaseTreeNodeViewPresenter<TView, TState> : BasePresenter, IBaseTreeNodeViewPresenter, IBaseTreeNodeViewPresenterActions
        where TState : class, IBaseTreeNodeViewState
    {
        /// <summary>
        /// Null until View is set; the view actions use it without a null check, so View must be
        /// set before the states call them.
        /// </summary>
        private IBaseTreeNodeView _view;
        /// <summary>
        /// Null until first read; the CurrentState getter then stores the idle state directly, so
        /// that first idle state never gets StateEntry.
        /// </summary>
        private TState _currentState;
        /// <summary>
        /// These six caches are filled by the matching Create method on first access and reused
        /// after that.
        /// </summary>
        private TState _stateIdle;
        private TState _stateUpdatingNodeView;
        private TState _stateFillingChildNodes;
        private TState _stateAddingChildNode;
        private TState _stateEditing;
        private TState _stateDeleting;

        /// <summary>
        /// The run parameters a tree creates the presenters of this node view with: the node view
        /// interface's full name.
        /// </summary>
        public static readonly string UID = typeof(TView).FullName;

        protected BaseTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Only open starts enabled; add, edit and delete stay disabled until something sets
            // their properties.
            OpenCommandState = CommandState.Enabled;
            AddCommandState = CommandState.Disabled;
            EditCommandState = CommandState.Disabled;
            DeleteCommandState = CommandState.Disabled;
        }

        #region View

        public virtual Type ViewType
        {
            get { return typeof(TView); }
        }

        public IBaseTreeNodeView View
        {
            get { return _view; }
            set
            {
                _view = value;
                // Setting null leaves the old view's handler and bindings as they were.
                if (_view != null)
                {
                    // The cast throws InvalidCastException if the concrete presenter does not
                    // implement IBaseTreeNodeViewEvents.
                    _view.EventsHandler = (IBaseTreeNodeViewEvents)this;
                    // Bind skips commands that are already bound, so setting another view does not
                    // bind them twice.
                    BindCommonCommands();
                }
            }
        }

        /// <summary>
        /// The node view is the command source the bound commands are shown on.
        /// </summary>
        protected override ICommandSource CommandSource
        {
            get { return _view; }
        }

        public abstract TreeNodeImage[] GetUsedNodeImages();

        protected ISystemImageService GetSystemImageService()
        {
            return Services.GetService<ISystemImageService>();
        }

        #endregion

        #region Data

        /// <summary>The UID the node presenter was created under (one per kind of node in the tree).</summary>
        protected string ObjectInstanceUID => ViewRunParameters;

        /// <summary>
        /// Filled by GetNodeDataFromDatasource; while it is null, UpdateNodeView and
        /// AddChildNodeAndSelectIt do nothing.
        /// </summary>
        public TreeNodeData NodeData { get; protected set; }

        /// <summary>
        /// May be null; SortedChildNodes treats null as an empty array.
        /// </summary>
        public TreeNodeData[] ChildNodesData { get; protected set; }

        public int LastAddedRowId { get; set; }

        public int LastUpdatedRowId { get; set; }

        /// <summary>
        /// Nullable; NotifyEventNodeDataDeleted sends 0 when it is null.
        /// </summary>
        public int? LastDeletedRowId { get; set; }

        /// <summary>
        /// The same value as LastAddedRowId, read-only, for the actions interface.
        /// </summary>
        public int LastAddedObjectId
        {
            get { return LastAddedRowId; }
        }

        /// <summary>Whether a delete also unlinks the objects related to the deleted one.</summary>
        public bool DeleteWithAutoUnlink { get; set; }

        /// <summary>
        /// The actions interface sets the flag through this method, as the interface does not have
        /// the property.
        /// </summary>
        public void SetDeleteWithAutoUnlinkFlag(bool deleteWithAutoUnlink)
        {
            DeleteWithAutoUnlink = deleteWithAutoUnlink;
        }

        /// <summary>Whether the node's object may be deleted with its related objects unlinked.</summary>
        public virtual bool AllowUnlinkRelatedObjects
        {
            get { return true; }
        }

        /// <summary>Child nodes are sorted by caption before they are added to the view.</summary>
        protected virtual bool SortChildsByCaption
        {
            get { return false; }
        }

        /// <summary>
        /// The updating state treats Success as shown, ObjectNotFound as removing the node, and any
        /// other result as an error.
        /// </summary>
        public abstract GetDataFromDatasourceResult GetNodeDataFromDatasource();

        /// <summary>
        /// A node kind without children gets an empty array and Success, so filling removes the old
        /// child nodes and adds none.
        /// </summary>
        public virtual GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            ChildNodesData = new TreeNodeData[0];
            return GetDataFromDatasourceResult.Success;
        }

        #endregion

        #region States

        public TState CurrentState
        {
            get { return _currentState ?? (_currentState = StateIdle); }
            set
            {
                // The old state is exited before the new one is stored and entered after; because
                // nothing is written after StateEntry, a state change made inside an entry is the
                // one that stands.
                _currentState?.StateExit();
                _currentState = value;
                _currentState?.StateEntry();
            }
        }

        public TState StateIdle => _stateIdle ?? (_stateIdle = CreateIdleState());

        /// <summary>
        /// Compares references, which works because each state is a single cached instance; reading
        /// CurrentState may store the idle state first.
        /// </summary>
        public bool IsIdle => CurrentState == StateIdle;

        public TState StateUpdatingNodeView => _stateUpdatingNodeView ?? (_stateUpdatingNodeView = CreateUpdatingNodeViewState());

        public TState StateFillingChildNodes => _stateFillingChildNodes ?? (_stateFillingChildNodes = CreateFillingChildNodesState());

        public TState StateAddingChildNode => _stateAddingChildNode ?? (_stateAddingChildNode = CreateAddingChildNodeState());

        public TState StateEditing => _stateEditing ?? (_stateEditing = CreateEditingState());

        public TState StateDeleting => _stateDeleting ?? (_stateDeleting = CreateDeletingState());

        protected abstract TState CreateIdleState();

        protected abstract TState CreateUpdatingNodeViewState();

        protected abstract TState CreateFillingChildNodesState();

        protected abstract TState CreateAddingChildNodeState();

        protected abstract TState CreateEditingState();

        protected abstract TState CreateDeletingState();

        #endregion

        #region Commands

        /// <summary>
        /// The bound query handlers read these each time the command is queried, so a change shows
        /// on the next query.
        /// </summary>
        public CommandState OpenCommandState { get; set; }

        public CommandState AddCommandState { get; set; }

        public CommandState EditCommandState { get; set; }

        public CommandState DeleteCommandState { get; set; }

        protected virtual ICommand GetOpenCommand()
        {
            return GetCommand(CommandCodes.Open);
        }

        protected virtual ICommand GetAddCommand()
        {
            return GetCommand(CommandCodes.Add);
        }

        protected virtual ICommand GetEditCommand()
        {
            return GetCommand(CommandCodes.Edit);
        }

        protected virtual ICommand GetDeleteCommand()
        {
            return GetCommand(CommandCodes.Delete);
        }

        /// <summary>
        /// Returns null when no command manager service or no such command is found; Bind then
        /// skips it.
        /// </summary>
        protected ICommand GetCommand(short commandCode)
        {
            return Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>()?.GetCommand(commandCode);
        }

        /// <summary>
        /// Binds the open, add, edit and delete commands to this presenter's states and shows them
        /// on the node view.
        /// </summary>
        protected virtual void BindCommonCommands()
        {
            // Open goes straight to the current state; the base state throws
            // InvalidOperationException for it outside the states that override it. Add, edit and
            // delete go to hooks that do nothing here.
            Bind(GetOpenCommand(), () => OpenCommandState, () => CurrentState.OnOpenDocumentCommand());
            Bind(GetAddCommand(), () => AddCommandState, OnAddCommandExecuted);
            Bind(GetEditCommand(), () => EditCommandState, OnEditCommandExecuted);
            Bind(GetDeleteCommand(), () => DeleteCommandState, OnDeleteCommandExecuted);
        }

        /// <summary>Runs the add command in the current state; a node kind without it does nothing.</summary>
        protected virtual void OnAddCommandExecuted()
        {
        }

        /// <summary>
        /// Like the add hook: here it does nothing.
        /// </summary>
        protected virtual void OnEditCommandExecuted()
        {
        }

        /// <summary>
        /// Like the add hook: here it does nothing.
        /// </summary>
        protected virtual void OnDeleteCommandExecuted()
        {
        }

        protected void Bind(ICommand command, Func<CommandState> state, Action execute)
        {
            // A missing command or one already bound is skipped.
            if (command == null || CommandTargetBindings.Contains(command))
            {
                return;
            }
            // The execute handler runs the action and the query handler reports the state from the
            // getter; both mark the event handled.
            CommandTargetBindings.AddBinding(command,
                (sender, e) => { execute(); e.Handled = true; },
                (sender, e) => { e.CommandState = state(); e.Handled = true; });
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>
        /// Every common command becomes executable (used while no node limits them).
        /// </summary>
        public virtual void SetAllCommandsStateCanExecute()
        {
            // Only the properties change; the view shows them when the command states are next
            // applied or queried.
            OpenCommandState = AddCommandState = EditCommandState = DeleteCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// No common command can run (used while the node reloads).
        /// </summary>
        public virtual void SetAllCommandsStateCannotExecute()
        {
            OpenCommandState = AddCommandState = EditCommandState = DeleteCommandState = CommandState.Disabled;
        }

        #endregion

        #region Actions on the view

        public virtual void UpdateNodeView()
        {
            // A node not read yet leaves the view unchanged.
            if (NodeData != null)
            {
                View.UpdateNodeView(NodeData);
            }
        }

        public virtual void AddChildNodesToView()
        {
            View.AddChildNodes(SortedChildNodes());
        }

        public virtual void AddChildNodesToViewWithoutLastAdded(int lastAddedObjectId)
        {
            // Leaves out the child whose Id equals the given id: with child ids 3, 5 and 7 and an
            // id of 5, it adds 3 and 7.
            View.AddChildNodes(SortedChildNodes().Where(n => !Equals(n.Id, lastAddedObjectId)).ToArray());
        }

        private TreeNodeData[] SortedChildNodes()
        {
            var nodes = ChildNodesData ?? new TreeNodeData[0];
            // Culture-aware and case-insensitive: "beta", "Alpha" and "gamma" become "Alpha",
            // "beta" and "gamma". Without sorting, the array is passed as read.
            return SortChildsByCaption
                ? nodes.OrderBy(n => n.Caption, StringComparer.CurrentCultureIgnoreCase).ToArray()
                : nodes;
        }

        public virtual void AddChildNodeAndSelectIt()
        {
            // Passes this presenter's NodeData, and nothing happens while it is null.
            if (NodeData != null)
            {
                View.AddChildNodeAndSelectIt(NodeData);
            }
        }

        public virtual void RemoveNodeView()
        {
            View.RemoveNode();
        }

        public virtual void RemoveChildNodesView()
        {
            View.RemoveChildNodes();
        }

        public void Expand()
        {
            View.Expand();
        }

        public void Collapse()
        {
            View.Collapse();
        }

        public void CollapseParent()
        {
            View.CollapseParent();
        }

        public bool IsFocusedNodeExpanded()
        {
            // Asks the view, as IsExpanded does.
            return View.IsExpanded();
        }

        public bool IsExpanded
        {
            get { return View.IsExpanded(); }
        }

        public void SetNodeHasChildren()
        {
            View.SetHasChildren(true);
        }

        public virtual void ShowContextMenu()
        {
            // Applies the command states first, so the menu shows them as they are now.
            ApplyCommandStatesToCommandSource();
            View.ShowContextMenu();
        }

        /// <summary>
        /// No document view here; a node kind that has one overrides this.
        /// </summary>
        public virtual void ShowDocumentView()
        {
        }

        #endregion

        #region Access

        public virtual bool IsSelectedEditableNode()
        {
            // These three checks return true here, so the updating state takes the editable,
            // deletable and addable branches unless a subclass overrides them.
            return true;
        }

        public virtual bool IsSelectedDeletableNode()
        {
            return true;
        }

        public virtual bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// Reads what the operator may do on the current node before the editable, deletable and
        /// addable checks.
        /// </summary>
        public virtual void ReadCurrentOperatorNodeAccessLevel()
        {
        }

        /// <summary>Whether the operator may change the node's object (set when the access level is read).</summary>
        public bool HasCurrentOperatorNodeReadWriteAccessLevel { get; set; } = true;

        public bool HasCurrentOperatorSystemAdministratorScope()
        {
            // False when there is no current operator.
            return CurrentOperator != null && CurrentOperator.HasSystemAdministratorScope;
        }

        #endregion

        #region Notifications

        public virtual void NotifyEventNewChildNodeAdded()
        {
            Notify(LastAddedRowId, ObservableEventType.Added);
        }

        public virtual void NotifyEventNodeDataUpdated()
        {
            Notify(LastUpdatedRowId, ObservableEventType.Updated);
        }

        public virtual void NotifyEventNodeDataDeleted()
        {
            // A null id is sent as 0.
            Notify(LastDeletedRowId.GetValueOrDefault(), ObservableEventType.Deleted);
        }

        public virtual void NotifyEventChildNodesFilled()
        {
        }

        /// <summary>
        /// Observer notifications are ignored here; a node kind that reacts overrides this.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
        }

        #endregion

        #region Errors

        protected void ShowError(string text)
        {
            // Nothing is shown when the view or its tree view is null.
            View?.ParentTreeView?.ShowError(ErrorText(text));
        }

        protected void LogError(string text)
        {
            Logger.Error(LastException, ErrorText(text));
        }

        protected string ErrorText(string text)
        {
            // With an exception, the text is followed by a new line and the exception's message;
            // without one, the text stands alone.
            return LastException == null ? text : text + Environment.NewLine + LastException.Message;
        }

        public virtual void ShowGettingDataError() => ShowError(StandardErrorMessages.GettingDataErrorText);

        public virtual void LogGettingDataError() => LogError(StandardErrorMessages.GettingDataErrorText);

        public virtual void ShowAddingError() => ShowError(StandardErrorMessages.AddingErrorText);

        public virtual void LogAddingError() => LogError(StandardErrorMessages.AddingErrorText);

        public virtual void ShowEditingError() => ShowError(StandardErrorMessages.EditingErrorText);

        public virtual void LogEditingError() => LogError(StandardErrorMessages.EditingErrorText);

        public virtual void ShowDeletingError() => ShowError(StandardErrorMessages.DeletingErrorText);

        public virtual void LogDeletingError() => LogError(StandardErrorMessages.DeletingErrorText);

        #endregion

        #region Node view events: passed to the current state

        /// <summary>
        /// These forward to the current state; the base state throws InvalidOperationException for
        /// each of them, so only states that override them can take them.
        /// </summary>
        public virtual void OnExpand() => CurrentState.OnExpand();

        public virtual void OnCollapse() => CurrentState.OnCollapse();

        public virtual void OnSelect() => CurrentState.OnSelect();

        public virtual void OnContextMenu() => CurrentState.OnContextMenu();

        public virtual void OnOpenDocumentCommand() => CurrentState.OnOpenDocumentCommand();

        #endregion

        public override void Dispose()
        {
            base.Dispose();
            // The handler is cleared only while it is still this presenter, so a view since given
            // another handler keeps it.
            if (_view != null && ReferenceEquals(_view.EventsHandler, this))
            {
                _view.EventsHandler = null;
            }
        }
    }
}
