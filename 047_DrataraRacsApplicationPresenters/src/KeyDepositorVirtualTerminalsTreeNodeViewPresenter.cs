/*
 * Presents the tree node that lists one virtual controller's key-depositor virtual terminals. The
 * node id is the controller id. Server-proxy services supply the folder's caption and count, the
 * communication server id and one child node per terminal. Each child is coloured from the
 * terminal-status notifier's last known states. While the node is expanded, the presenter is
 * registered as an observer, so later status pushes recaption and recolour a single child. The
 * configuration-dump command is bound through the command manager: execution is delegated to the
 * current state, and its enabled state comes from DumpConfigurationDumpCommandState, which the
 * filling state sets. Dialog results arrive through callbacks that store them in fields, and those
 * fields are read right after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Domain.Security;

using Dratara.Infrastructure.Communication.MC16.Commands;

using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;

using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// This is the value the command-state query handler reports. The filling state writes it
        /// after children load.
        /// </summary>
        CommandState DumpConfigurationDumpCommandState { get; set; }
    }

    public partial interface IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Consulted by the filling state to choose between Enabled and Inactive for the dump
        /// command.
        /// </summary>
        bool IsCurrentControllerInitialized();
    }

    public interface IKeyDepositorVirtualTerminalsTreeNodeViewPresenter : ITreeNodeViewPresenter, IKeyDepositorVirtualTerminalsTreeNodeViewEvents
        , IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions, IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates, IVirtualControllerTerminalStatusObserver
    {
        IKeyDepositorVirtualTerminalsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
        /// <summary>
        /// Reloads the node data without going through the current state.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }

    public class KeyDepositorVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IKeyDepositorVirtualTerminalsTreeNodeView>, IKeyDepositorVirtualTerminalsTreeNodeViewPresenter
    {
        /// <summary>
        /// One image key is shared by the folder node and every terminal child this presenter
        /// builds.
        /// </summary>
        protected const string KEY_DEPOSITOR_TERMINAL_IMAGE_KEY = "key_depositor";
        //--------------------------------------------------------------------------------------
        //----- Fields
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// These fields are written only by the dialog callbacks. They keep their previous value if
        /// a dialog never calls back.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;
        /// <summary>
        /// Set only while loading node data. Until that load succeeds, the dump dialog receives
        /// null.
        /// </summary>
        private int? _communicationServerId;

        //--------------------------------------------------------------------------------------
        //----- Constructors
        public KeyDepositorVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command states are set before the bindings, so a state query never sees an unset
            // value.
            InitCommandStates();
            BindCommands();

            // The single image registered for this node type is fetched with the same object code
            // that SystemObjectCode returns.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image = GetSystemImageService().GetRasterSystemObjectImage(2128),
                                              Key = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY
                                          }
                                  };
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // The presenter passes itself as all three collaborators: state machine, actions and
            // command states.
            return new KeyDepositorVirtualTerminalsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                // The view's node id is this folder's controller id, not a terminal id.
                var controllerId = (int)View.GetNodeId();

                // If the controller is missing, dereferencing the null result throws. The catch
                // below turns that into UnhandledExceptionOccurred.
                _communicationServerId = virtualControllerProxyService.GetById(controllerId).VirtualControllerServer.CommunicationServerID;

                // The count is used only as ChildNodesCount; the terminals themselves are loaded
                // in GetChildNodesDataFromDatasource.
                int count = keyDepositorVirtualTerminalProxyService.Count(controllerId);

                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                                   ChildNodesCount = count,
                                   Id = controllerId,
                                   ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
                                   ViewType = typeof(IKeyDepositorVirtualTerminalsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.UnhandledExceptionOccurred;
            }
        }

        /// <summary>
        /// The dump command starts Inactive and stays so until the filling state evaluates
        /// IsCurrentControllerInitialized.
        /// </summary>
        private void InitCommandStates()
        {
            DumpConfigurationDumpCommandState = CommandState.Inactive;
        }

        private void BindCommands()
        {
            var commandManagerService = Services.GetService<ICommandManager>();

            //Configuration Dump
            ICommand sendingConfigurationDumpCommand = commandManagerService.GetCommand(1072);
            {
                // Pairs an execute handler with a state-query handler, so the command's
                // availability always comes from DumpConfigurationDumpCommandState.
                CommandTargetBindings.AddBinding(sendingConfigurationDumpCommand, SendingConfigurationDumpCommandExecuteHandler, SendingConfigurationDumpCommandStateQueryHandler);

                CommandSourceAdapter.AddBinding(sendingConfigurationDumpCommand);
            }
        }

        /// <summary>
        /// The presenter does no dump work here. The current state decides, and the filling state
        /// throws for this request.
        /// </summary>
        private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IKeyDepositorVirtualTerminalTreeNodeViewState).OnConfigurationDumpCommand();

            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored flag as is; nothing is recomputed at query time.
        /// </summary>
        private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = DumpConfigurationDumpCommandState;

            e.Handled = true;
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Adding is always offered on this folder, regardless of its state or the operator.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The new terminal is attached to this controller, so the add dialog receives the
            // controller id.
            var controllerId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var keyDepositorVirtualTerminalAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalAddViewPresenter>(null);
            keyDepositorVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = controllerId }, null);

            // Only a successful add records AddedRowId. AddChildNodeAndSelectIt later reads that
            // id as LastAddedRowId.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = keyDepositorVirtualTerminalAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // Maps the confirmation's true or false to Yes or No. The message text used is the
            // virtual-controller deletion confirmation.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // No editing dialog is shown; editing always reports Success.
            return EditViewDialogResult.Success;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Concurrency conflicts are always resolved as Refresh, without asking the operator.
            return OptimisticConcurrencyViewDialogResult.Refresh;
        }

        /// <summary>
        /// Deletes the virtual controller whose id is this node's id, not a single terminal. The
        /// wait dialog opened here is closed in finally on every path, including the early
        /// RowNotExist return.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var controllerId = (int)View.GetNodeId();

                var entity = virtualControllerProxyService.GetById(controllerId);
                // A controller that no longer exists is reported as RowNotExist, not as an
                // exception.
                if (entity == null) return DeleteSelectedRowDataFromDatasourceResult.RowNotExist;

                // The current operator is stamped as the updater before the delete is sent.
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                virtualControllerProxyService.Delete(entity, DeleteWithAutoUnlink, false);

                LastDeletedRowId = controllerId;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyExceptionOccurred;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.InnerDatabaseException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsExceptionOccurred;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnhandledExceptionOccurred;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Matches DeleteNodeDataFromDatasource except for two things: it passes true instead of
        /// false as Delete's last argument, and it maps every exception to a single result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var controllerId = (int)View.GetNodeId();

                var entity = virtualControllerProxyService.GetById(controllerId);
                if (entity == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNotExist;

                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerProxyService.Delete(entity, DeleteWithAutoUnlink, true);

                LastDeletedRowId = controllerId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnhandledExceptionOccurred;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        //-------------------------------------------------------------------------------
        //----- Other methods

		public ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand()
        {
            // The result field is read right after ShowDialog returns, so it holds whatever the
            // callback stored by then. If no callback arrives, it holds an earlier result.
            try
            {
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
                var configurationSynchronizationViewPresenter = viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>(null);

                // Tells the synchronization dialog to work on key-depositor terminals, using the
                // same object code as SystemObjectCode. It also passes the communication server id
                // cached by GetNodeDataFromDatasource.
                configurationSynchronizationViewPresenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.KeyDepositorTerminals,
                    ObjectType = 2128,
                    CommunicationServerId = _communicationServerId
                }, null);

                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception e)
            {
                LastException = e;
                return ConfigurationSynchronizationViewDialogResult.UnhandledExceptionOccurred;
            }
        }

        public bool IsCurrentControllerInitialized()
        {
            // A folder with zero terminals never counts as initialized. For example, two terminals
            // and a read-only operator still give false.
            if (ChildNodesData.Length == 0) return false;

            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();

            try
            {
                // Reads the terminal recorded by ShowModalAddingView or by Update.
                var keyDepositorVirtualTerminal = keyDepositorVirtualTerminalProxyService.GetListItemById(LastAddedRowId);

                // Overwrites the folder's NodeData with the new terminal's data just before the
                // base call. The folder's own data is restored only by a later reload.
                NodeData = new TreeNodeData
                               {
                                   Caption = keyDepositorVirtualTerminal.Name.PrefixWith(keyDepositorVirtualTerminal.ID),
                                   ChildNodesCount = 0,
                                   Id = keyDepositorVirtualTerminal.ID,
                                   ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
                                   ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView)
                               };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // A failed lookup is only recorded. The base call is skipped, so no node is added.
                LastException = ex;
            }
        }

        /// <summary>A terminal added elsewhere (its list) to this folder's controller is added under it, as the folder adds its own.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // Other event types are ignored. An unknown key makes GetById return null, so the
            // comparison fails. For example, terminal 7 added under controller 3 is added here
            // only when this node's id is 3.
            if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added
                && Services.GetService<IServerProxy>().GetService<IKeyDepositorVirtualTerminalProxyService>().GetById(key)?.VirtualControllerID == (int)View.GetNodeId())
            {
                LastAddedRowId = key;
                AddChildNodeAndSelectIt();
            }
        }

        public override void ShowDocumentView()
        {
            var controllerId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // One document presenter is reused per controller, keyed by id. For controller 5 the
            // key is "5_KeyDepositorVirtualTerminals". A new presenter is created only when none
            // exists under that key.
            var virtualControllerViewPresenter = viewPresenterManager.GetPresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>("{0}_KeyDepositorVirtualTerminals".FormatWith(controllerId)) ??
                                                 viewPresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>("{0}_KeyDepositorVirtualTerminals".FormatWith(controllerId));

            var parameters = new MasterDetailsViewParameters
            {
                Id = controllerId,
                Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.MasterDetailsView
            };

            // The list opens as a dialog, not as a docked document.
            virtualControllerViewPresenter.ShowView(ShowMode.Dialog, parameters, null);

        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var controllerId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            
            
            try
            {
                // Loads every terminal of this controller. Each one becomes exactly one child
                // node.
                List<KeyDepositorVirtualTerminal> keyDepositorVirtualTerminal = keyDepositorVirtualTerminalProxyService.GetByControllerId(controllerId).ToList();

                // Takes a snapshot of the notifier's last known statuses, keyed by terminal id. It
                // is read once for the whole loop.
                var virtualTerminalStatuses = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();


                List<TreeNodeData> childNodes = new List<TreeNodeData>();
                foreach (var terminal in keyDepositorVirtualTerminal)
                {
                    var node = new TreeNodeData
                                   {
                                       Caption = terminal.Name.PrefixWith(terminal.ID),
                                       Id = terminal.ID,
                                       Entity = terminal,
                                       ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
                                       ChildNodesCount = 0,
                                       ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView),
                                       ParentIdentity = terminal.VirtualController.ID,
                                       UseBackColor = true
                                   };

                    // A terminal with a known status gets its online text in the caption and an
                    // online or offline back colour, in the regular font. A terminal without one
                    // is shown in italics with the connecting text until a status update arrives.
                    if (virtualTerminalStatuses.ContainsKey(terminal.ID))
                    {
                        var terminalData = virtualTerminalStatuses[terminal.ID].VirtualTerminalData;
                        node.Caption += " (" + terminalData.OnlineStateDisplayText + ")";
                        node.BackColor = terminalData.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                        node.UseFontStyle = false;
                    }
                    else
                    {
                        node.UseFontStyle = true;
                        node.FontStyle = System.Drawing.FontStyle.Italic;
                        node.Caption += " (" + CommonLocalization.ConnectingText + ")";
                    }

                    

                    childNodes.Add(node);
                }

                // Assigned only after every node is built, so an exception midway leaves the
                // previous children untouched.
                ChildNodesData = childNodes.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.UnhandledExceptionOccurred;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override void Dispose()
        {
            // Registration happens on expand and is removed on collapse, so only an expanded node
            // still needs unregistering here.
            if (IsExpanded)
                VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
            base.Dispose();
        }

        public override void OnCollapse()
        {
            base.OnCollapse();
            // Status pushes stop while collapsed; they resume on the next expand.
            VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        }

        public override void OnExpand()
        {
            base.OnExpand();
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }


        //-------------------------------------------------------------------------------
        //-----  IKeyDepositorVirtualTerminalsTreeNodeViewPresenter implementation

        public IKeyDepositorVirtualTerminalsTreeNodeView View
        {
            // Narrows the base view to this node's view type. The setter stores any value without
            // a check.
            get { return (IKeyDepositorVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Goes through the current state, so the view refreshes as well, then returns whatever
        /// NodeData holds afterwards.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is ignored. After a failure, the previous NodeData is returned
            // unchanged.
            GetNodeDataFromDatasource();

            return NodeData;
        }

        //-------------------------------------------------------------------------------
        //----- Properties
        public override short SystemObjectCode
        {
            // The same object code is used for the node image and for the synchronization dialog.
            get { return 2128; }
        }

        //-------------------------------------------------------------------------------
        //------ Custom parameters

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queried from the server on every read, so a changed system parameter takes
                // effect without rebuilding the presenter.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                // Children are sorted by caption only when the navigation-tree sort field is Name.
                return sortByField == SortByField.Name;
            }
        }

		//-------------------------------------------------------------------------------
        //----- IKeyDepositorVirtualTerminalsTreeNodeViewEvents implementation

        public void OnConfigurationDumpCommand()
        {
            (CurrentState as IKeyDepositorVirtualTerminalsTreeNodeViewState).OnConfigurationDumpCommand();
        }

        /// <summary>
        /// Set to Inactive by the constructor, and to Enabled or Inactive by the filling state.
        /// </summary>
        public CommandState DumpConfigurationDumpCommandState { get; set; }

        //-------------------------------------------------------------------------------
        //----- IVirtualControllerTerminalStatusObserver implementation

        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                // Updates arriving before the children are loaded, or when there are none, are
                // dropped.
                if (ChildNodesData == null || ChildNodesData.Empty()) return;

                var terminal = virtualControllerTerminalStatus.VirtualTerminalData;
                // Statuses for terminals that are not among these children are ignored, so the
                // lookup below always finds a node.
                if (ChildNodesData.All(node => (int)node.Id != terminal.ID)) return;
                var terminalNode = ChildNodesData.FirstOrDefault(node => (int)node.Id == terminal.ID);
                // The caption is rebuilt from the status data's name rather than appended to the
                // old caption, so repeated updates don't stack status texts.
                terminalNode.Caption = terminal.Name.PrefixWith(terminal.ID) + " (" + virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText + ")";
                terminalNode.UseBackColor = true;
                // Clears the italic connecting style that GetChildNodesDataFromDatasource gives
                // terminals with no known status.
                terminalNode.UseFontStyle = false;
                terminalNode.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);
                // Pushes only the changed child to the view, identified by entity type and
                // terminal id.
                View.UpdateNodeData(typeof(KeyDepositorVirtualTerminal), terminal.ID, terminalNode);
            }
            catch (Exception e)
            {
                // Failures are only logged, by message text, so a bad status update doesn't break
                // the notifier's caller.
                Logger.Error(e.Message);
            }
        }
    }
}
