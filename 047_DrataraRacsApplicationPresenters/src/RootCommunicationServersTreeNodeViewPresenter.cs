/*
 * Presents the root tree node that lists the communication servers. It builds the node's own data
 * and one child node per server from the server proxy services. Work runs through a state machine:
 * the base class gets its idle, filling and updating states from the factory overrides here, and
 * this class adds states for sending a configuration dump and for updating firmware. Two commands
 * are looked up by id and forwarded to whichever state is current, and their enabled state is read
 * from two properties that the states can set. While the node is expanded, the presenter is
 * registered with the communication server status notifier. Each status it then receives rewrites
 * the caption and image of the matching child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Communication.Entities;
using System.Drawing;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCommunicationServersTreeNodeViewPresenter :
        Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewPresenter<IRootCommunicationServersTreeNodeView>,
        IRootCommunicationServersTreeNodeViewPresenter,
        IRootCommunicationServersTreeNodeViewPresenterActions,
        IRootCommunicationServersTreeNodeViewPresenterCommandStates,
        IRootCommunicationServersTreeNodeViewPresenterFSM,
        ICommunicationServerStatusObserver, IRootCommunicationServersTreeNodeViewEvents
    {
        /// <summary>
        /// Images for every node kind this presenter shows, computed once in the constructor from
        /// the system image service and handed out by GetUsedNodeImages.
        /// </summary>
        readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback. ShowModalAddingView reads it right after ShowDialog,
        /// so it returns whatever the callback last stored, or the default value if the callback
        /// has not run.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Same pattern for the synchronization dialog:
        /// ConfigurationSynchronizationDialogResultCallback sets it and
        /// ShowConfigurationSynchronizationDialogView reads it.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;
        public RootCommunicationServersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Both commands start disabled, and the query handlers report these values until a
            // state changes them.
            InitCommandStates();
            BindCommands();
            // The two extra states are built here and exposed as StateSendConfigurationDump and
            // StateUpdateFirmware so the state machine can switch to them.
            CreateSates();
            _usedNodeImages = CommunicationServerTreeNodeViewImageKeys.GetTreeNodeImages(GetSystemImageService());
        }

        void InitCommandStates()
        {
            SendConfigurationDumpCommandState = CommandState.Disabled;
            UpdateFirmwareCommandState = CommandState.Disabled;
        }

        void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // Each command is fetched by its numeric id. It is bound as a target with execute and
            // state-query handlers, and it is also registered with the command source adapter.
            var sendConfigurationDumpCommand = commandManager.GetCommand(1072);
            var updateFirmwareCommand = commandManager.GetCommand(2280);
            CommandTargetBindings.AddBinding(sendConfigurationDumpCommand, SendConfigurationDumpCommandExecuteHandler, SendConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(updateFirmwareCommand, UpdateFirmwareCommandExecuteHandler, UpdateFirmwareCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(sendConfigurationDumpCommand);
            CommandSourceAdapter.AddBinding(updateFirmwareCommand);
        }

        /// <summary>
        /// Delegates to the current state only when that state is a communication servers state;
        /// any other state ignores the command, but the event is marked handled either way.
        /// </summary>
        void SendConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootCommunicationServersTreeNodeViewState)?.OnSendConfigurationDumpCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Answers the query from the stored SendConfigurationDumpCommandState instead of computing
        /// it, so the answer is whatever was last set.
        /// </summary>
        void SendConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SendConfigurationDumpCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Same forwarding as the configuration dump handler, here to OnUpdateFirmwareCommand.
        /// </summary>
        void UpdateFirmwareCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootCommunicationServersTreeNodeViewState)?.OnUpdateFirmwareCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored UpdateFirmwareCommandState in the same way.
        /// </summary>
        private void UpdateFirmwareCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = UpdateFirmwareCommandState;
            e.Handled = true;
        }

        void CreateSates()
        {
            StateSendConfigurationDump = CreateTreeNodeViewSendingConfigurationDumpState();
            StateUpdateFirmware = CreateRootTreeNodeViewUpdatingFirmwareState();
        }

        IRootTreeNodeViewState CreateTreeNodeViewSendingConfigurationDumpState()
        {
            return new RootCommunicationServersTreeNodeViewSendingConfigurationDumpState(this, this, this);
        }

        /// <summary>
        /// Factory overrides used by the base state machine; each state receives this presenter as
        /// its FSM, action and command-state interfaces.
        /// </summary>
        protected override  IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootCommunicationServersTreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootCommunicationServersTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new RootCommunicationServersTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingFirmwareState()
        {
            return new RootCommunicationServersTreeNodeViewUpdatingFirmwareState(this, this, this);
        }

        /// <summary>
        /// The presenter is registered with the notifier only while expanded (OnExpand registers,
        /// OnCollapse unregisters), so it is unregistered here only in that case, before base
        /// disposal.
        /// </summary>
        public override void Dispose()
        {
            if(IsExpanded)
                CommunicationServerStatusNotifier.Instance.UnRegisterObserver(this);

            base.Dispose();
        }

        /// <summary>
        /// Stops status notifications once the children are hidden; the next expand registers
        /// again.
        /// </summary>
        public override void OnCollapse()
        {
            base.OnCollapse();
            CommunicationServerStatusNotifier.Instance.UnRegisterObserver(this);
        }

        /// <summary>
        /// Registers after the base expand so status updates arrive while the children are shown;
        /// Update(CommunicationServerStatus) ignores them until ChildNodesData has entries.
        /// </summary>
        public override void OnExpand()
        {
            base.OnExpand();
            CommunicationServerStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <summary>
        /// Public entry points that reach the current state the same way the command handlers do,
        /// but without any event arguments.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            (CurrentState as IRootCommunicationServersTreeNodeViewState)?.OnSendConfigurationDumpCommand();
        }

        public void OnUpdateFirmwareCommand()
        {
            (CurrentState as IRootCommunicationServersTreeNodeViewState)?.OnUpdateFirmwareCommand();
        }

        /// <summary>
        /// Builds the root node's own data with no Id and a child count taken from the proxy
        /// service's server count. An exception from the service is kept in LastException and
        /// reported as Error rather than thrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var communictionServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();

            try
            {
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeNetworkAndDevicesText,
                    ChildNodesCount = communictionServerProxyService.Count(),
                    Id = null,
                    ImageKey = "network",
                    ViewType = typeof(IRootCommunicationServersTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns false when the controller list is null or none of its controllers is
        /// initialized, and true otherwise; a failure while reading the list is logged and also
        /// yields true.
        /// </summary>
        public bool HasAnyInitializedController()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();
            IList<AccessController> accessControllers;
            try
            {
                accessControllers = accessControllerProxyService.GetAll();
                if(accessControllers == null || !accessControllers.Any(controller => controller.IsInitialized))
                    return false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                return true; //Condizione difensiva
            }

            return true;
        }

        /// <summary>
        /// Opens a newly created add presenter as a dialog. Ok is seen here only if
        /// AddDialogResultCallback has run by the time ShowDialog returns, and only then is the new
        /// row id stored in LastAddedRowId for AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICommunicationServerAddViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<ICommunicationServerAddViewPresenter>();
            presenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Opens the synchronization dialog in controller mode with object type 0 and returns what
        /// the callback stored; any exception is kept in LastException and mapped to Failed.
        /// </summary>
        public ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
                ISynchronizationMasterDetailsViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();
                presenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters()
                                         {
                                             ParametersType = ConfigSynchronizationViewParameterType.SynchronizeController, ObjectType = 0
                                         });
                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return ConfigurationSynchronizationViewDialogResult.Failed;
            }
        }

        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        /// <summary>
        /// Reuses a firmware update list presenter if the manager already has one, otherwise
        /// creates it, then opens it for all controllers.
        /// </summary>
        public void ShowUpdateFirmwareDialogView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessControllerUpdateFirmwareListViewPresenter presenter = 
                viewPresenterManager.GetPresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>() 
                ?? viewPresenterManager.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>();
            presenter.ShowDialog(UpdateFirmwareViewDialogResultCallback
                , new AccessControllerUpdateFirmwareListViewParameters()
                  {
                      ParametersType = AccessControllerUpdateFirmwareListViewParameterType.UpdateAllControllers
                      ,ObjectType = 0
                  });
        }

        private void UpdateFirmwareViewDialogResultCallback(object result)
        {
        }
        
        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the server whose id is in LastAddedRowId and stores its node data in NodeData. It
        /// then appends that data to ChildNodesData and lets the base class add and select the
        /// node. If the lookup throws, ChildNodesData is left unchanged and only LastException is
        /// set.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var communictionServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();
            try
            {
                var cs = communictionServerProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = cs.Name.PrefixWith(cs.ID),
                    ChildNodesCount = 8,
                    Id = cs.ID,
                    Entity = cs,
                    ImageKey = "communication_server",
                    ViewType = typeof(ICommunicationServerTreeNodeView)
                };

                // ChildNodesData is replaced by a new array with the entry appended at the end,
                // not placed by sort order.
                var tmpData = ChildNodesData.ToList();
                tmpData.Add(NodeData);
                ChildNodesData = tmpData.ToArray();

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            //NOTE controllo a codice se esiste già una masterdetails già creata e aperta, se no aprila
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICommunicationServerMasterDetailsViewPresenter presenter = 
                viewPresenterManager.GetPresenterInstance<ICommunicationServerMasterDetailsViewPresenter>() 
                ?? viewPresenterManager.CreatePresenterInstance<ICommunicationServerMasterDetailsViewPresenter>();
            // Opens the view of all communication servers together with their controllers,
            // captioned with the plural object name.
            var parameters = new MasterDetailsViewParameters()
                                 {
                                     Caption = SystemObjectNames.CommunicationServerPlural,
                                     ParametersType = MasterDetailsViewParametersType.ShowAllCommunicationServersAndControllers
                                 };
            presenter.ShowView(ShowMode.Show, parameters);
        }

        /// <summary>
        /// Rebuilds the child list from the proxy service. Servers are fetched only when the
        /// permission cache reports Enabled for code 2134 with argument 2, the same code
        /// SystemObjectCode returns. Otherwise the list stays empty and the node gets no children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var communictionServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();

            try
            {
                var servers = new List<CommunicationServer>();
                if (CommandPermissionCache.Instance.HasPermission(2134, 2) == CommandState.Enabled)
                    servers = communictionServerProxyService.GetAll().ToList();

                // Snapshot of the last known status for each server id; a server missing from it
                // has not reported a status yet.
                var communicationServersObservableData = CommunicationServerStatusNotifier.Instance.GetLastKnownStates();

                var data = new List<TreeNodeData>();
                foreach (var cs in servers)
                {
                    var treeNodeData = new TreeNodeData
                                       {
                                           Caption = cs.Name.PrefixWith(cs.ID),
                                           ChildNodesCount = 8,
                                           Id = cs.ID,
                                           Entity = cs,
                                           ViewType = typeof(ICommunicationServerTreeNodeView)
                                       };
                    // A server with a known status takes its image from its working state. A
                    // server without one is shown in italics, with the connecting text appended to
                    // its caption and the unknown image, until Update(CommunicationServerStatus)
                    // replaces them.
                    if (communicationServersObservableData.ContainsKey(cs.ID))
                    {
                        var csCommonStatusData = communicationServersObservableData[cs.ID];
                        treeNodeData.UseFontStyle = false;

                        treeNodeData.ImageKey =
                            CommunicationServerTreeNodeViewImageKeys.GetCommunicationServerWorkingStateImageKey(csCommonStatusData.CommunicationServerData.WorkingState);
                    }
                    else
                    {
                        treeNodeData.UseBackColor = false;
                        treeNodeData.UseFontStyle = true;
                        treeNodeData.FontStyle = FontStyle.Italic;
                        treeNodeData.Caption = treeNodeData.Caption + " (" + CommonLocalization.ConnectingText + ")";
                        treeNodeData.ImageKey = "communication_server_unknown";
                    }

                    data.Add(treeNodeData);
                }

                // Assigned only after every server is processed, so an exception midway leaves the
                // previous children in place.
                ChildNodesData = data.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the specific view type; the getter casts, so a base view of any
        /// other type throws.
        /// </summary>
        public new IRootCommunicationServersTreeNodeView View
        {
            get { return (IRootCommunicationServersTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Goes through the current state so the view is refreshed as well, then returns whatever
        /// NodeData now holds.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Refreshes NodeData directly and ignores the result, so after an error the previous
        /// NodeData is returned.
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Only Added is acted on: the key becomes LastAddedRowId, and the new server is loaded,
        /// appended and selected.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            switch (observableEventType)
            {
                case ObservableEventType.Added:
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;
                case ObservableEventType.Updated:
                    break;
                case ObservableEventType.Deleted:
                    break;
            }
        }

        /// <summary>
        /// Also the code that GetChildNodesDataFromDatasource passes to the permission cache.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2134; }
        }

        /// <summary>
        /// Read from the system parameters on every access; true only when the navigation tree sort
        /// field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        /// <summary>
        /// Observer callback from the status notifier. It finds the child node whose Id equals the
        /// server id, resets its caption from the current name, clears the italic style, picks the
        /// image from the working state and pushes the node to the view. It does nothing when there
        /// are no children or no match, and errors are logged rather than thrown back to the
        /// notifier.
        /// </summary>
        public void Update(CommunicationServerStatus communicationServerStatus)
        {
            try
            {
                if (ChildNodesData == null || ChildNodesData.Empty())
                    return;

                CommunicationServerData communicationServer = communicationServerStatus.CommunicationServerData;
                if (ChildNodesData.Any(node => (int)node.Id == communicationServer.ID))
                {
                    var updatedNodeData = ChildNodesData.FirstOrDefault(node => (int)node.Id == communicationServer.ID);
                    updatedNodeData.Caption = communicationServer.Name.PrefixWith(communicationServer.ID);
                    updatedNodeData.UseFontStyle = false;
                    updatedNodeData.ImageKey =
                        CommunicationServerTreeNodeViewImageKeys.GetCommunicationServerWorkingStateImageKey(communicationServer.WorkingState);
                    View.UpdateNodeData(typeof(CommunicationServer), communicationServer.ID, updatedNodeData);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
        
        /// <summary>
        /// Asks the proxy service directly, so the result can differ from the length of
        /// ChildNodesData, which stays empty without permission.
        /// </summary>
        public int GetChildNodesCount()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var communicationServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();
            return communicationServerProxyService.Count();
        }

        /// <summary>
        /// Both state properties are set once, in CreateSates.
        /// </summary>
        public IRootTreeNodeViewState StateSendConfigurationDump { get; private set; }

        public IRootTreeNodeViewState StateUpdateFirmware { get; private set; }

        /// <summary>
        /// Read by the command query handlers; InitCommandStates starts both at Disabled.
        /// </summary>
        public CommandState SendConfigurationDumpCommandState { get; set; }

        public CommandState UpdateFirmwareCommandState { get; set; }
    }
}
