/*
 * Shows one alarm system virtual terminal as a tree node. It loads the terminal, builds its
 * caption and online or offline back colour from the last known status, and supplies four child
 * group nodes for zones, inputs, outputs and users. The presenter acts as its own state-machine
 * host, action target and command-state holder, and passes itself three times into the idle and
 * updating states it creates. View commands go to the current state, which calls back into the
 * action methods here. Derived classes supply the terminal lookup, the proxy service and the add,
 * edit and initialization presenters. Modal dialogs report through callbacks that store their
 * result in fields read after ShowDialog returns.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Colors;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Services.SystemMonitore;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;

    /// <summary>
    /// Alarm system virtual terminal TreeNode ViewPresenter
    /// </summary>
    /// <typeparam name="T">The alarm system virtual terminal view type</typeparam>
    public abstract class AlarmSystemVirtualTerminalTreeNodeViewPresenter<T> : TreeNodeViewPresenter<T>, IAlarmSystemVirtualTerminalTreeNodeViewPresenter, IAlarmSystemVirtualTerminalTreeNodeViewPresenterFSM, IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions, IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates where T : IAlarmSystemVirtualTerminalTreeNodeView
    {
        #region Private constant fields

        /// <summary>
        /// Each key pairs with one entry in _usedNodeImages and is used as ImageKey in the node
        /// data built below, so a key must match in both places.
        /// </summary>
        private const string ALARM_SYSTEM_TERMINAL_IMAGE_KEY = "alarm_system_terminal";
        private const string ALARM_SYSTEM_INPUT_IMAGE_KEY = "alarm_system_input";
        private const string ALARM_SYSTEM_OUTPUT_IMAGE_KEY = "alarm_system_output";
        protected const string ALARM_SYSTEM_USER_IMAGE_KEY = "alarm_system_user";
        private const string ALARM_SYSTEM_ZONE_IMAGE_KEY = "alarm_system_zone";

        #endregion

        #region Private fields

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by GetNodeDataFromDatasource and null when the lookup finds no terminal; in that
        /// case the node is neither editable nor deletable. Several members read its ID with no
        /// null check, so it must be loaded first.
        /// </summary>
        private AlarmSystemVirtualTerminal _alarmSystemVirtualTerminal;
        /// <summary>
        /// Written by the single callback shared by the zones-mapping and initialization dialogs,
        /// so each of those two methods returns whatever that callback last stored.
        /// </summary>
        private StandardDialogResult _modalZonesConfigurationViewResult;
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Protected abstract methods

        protected abstract AlarmSystemVirtualTerminal GetAlarmSystemTerminal(int terminalId);

        protected abstract IAlarmSystemVirtualTerminalProxyService GetAlarmSystemVirtualTerminalService();

        protected abstract IAddViewPresenter GetAlarmSystemTerminalAddViewPresenter();

        protected abstract IEditViewPresenter GetAlarmSystemTerminalEditViewPresenter(int terminalId);

        protected abstract IAlarmSystemTerminalInitializationViewPresenter GetAlarmSystemTerminalInitializationViewPresenter();

        #endregion

        #region Protected constructors

        /// <summary>
        /// Command states are set and the initialize command is bound before the image table is
        /// built. Each image is fetched from the system image service and cast to
        /// System.Drawing.Image.
        /// </summary>
        protected AlarmSystemVirtualTerminalTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.AlarmSystemVirtualTerminal),
                    Key = ALARM_SYSTEM_TERMINAL_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.AlarmSystemInput),
                    Key = ALARM_SYSTEM_INPUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.AlarmSystemOutput),
                    Key = ALARM_SYSTEM_OUTPUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.AlarmSystemZone),
                    Key = ALARM_SYSTEM_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.AlarmSystemUser),
                    Key = ALARM_SYSTEM_USER_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Private methods

        private void InitCommandStates()
        {
            // Both commands start enabled; InitializeCommandState is the value the state-query
            // handler reports.
            AddVirtualControllerFunctionKeyCommandState = CommandState.Enabled;
            InitializeCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Binds the system terminal-initialize command so that execution goes to
        /// InitializeCommandExecuteHandler and state queries go to
        /// InitializeCommandStateQueryHandler. The command is also registered with the command
        /// source adapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager;
            ICommand command;

            commandManager = Services.GetService<ICommandManager>();
            command = commandManager.GetCommand(SystemCommands.TerminalInitializeCommand);
            CommandTargetBindings.AddBinding(command, InitializeCommandExecuteHandler, InitializeCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>
        /// Runs only when the current state implements the alarm terminal state interface;
        /// otherwise e.Handled stays false.
        /// </summary>
        private void InitializeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            if (CurrentState is IAlarmSystemVirtualTerminalTreeNodeViewState)
            {
                ((IAlarmSystemVirtualTerminalTreeNodeViewState)CurrentState).OnShowTerminalInitializeViewCommand();
                e.Handled = true;
            }
        }

        private void InitializeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored state unchanged, which is Enabled unless something has reassigned
            // the property.
            e.CommandState = InitializeCommandState;
            e.Handled = true;
        }
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // Both states receive this presenter as FSM, actions and command states, so their
            // calls come back into this class.
            return new AlarmSystemVirtualTerminalTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AlarmSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Reads the node id from the view, loads the terminal and rebuilds NodeData when the
        /// terminal is found. Any exception is stored in LastException and reported as Failure
        /// instead of being thrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                _alarmSystemVirtualTerminal = GetAlarmSystemTerminal(id);

                // A missing terminal (deleted elsewhere) is not found: its node goes.
                if (_alarmSystemVirtualTerminal != null)
                {
                    (bool IsSelected, string OnlineStateDisplayText) = GetLastKnownState();

                    // The caption is the name prefixed with the ID, then the last known online
                    // text in parentheses. The back colour is the online colour when the last
                    // known IsOnline flag is true and the offline colour otherwise, so a terminal
                    // with no known status shows as offline.
                    NodeData = new TreeNodeData
                    {
                        Caption = _alarmSystemVirtualTerminal.Name.PrefixWith(_alarmSystemVirtualTerminal.ID) + " (" + OnlineStateDisplayText + ")",
                        ChildNodesCount = 3,
                        Id = _alarmSystemVirtualTerminal.ID,
                        Entity = _alarmSystemVirtualTerminal,
                        ImageKey = ALARM_SYSTEM_TERMINAL_IMAGE_KEY,
                        ViewType = ViewType,
                        UseBackColor = true,
                        BackColor = IsSelected ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline)
                    };
                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.ObjectNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// With no operator the node is read-only, and a system-scope operator always gets
        /// read-write. Any other scope asks the service using the operator's scope identity and the
        /// terminal ID, so ScopeIdentity must have a value and the terminal must already be loaded.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == OperatorScopes.System)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = GetAlarmSystemVirtualTerminalService().HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _alarmSystemVirtualTerminal.ID);
        }

        public override bool IsSelectedEditableNode()
        {
            if (_alarmSystemVirtualTerminal == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Deletion is limited to system-scope operators with a loaded terminal. For them, the
        /// result is the read-write flag computed by ReadCurrentOperatorNodeAccessLevel.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_alarmSystemVirtualTerminal == null || CurrentOperator == null || CurrentOperator.Scope != OperatorScopes.System)
                return false;

            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Reloads the terminal by the view's node id instead of reusing the cached one, so a
        /// terminal already removed gives Success_EntityIsNull. Each known exception type maps to
        /// its own result code.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var terminal = GetAlarmSystemTerminal(id);
                if (terminal != null)
                {
                    // CurrentOperator must be non-null here; its ID is recorded as the last
                    // updater before the delete request is sent.
                    terminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    DeleteAlarmSystemTerminal(terminal, DeleteWithAutoUnlink, clientWins: false);
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.Success_EntityIsNull;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // The specific catches come before the general Exception catch. If that order were
                // reversed, every failure would map to plain Failure.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failure_OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failure_DatabaseDelete;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failure_AutoUnlinkRelatedObjects;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failure;
            }
        }
        /// <summary>
        /// Does the same lookup, stamping and delete as DeleteNodeDataFromDatasource, but every
        /// exception maps to the single Failure result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var terminal = GetAlarmSystemTerminal(id);
                if (terminal != null)
                {
                    terminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    DeleteAlarmSystemTerminal(terminal, DeleteWithAutoUnlink, clientWins: true);
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success_EntityIsNull;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failure;
            }
        }

        /// <summary>
        /// Gets the terminal proxy service through the server proxy and sends the delete request
        /// for the given terminal.
        /// </summary>
        private void DeleteAlarmSystemTerminal(AlarmSystemVirtualTerminal terminal, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            service.Delete(terminal, DeleteWithAutoUnlink, true);
        }

        #endregion

        #region IAlarmSystemTerminalTreeNodePresenter Members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array built in the constructor on every call.
            return _usedNodeImages;
        }

        /// <summary>
        /// Reuses an existing zones edit presenter from the presenter manager, or creates one, then
        /// opens it modally for the loaded terminal's ID. Exceptions give Failure and are kept in
        /// LastException.
        /// </summary>
        public StandardDialogResult ShowZonesConfigurationDialogView()
        {
            try
            {
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();

                var zonesMappingEditView = viewPresenterManager.GetPresenterInstance<IAlarmSystemTerminalZonesEditViewPresenter>()
                                        ?? viewPresenterManager.CreatePresenterInstance<IAlarmSystemTerminalZonesEditViewPresenter>();
                // The result of this dialog arrives through the initialization callback, which
                // stores it in _modalZonesConfigurationViewResult; that field is read on the next
                // line.
                zonesMappingEditView.ShowDialog(AlarmSystemTerminalInitializationDialogResultCallback, new EditViewParameters { Id = _alarmSystemVirtualTerminal.ID });
                return _modalZonesConfigurationViewResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return StandardDialogResult.Failure;
            }
        }

        public StandardDialogResult ShowTerminalInitializeDialogView()
        {
            try
            {
                // The presenter comes from the derived class, and the terminal ID is passed in the
                // initialization parameters, so the terminal must be loaded.
                var alarmTerminalInitializationPresenter = GetAlarmSystemTerminalInitializationViewPresenter();
                alarmTerminalInitializationPresenter.ShowDialog(AlarmSystemTerminalInitializationDialogResultCallback, new AlarmSystemTerminalInitializationViewParameters(_alarmSystemVirtualTerminal.ID));

                return _modalZonesConfigurationViewResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return StandardDialogResult.Failure;
            }
        }

        private void AlarmSystemTerminalInitializationDialogResultCallback (object result)
        {
            // Unboxes the dialog result; a result of any other type throws InvalidCastException.
            _modalZonesConfigurationViewResult = (StandardDialogResult)result;
        }

        public void ChangeFocusedNodeToLastAddedVirtualControllerFunctionKey()
        {
            // Depends on LastAddedRowId, which only a successful ShowModalAddingView updates.
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(CredentialAuthenticationFactor), LastAddedRowId);
        }

        public void SetNodeHasChildren()
        {
            View.ParentTreeView.SetFocusedNodeHasChildren(true);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            //It is not possible to use dialog ViewParameters due to different parameters supported by different views

            IAddViewPresenter addVirtualTerminalFunctionKeyViewPresenter = GetAlarmSystemTerminalAddViewPresenter();
            // After ShowDialog returns, the field holds whatever the callback stored. If the
            // callback was not invoked, it still holds the value from an earlier dialog.
            addVirtualTerminalFunctionKeyViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // Only a Success result updates LastAddedRowId; any other result leaves the
                // previous id in place.
                LastAddedRowId = addVirtualTerminalFunctionKeyViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }
        
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the terminal at LastAddedRowId and builds its node data with one child per
        /// function key. For example, two keys give ChildNodesCount 2, and a null FunctionKeys list
        /// gives 0. The base class then adds and selects the node. A null terminal throws at the
        /// caption, is caught into LastException, and nothing is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            try
            {
                AlarmSystemVirtualTerminal terminal = GetAlarmSystemTerminal(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = terminal.Name.PrefixWith(terminal.ID),
                    ChildNodesCount = (terminal.FunctionKeys ?? new VirtualTerminalFunctionKey[]{}).Count, 
                    Id = terminal.ID,
                    ImageKey = ALARM_SYSTEM_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IAlarmSystemVirtualTerminalTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Returns Yes only when the localized confirmation is accepted; any other answer maps
            // to No.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AlarmSystemVirtualTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Uses the view's node id both to get the edit presenter and in its parameters.
        /// LastUpdatedRowId is set only when the callback reported Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

            IEditViewPresenter alarmSystemVirtualTerminalEditViewPresenter = GetAlarmSystemTerminalEditViewPresenter(id);
            alarmSystemVirtualTerminalEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Queries four collections for the terminal and emits one group node per collection, in
        /// the order zones, inputs, outputs, users. Each group carries the terminal id as both Id
        /// and ParentIdentity and is told apart by its ViewType. Its child count is the collection
        /// size, so five zones give a zones node with ChildNodesCount 5. ChildNodesData is replaced
        /// only after all four queries succeed.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var childNodes = new List<TreeNodeData>();

            try
            {
                var id = (int)View.GetNodeId();
                // The proxy service is cast to IAlarmSystemVirtualTerminalService for these
                // queries. If the derived class returns an object without that interface, the cast
                // throws and the method returns Failure.
                var alarmSystemZones = ((IAlarmSystemVirtualTerminalService)GetAlarmSystemVirtualTerminalService()).GetZonesByTerminalId(id);
                var alarmSystemInputs = ((IAlarmSystemVirtualTerminalService)GetAlarmSystemVirtualTerminalService()).GetInputsByTerminalId(id);
                var alarmSystemOutputs = ((IAlarmSystemVirtualTerminalService)GetAlarmSystemVirtualTerminalService()).GetOutputsByTerminalId(id);
                var alarmSystemUsers = ((IAlarmSystemVirtualTerminalService)GetAlarmSystemVirtualTerminalService()).GetUsersByTerminalId(id);

                childNodes.Add(new TreeNodeData
                {
                    Caption = SystemObjectNames.AlarmSystemZonePlural,
                    ChildNodesCount = alarmSystemZones.Count,
                    Id = id,
                    ImageKey = ALARM_SYSTEM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IRootAlarmSystemZonesTreeNodeView),
                    ParentIdentity = id
                });

                childNodes.Add(new TreeNodeData
                {
                    Caption = SystemObjectNames.AlarmSystemInputPlural,
                    ChildNodesCount = alarmSystemInputs.Count,
                    Id = id,
                    ImageKey = ALARM_SYSTEM_INPUT_IMAGE_KEY,
                    ViewType = typeof(IRootAlarmSystemInputsTreeNodeView),
                    ParentIdentity = id
                });

                childNodes.Add(new TreeNodeData
                {
                    Caption = SystemObjectNames.AlarmSystemOutputPlural,
                    ChildNodesCount = alarmSystemOutputs.Count,
                    Id = id,
                    ImageKey = ALARM_SYSTEM_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IRootAlarmSystemOutputsTreeNodeView),
                    ParentIdentity = id
                });

                childNodes.Add(new TreeNodeData
                {
                    Caption = SystemObjectNames.AlarmSystemUserPlural,
                    ChildNodesCount = alarmSystemUsers.Count,
                    Id = id,
                    ImageKey = ALARM_SYSTEM_USER_IMAGE_KEY,
                    ViewType = typeof(IRootAlarmSystemUsersTreeNodeView),
                    ParentIdentity = id
                });

                ChildNodesData = childNodes.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        #endregion

        #region IAlarmSystemTerminalTreeNodeView Members

        /// <summary>
        /// Hides the base View behind a typed view; the getter's cast throws if the base view is of
        /// any other type.
        /// </summary>
        public new IAlarmSystemVirtualTerminalTreeNodeView View
        {
            get { return (IAlarmSystemVirtualTerminalTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IAlarmSystemTerminalTreeNodeViewCommands Members

        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Forwards to the current state, which must implement the alarm terminal state interface
        /// for the call to succeed.
        /// </summary>
        public void OnShowConfigureZonesMappingViewCommand()
        {
            (CurrentState as IAlarmSystemVirtualTerminalTreeNodeViewState).OnShowConfigureZonesMappingViewCommand();
        }

        public void OnShowTerminalInitializeViewCommand()
        {
            (CurrentState as IAlarmSystemVirtualTerminalTreeNodeViewState).OnShowTerminalInitializeViewCommand();
        }

        #endregion

        #region IAlarmSystemTerminalTreeNodeViewCommandsState Members

        public CommandState AddVirtualControllerFunctionKeyCommandState { get; set; }

        public CommandState InitializeCommandState { get; set; }

        #endregion
        /// <summary>
        /// Looks up the terminal's ID among the notifier's last known states. With no entry,
        /// FirstOrDefault yields a default pair whose Value is null, so the result is (false,
        /// offline text). Otherwise the result is the stored online flag and display text. The
        /// terminal must be loaded.
        /// </summary>
        private (bool IsSelected, string OnlineStateDisplayText) GetLastKnownState()
        {
            var lastStatusPair = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates().FirstOrDefault(st => st.Key == _alarmSystemVirtualTerminal.ID);

            if (lastStatusPair.Value == null)
                return (false, CommonLocalization.OfflineText);

            var statusData = lastStatusPair.Value.VirtualTerminalData;
            return (statusData.IsOnline, statusData.OnlineStateDisplayText);
        }

        /// <summary>A terminal edited or deleted elsewhere (its list) while its node is the current one is read again, or its node removed.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // Every event type except Added triggers a refresh through the current state, so an
            // Added event leaves the node unchanged.
            if (observableEventType != Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
                CurrentState.UpdateViewFromDatasource();
        }

        /// <summary>
        /// Reads the navigation tree sort setting from the system parameters service on every
        /// access. Children are sorted by caption only when the setting equals SortByName.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxy = base.Services.GetService<IServerProxy>();
                var sysParams = proxy.GetService<ISystemParametersService>();

                SortByField tree = sysParams.GetNavigationTreeSortByField();
                return tree == SortByField.SortByName;
            }
        }

    }
}
