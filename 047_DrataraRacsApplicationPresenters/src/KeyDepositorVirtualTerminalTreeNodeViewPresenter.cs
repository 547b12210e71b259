/*
 * Presents one key depositor virtual terminal as a node in the navigation tree and handles that
 * node's commands and dialogs. GetNodeDataFromDatasource loads the entity through the server proxy
 * into _keyDepositorVirtualTerminal. It builds the caption and background colour from the
 * terminal's last known online status. The access-level, editability, deletability and
 * initialization checks all read that cached entity, so loading must come first. The set-clock and
 * configuration-dump commands are bound in the constructor, and their execute requests are
 * forwarded to the current state object created by the three state factories. Each dialog reports
 * back through a callback that stores its result in a field, and the Show methods return that
 * field once ShowDialog returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;

using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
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
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class KeyDepositorVirtualTerminalTreeNodeViewPresenter : TreeNodeViewPresenter<IKeyDepositorVirtualTerminalTreeNodeView>,
                                                              IKeyDepositorVirtualTerminalTreeNodeViewPresenter, IKeyDepositorVirtualTerminalTreeNodeViewEvents

    {
        /// <summary>
        /// The same key names the image registered in _usedNodeImages and the ImageKey put into
        /// NodeData, so the node shows that image only while both use this string.
        /// </summary>
        private const string KEY_DEPOSITOR_TERMINAL_IMAGE_KEY = "key_depositor";
        /// <summary>
        /// Built once in the constructor, and GetUsedNodeImages hands out this same array on every
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// These result fields and _modalSetClockViewResult are written only by the dialog
        /// callbacks and read right after the matching ShowDialog call. If a callback has not run,
        /// the value left by an earlier dialog is returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;
        /// <summary>
        /// Cached entity set by GetNodeDataFromDatasource, and null when GetById found nothing. If
        /// GetById throws, the field keeps its previous value.
        /// </summary>
        private KeyDepositorVirtualTerminal _keyDepositorVirtualTerminal;


        public KeyDepositorVirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command states are set before the bindings are added, so the state query handlers
            // report CanExecute from the first query.
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new[] {
                new TreeNodeImage()
                {
                    // The raster image is looked up by the terminal's system object code and cast
                    // to Image for the tree.
                    Image = ((Image)GetSystemImageService().GetRasterSystemObjectImage(systemCode: (short)SystemObjectCodes.KeyDepositorVirtualTerminal)), 
                    Key = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY
                } };
        }
        private EditViewDialogResult _modalSetClockViewResult;

        private void InitCommandStates()
        {
            SetClockCommandState = CommandState.CanExecute;
            ConfigurationDumpCommandState = CommandState.CanExecute;
        }

        /// <summary>
        /// Each routed command gets a target binding, which pairs an execute handler with a state
        /// query handler, and also a source adapter binding. The commands are looked up by their
        /// RoutedCommands codes.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand setClockCommand = commandManager.GetCommand((short)RoutedCommands.SetClock);
            ICommand configurationDumpCommand = commandManager.GetCommand((short)RoutedCommands.ConfigurationDump);


            CommandTargetBindings.AddBinding(configurationDumpCommand, ConfigurationDumpCommandExecuteHandler,
                ConfigurationDumpCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(configurationDumpCommand);

            CommandTargetBindings.AddBinding(setClockCommand, SetDateAndTimeCommandExecuteHandler,
                SetDateAndTimeCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(setClockCommand);


        }

        /// <summary>
        /// The request is forwarded only when the current state implements the terminal-specific
        /// interface. Otherwise e.Handled is left untouched.
        /// </summary>
        private void SetDateAndTimeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            var currentState = CurrentState;
            if (currentState is IKeyDepositorVirtualTerminalTreeNodeViewState ok)
            {
                ok.OnSetClockCommand();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Reports the stored property value no matter which state is current, and marks the query
        /// handled.
        /// </summary>
        private void SetDateAndTimeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SetClockCommandState;
            e.Handled = true;
        }

        private void ConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            var currentState = CurrentState;
            if (currentState is IKeyDepositorVirtualTerminalTreeNodeViewState ok)
            {
                ok.OnConfigurationDumpCommand();
                e.Handled = true;
            }
        }
        private void ConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ConfigurationDumpCommandState;
            e.Handled = true;
        }

        #region ITreeNodeViewContoller impl

        /// <summary>
        /// Each state receives this presenter three times, as its state machine, its actions and
        /// its command states.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new KeyDepositorVirtualTerminalTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new KeyDepositorVirtualTerminalTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new KeyDepositorVirtualTerminalTreeNodeViewFillingChildNodeState(this, this, this);
        }

        /// <summary>
        /// Возвращает данные для узла дерева из источника.
        /// </summary>
        public override GetDataFromDatasourceResult
            GetNodeDataFromDatasource()
        {
            // The result is Success with a new NodeData when the terminal exists, NotFound when
            // GetById returns null, and ExceptionRaised with the exception kept in LastException.
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService =
                ((IKeyDepositorVirtualTerminalProxyService)proxy
                    .GetService(typeof(IKeyDepositorVirtualTerminalProxyService)));

            try
            {
                int entityId = (int)View.GetNodeId();

                _keyDepositorVirtualTerminal = keyDepositorVirtualTerminalProxyService.GetById(entityId);

                // Called before the null check because GetOnlineStatus handles a missing entity
                // itself by returning offline with the offline text.
                var (isOnline, onlineStatusText) = GetOnlineStatus();

                if (_keyDepositorVirtualTerminal != null)
                {
                    // The caption is the prefixed name followed by the status text in parentheses.
                    // ChildNodesCount is 0 because GetChildNodesDataFromDatasource supplies no
                    // children, and the background colour follows isOnline.
                    NodeData = new TreeNodeData()
                    {
                        Caption = $"{_keyDepositorVirtualTerminal.Name.PrefixWith(_keyDepositorVirtualTerminal.ID)} ({onlineStatusText})",
                        ChildNodesCount = 0,
                        Id = _keyDepositorVirtualTerminal.ID,
                        ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
                        ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView),
                        UseBackColor = true,
                        BackColor = isOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline)
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.NotFound;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ExceptionRaised;
            }
        }

        /// <summary>
        /// With no operator the access is false, and scope 0 gets full access. Any other scope asks
        /// the server using ScopeIdentity.Value and the cached entity ID. That branch therefore
        /// needs GetNodeDataFromDatasource to have loaded the entity and ScopeIdentity to hold a
        /// value, or it throws.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService =
                proxy.GetService<IKeyDepositorVirtualTerminalProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == 0)
                //  если проверяет централ, то ему все разрешено
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = keyDepositorVirtualTerminalProxyService.HasOrganizationSufficientAccessLevel(
                    CurrentOperator.ScopeIdentity.Value, _keyDepositorVirtualTerminal.ID);
        }

        /// <summary>
        /// Without a loaded entity the node is never editable; otherwise the base rule decides.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_keyDepositorVirtualTerminal == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Only an operator with scope 0 can delete, and only when the entity is loaded and
        /// ReadCurrentOperatorNodeAccessLevel has granted read-write access. For example, a scope 0
        /// operator gets true there, so the node is deletable once the entity is loaded.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_keyDepositorVirtualTerminal == null || CurrentOperator == null || CurrentOperator.Scope != 0)
                return false;
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Fetches the entity again by node id instead of using the cached one. Each expected
        /// failure maps to its own result: concurrency conflict, database transaction error, or
        /// relations that cannot be unlinked. Any other exception becomes ExceptionRaised, and
        /// every exception is kept in LastException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult
           DeleteNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();

            IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService =
                proxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            try
            {
                int entityId = (int)View.GetNodeId();
                KeyDepositorVirtualTerminal keyDepositorVirtualTerminal = keyDepositorVirtualTerminalProxyService.GetById(entityId);

                if (keyDepositorVirtualTerminal != null)
                {
                    // The operator is recorded as the modifier before the delete call, so
                    // CurrentOperator must not be null here.
                    keyDepositorVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    keyDepositorVirtualTerminalProxyService.Delete(keyDepositorVirtualTerminal, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId changes only after a delete that did not throw.
                    LastDeletedRowId = entityId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotExists;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.ConcurrenceError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DBError;

            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.HasUnlinkableRelations;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionRaised;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but it passes true as the last Delete
        /// argument, and every exception maps to ExceptionRaised.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
           DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();

            IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService =
                proxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            try
            {
                int entityId = (int)View.GetNodeId();
                KeyDepositorVirtualTerminal keyDepositorVirtualTerminal = keyDepositorVirtualTerminalProxyService.GetById(entityId);

                if (keyDepositorVirtualTerminal != null)
                {
                    keyDepositorVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    keyDepositorVirtualTerminalProxyService.Delete(keyDepositorVirtualTerminal, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = entityId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotExists;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionRaised;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// This acts on whichever node the parent tree currently has focused.
        /// </summary>
        public void SetNodeHasChildren()
        {
            View.ParentTreeView.SetFocusedNodeHasChildren(true);
        }

        /// <summary>
        /// Opens a new synchronization dialog for this terminal, identified by its object code and
        /// node id. The result comes from the callback, and any exception becomes ExceptionRaised
        /// with LastException set.
        /// </summary>
        public ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                int entityId = (int)View.GetNodeId();

                IViewPresenterManager presenterFactory = Services.GetService<IViewPresenterManager>();

                ISynchronizationMasterDetailsViewPresenter presenter =
                    ((ISynchronizationMasterDetailsViewPresenter)presenterFactory
                        .CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>());

                presenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters()
                {
                    ParametersType = ConfigSynchronizationViewParameterType.Id,
                    ObjectType = (short)SystemObjectCodes.KeyDepositorVirtualTerminal,
                    Id = entityId
                });

                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return ConfigurationSynchronizationViewDialogResult.ExceptionRaised;
            }
        }

        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }


        /// <summary>
        /// True only when the entity is loaded, an operator is present and read-write access has
        /// been granted.
        /// </summary>
        public bool IsCurrentControllerInitialized()
        {
            if (_keyDepositorVirtualTerminal == null)
                return false;
            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Opens a new set-clock dialog for the node id and returns what
        /// SetClockDialogResultCallback stored. Any exception becomes ExceptionRaised.
        /// </summary>
        public EditViewDialogResult ShowSetClockDialogView()
        {
            try
            {
                int entityId = (int)View.GetNodeId();

                IViewPresenterManager presenterFactory = Services.GetService<IViewPresenterManager>();

                IKeyDepositorVirtualTerminalSetClockViewPresenter presenter =
                    ((IKeyDepositorVirtualTerminalSetClockViewPresenter)presenterFactory
                        .CreatePresenterInstance<IKeyDepositorVirtualTerminalSetClockViewPresenter>());

                presenter.ShowDialog(SetClockDialogResultCallback, new EditViewParameters() { Id = entityId });

                return _modalSetClockViewResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return EditViewDialogResult.ExceptionRaised;
            }
        }

        private void SetClockDialogResultCallback(object result)
        {
            _modalSetClockViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// There is no try/catch here, so exceptions from the presenter manager or the dialog reach
        /// the caller.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager presenterFactory = Services.GetService<IViewPresenterManager>();
            IKeyDepositorVirtualTerminalAddViewPresenter presenter =
                ((IKeyDepositorVirtualTerminalAddViewPresenter)presenterFactory
                    .CreatePresenterInstance<IKeyDepositorVirtualTerminalAddViewPresenter>());

            presenter.ShowDialog(AddDialogResultCallback);

            // The added row id is read from the dialog presenter only after a Success result.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }


        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Yes is returned only when the operator confirms the localized delete prompt, and every
        /// other answer gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KeyDepositorVirtualTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The edit presenter is created under the entity id string, and LastUpdatedRowId is set
        /// only when the dialog reports Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int entityId = (int)View.GetNodeId();

            IViewPresenterManager presenterFactory = Services.GetService<IViewPresenterManager>();
            IKeyDepositorVirtualTerminalEditViewPresenter presenter =
                ((IKeyDepositorVirtualTerminalEditViewPresenter)presenterFactory
                    .CreatePresenterInstance<IKeyDepositorVirtualTerminalEditViewPresenter>(entityId.ToString()));

            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = entityId });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = entityId;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            int entityId = (int)View.GetNodeId();

            IServerProxy proxy = Services.GetService<IServerProxy>();

            IKeyDepositorVirtualTerminalProxyService keyDepositorProxyService =
                ((IKeyDepositorVirtualTerminalProxyService)proxy.GetService(typeof(IKeyDepositorVirtualTerminalProxyService)));

            // Loaded outside the try block, so a failing GetById reaches the caller. A null entity
            // fails inside the try on entity.Name and ends up in LastException.
            KeyDepositorVirtualTerminal entity = keyDepositorProxyService.GetById(entityId);

            IViewPresenterManager presenterFactory = Services.GetService<IViewPresenterManager>();
            try
            {
                // Reuses the master-details presenter already registered for this id, and creates
                // one only when none exists.
                IKeyDepositorVirtualTerminalMasterDetailsViewPresenter controller =
                    (IKeyDepositorVirtualTerminalMasterDetailsViewPresenter)presenterFactory.GetPresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>(entityId.ToString()) ??
                    presenterFactory.CreatePresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>(entityId.ToString());

                MasterDetailsViewParameters masterDetailsViewParameters = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.Id,
                    Id = entityId,
                    Caption = entity.Name
                };

                controller.ShowView(ShowMode.Default, masterDetailsViewParameters);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Возвращает данные для дочерних узлов дерева из источника.
        /// </summary>
        public override GetDataFromDatasourceResult
           GetChildNodesDataFromDatasource()
        {
            // Terminal nodes have no children, so there is nothing to load and the result is
            // always Success.
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Hides the base View with a typed cast. The setter stores the value in the base property.
        /// </summary>
        public IKeyDepositorVirtualTerminalTreeNodeView View
        {
            get { return ((IKeyDepositorVirtualTerminalTreeNodeView)base.View); }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source, then returns NodeData. After a
        /// NotFound or failed load, NodeData keeps its earlier value.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => (short)SystemObjectCodes.KeyDepositorVirtualTerminal;

        /// <summary>
        /// The server is queried on every read. The result is true only when the navigation tree
        /// sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxy = Services.GetService<IServerProxy>();
                ISystemParametersService service = proxy.GetService<ISystemParametersService>();
                SortByField sortByField = service.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }


        /// <summary>
        /// Unlike the command execute handlers, this forwards without a type check, so the current
        /// state must implement the terminal-specific interface.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            (CurrentState as IKeyDepositorVirtualTerminalTreeNodeViewState).OnConfigurationDumpCommand();
        }


        public void OnSetClockCommand()
        {
            (CurrentState as IKeyDepositorVirtualTerminalTreeNodeViewState).OnSetClockCommand();
        }
        /// <summary>
        /// Read by the command state query handlers and set to CanExecute in InitCommandStates.
        /// </summary>
        public CommandState ConfigurationDumpCommandState { get; set; }

        public CommandState SetClockCommandState { get; set; }

        /// <summary>
        /// Finds the terminal's entry among the notifier's last known states by ID. For example, if
        /// no entry has Key 7 for terminal 7, FirstOrDefault yields a default pair whose Value is
        /// null, and the result is offline with the offline text.
        /// </summary>
        private (bool isOnline, string onlineText) GetOnlineStatus() 
        {
            if (_keyDepositorVirtualTerminal == null)
                return (false, CommonLocalization.OfflineText);

            KeyValuePair<int, VirtualControllerTerminalStatus> controllerStatus = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates().FirstOrDefault(st => st.Key == _keyDepositorVirtualTerminal.ID);

            if (controllerStatus.Value == null)
                return (false, CommonLocalization.OfflineText);

            VirtualTerminalData virtualTerminalData = controllerStatus.Value.VirtualTerminalData;

            // When an entry exists, both the online flag and the display text come from its
            // VirtualTerminalData.
            return (virtualTerminalData.IsOnline, virtualTerminalData.OnlineStateDisplayText);
        }
    }
    #endregion
}
