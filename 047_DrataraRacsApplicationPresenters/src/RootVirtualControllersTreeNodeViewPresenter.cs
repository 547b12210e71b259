/*
 * Drives the tree node that groups the virtual controllers under a parent communication server. It
 * loads the group node and its controller child nodes through server proxy services, marks each
 * child by license and by last known service status, and opens the add, master-details and
 * configuration synchronization views. The state objects made by the factory methods get this
 * presenter as their FSM, actions and command states, so the send-configuration-dump command
 * reaches whichever state is current. While the node is expanded it is registered with the virtual
 * controller service status notifier, and each status update rewrites the matching child node in
 * the view.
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
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Licensing.Validation;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Colors;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Services.SystemMonitore;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;

    /// <summary>
    /// Presenter of root virtual controllers tree node view.
    /// </summary>
    public class RootVirtualControllersTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootVirtualControllersTreeNodeView>, IRootVirtualControllersTreeNodeViewPresenter,
        IVirtualControllerServiceStatusObserver
    {
        /// <summary>
        /// Image key of the group node and the key registered in _usedNodeImages. It holds the same
        /// string as VIRTUAL_CONTROLLER, so a child node that keeps the default key shows the same
        /// image.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_FOLDER = "virtual_controller";
        private const string VIRTUAL_CONTROLLER = "virtual_controller";

        /// <summary>
        /// Built once in the constructor with a single entry and returned as-is by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Both fields are written only by the dialog callbacks and read by the method that opened
        /// the dialog right after ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;

        /// <summary>
        /// Assigned only in GetNodeDataFromDatasource, so
        /// IsContainsControllersConfigurationDumpSupported needs that load to have succeeded at
        /// least once before it can read the list.
        /// </summary>
        private List<VirtualController> _virtualControllersChildNodes;
        /// <summary>
        /// Cached by GetNodeDataFromDatasource and used only to build the document view caption.
        /// </summary>
        private string _parentCommunicationServerName;

        /// <summary>
        /// Initializes a new instance of <see cref="RootVirtualControllersTreeNodeViewPresenter"/> class.
        /// </summary>
        /// <param name="services">Service container.</param>
        /// <param name="viewRunParameters">View run parameter.</param>
        public RootVirtualControllersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set before binding, so the first state query returns Disabled
            // until a state changes it.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[1];
            _usedNodeImages[0] = new TreeNodeImage
            {
                Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectTypes.VirtualController),
                Key = VIRTUAL_CONTROLLER_FOLDER
            };
        }

        /// <summary>
        /// The filling-child-nodes state's Success later sets this state to Enabled or Disabled,
        /// depending on whether any loaded controller supports configuration dump.
        /// </summary>
        private void InitCommandStates()
        {
            DumpConfigurationDumpCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            // The command is looked up by its StandardViewCommandCodes value, so every presenter
            // that binds that code shares the same command object.
            var commandManager = Services.GetService<ICommandManager>();

            var sendConfigurationDumpCommand = commandManager.GetCommand((short)StandardViewCommandCodes.SendConfigurationDump);

            // Execute requests go to the current state and state queries read
            // DumpConfigurationDumpCommandState; the adapter binding links the command to the
            // command sources.
            CommandTargetBindings.AddBinding(sendConfigurationDumpCommand, SendingConfigurationDumpCommandExecuteHandler, SendingConfigurationDumpCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(sendConfigurationDumpCommand);
        }

        /// <summary>
        /// The filling-child-nodes state throws InvalidOperationException here, while the idle
        /// state opens the synchronization dialog. Handled is set only after the state returns, so
        /// a thrown exception leaves it unset.
        /// </summary>
        private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootVirtualControllersTreeNodeViewState).OnConfigurationDumpCommand();
            e.Handled = true;
        }

        private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored property as is, so command sources see whatever the states last
            // assigned.
            e.CommandState = DumpConfigurationDumpCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        public override void Dispose()
        {
            // Registration happens in OnExpand and removal in OnCollapse, so the observer is
            // removed here only while the node is still expanded.
            if (IsExpanded)
            {
                VirtualControllerServiceStatusNotifier.Instance.UnRegisterObserver(this);
            }

            base.Dispose();
        }

        /// <summary>
        /// Handles node collapse.
        /// </summary>
        public override void OnCollapse()
        {
            base.OnCollapse();

            // Unregistering on collapse stops Update calls for child nodes that are no longer
            // shown.
            VirtualControllerServiceStatusNotifier.Instance.UnRegisterObserver(this);
        }

        public override void OnExpand()
        {
            base.OnExpand();

            // Registration follows the base expand, so status updates arrive after the base expand
            // has run.
            VirtualControllerServiceStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <summary>
        /// Creates root tree node view updating node view state instance.
        /// </summary>
        /// <returns>Root tree node view updating node view state instance.</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter is passed three times because it implements the FSM, actions and
            // command-states interfaces that each state needs.
            return new RootVirtualControllersTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Creates root tree node view filling child node state instance.
        /// </summary>
        /// <returns>Root tree node view filling child node state instance.</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootVirtualControllersTreeNodeViewFillingChildNodeState(this, this, this);
        }

        /// <summary>
        /// Creates root tree node view idle state instance.
        /// </summary>
        /// <returns>Root tree node view idle state instance.</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootVirtualControllersTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Gets node data from a datasource.
        /// </summary>
        /// <returns>Get data from datasource result.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Proxy services are resolved outside the try block, so a failure there propagates
            // instead of becoming LoadFailed.
            var serverProxy = Services.GetService<IServerProxy>();

            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var communicationServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();

            try
            {
                // The parent node id is the communication server id. It selects both the server
                // name and that server's controllers.
                var parentCommunicationServerId = ((IBaseTreeNodeView)View).GetParentNodeId();

                _parentCommunicationServerName = communicationServerProxyService
                    .GetById(parentCommunicationServerId).Name;

                var virtualControllers = virtualControllerProxyService
                    .GetByCommunicationServerId(parentCommunicationServerId);

                // The group node has no entity of its own, so Id is null. ChildNodesCount is the
                // number of controllers of the parent server.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.VirtualControllerPlural,
                    ChildNodesCount = virtualControllers.Count,
                    Id = null,
                    ParentIdentity = parentCommunicationServerId,
                    ImageKey = VIRTUAL_CONTROLLER_FOLDER,
                    ViewType = typeof(IRootVirtualControllersTreeNodeView),
                };

                // GetAll loads controllers of every communication server, not only the parent one,
                // and the dump support check reads this list.
                _virtualControllersChildNodes = virtualControllerProxyService.GetAll().ToList();
                return GetDataFromDatasourceResult.LoadSucceed;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.LoadFailed;
            }
        }

        /// <summary>
        /// Determines whether selected add able tree node.
        /// </summary>
        /// <returns>True if node is add able, otherwise false.</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // The group node always accepts adding a new virtual controller.
            return true;
        }

        /// <summary>
        /// Shows the modal adding view.
        /// </summary>
        /// <returns>Add view dialog result.</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The add view is scoped to the parent communication server through
            // AddViewParameters.Id.
            var presenter = viewPresenterManager.CreatePresenterInstance<IVirtualControllerAddViewPresenter>(null);
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters
            {
                Id = ((IBaseTreeNodeView)View).GetParentNodeId()
            });
            // LastAddedRowId is copied only on AddingSuccess; AddChildNodeAndSelectIt later loads
            // the new controller by this id.
            if (_modalAddingViewResult == AddViewDialogResult.AddingSuccess)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Sends the configuration dump command.
        /// </summary>
        /// <returns>View dialog's result.</returns>
        public ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand()
        {
            try
            {
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
                var synchronizationMasterDetailsViewPresenter = viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>(null);

                // AllSynchronization with Id 0 and the virtual controller object type asks for all
                // virtual controllers of the parent communication server.
                synchronizationMasterDetailsViewPresenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.AllSynchronization,
                    ObjectType = (short)SystemObjectTypes.VirtualController,
                    Id = 0,
                    CommunicationServerId = ((IBaseTreeNodeView)View).GetParentNodeId()
                });

                // Returns whatever the callback stored. The idle state maps CommandSuccess to a
                // collapse and expand, CommandFail to idle, and Error to the updating state.
                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return ConfigurationSynchronizationViewDialogResult.Error;
            }
        }

        /// <summary>
        /// Handles dialog result.
        /// </summary>
        /// <param name="result">View dialog's result.</param>
        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        /// <summary>
        /// Is contains cvontrollers configuration dump.
        /// </summary>
        /// <returns>True if contains, otherwise false.</returns>
        public bool IsContainsControllersConfigurationDumpSupported()
        {
            // Any returns false on an empty list, so no controllers means no support. The result
            // is also stored on the view before it is returned.
            View.IsSupportForConfigurationDump = _virtualControllersChildNodes.Any(vController => vController.IsSupportConfigurationDump);
            return View.IsSupportForConfigurationDump;
        }

        /// <summary>
        /// Handles dialog result.
        /// </summary>
        /// <param name="result">Add view dialog result.</param>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Adds the child node and selects it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                // Loads the controller just added through the add dialog. Its node caption is the
                // name prefixed with its ID, and it starts with no child nodes.
                var virtualController = virtualControllerProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = virtualController.Name.PrefixWith(virtualController.ID),
                    ChildNodesCount = 0,
                    Id = virtualController.ID,
                    Entity = virtualController,
                    ImageKey = VIRTUAL_CONTROLLER,
                    ViewType = typeof(IVirtualControllerTreeNodeView),
                };

                // The base implementation adds and selects the node from the NodeData prepared
                // above.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows the document view.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An open presenter keyed by "CommunicationServerID {id}" is reused; a new one is
            // created only when none exists. This gives one master-details view per communication
            // server.
            var presenter = viewPresenterManager.GetPresenterInstance<IVirtualControllerMasterDetailsViewPresenter>(string.Format("CommunicationServerID {0}",
                    ((IBaseTreeNodeView)View).GetParentNodeId())) ??
                viewPresenterManager.CreatePresenterInstance<IVirtualControllerMasterDetailsViewPresenter>(string.Format(
                    "CommunicationServerID {0}",
                    ((IBaseTreeNodeView)View).GetParentNodeId()));

            // The caption joins the cached server name and the plural object name with "_", for
            // example a server named Main gives "Main_" followed by that plural name.
            var viewParameters = new Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParameters
            {
                Caption = _parentCommunicationServerName + "_" + SystemObjectNames.VirtualControllerPlural,
                ParametersType = Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParametersType.ForMaster,
                Id = ((IBaseTreeNodeView)View).GetParentNodeId()
            };

            presenter.ShowView(ShowMode.Default, viewParameters);
        }

        /// <summary>
        /// Gets the child nodes data from a datasource.
        /// </summary>
        /// <returns>Get data from datasource result.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            try
            {
                // Only the controllers of the parent communication server become child nodes,
                // unlike the full list loaded in GetNodeDataFromDatasource.
                var virtualControllers = virtualControllerProxyService.GetByCommunicationServerId(((IBaseTreeNodeView)View).GetParentNodeId()).ToList();

                foreach (var controller in virtualControllers)
                {
                    // LackOfLicense is true only for a controller that needs a license and whose
                    // module the license validator does not find. A controller with IsLicensed
                    // false is never marked.
                    controller.LackOfLicense = controller.IsLicensed() && !LicenseContainsVirtualController(controller.LicenseModuleName);
                }

                // Snapshot of the last known service states keyed by controller ID. Controllers
                // missing from it are shown as still connecting.
                var dict = VirtualControllerServiceStatusNotifier.Instance.GetLastKnownStates();
                var childNodesData = new List<TreeNodeData>();

                foreach (var virtualController in virtualControllers)
                {
                    // Back and focused fore colors are always filled but apply only when the Use
                    // flags are true, so only unlicensed controllers get them. ChildNodesCount is
                    // 1 or 0 from HasTerminals, not a terminal count.
                    var virtualControllerTreeNodeData =
                        new TreeNodeData
                        {
                            Caption = virtualController.LackOfLicense ? virtualController.Name.PrefixWith(virtualController.ID) + " (" + CommonTextLocalization.LicenseNotFoundText + ")" : virtualController.Name.PrefixWith(virtualController.ID),
                            ChildNodesCount = virtualController.HasTerminals ? 1 : 0,
                            Id = virtualController.ID,
                            ImageKey = VIRTUAL_CONTROLLER,
                            Entity = virtualController,
                            ViewType = typeof(IVirtualControllerTreeNodeView),
                            BackColor = RacsSystemColors.GetFor(MiscColors.SilverTransparent),
                            UseBackColor = virtualController.LackOfLicense,
                            UseFocusedForeColor = virtualController.LackOfLicense,
                            FocusedForeColor = RacsSystemColors.GetFor(MiscColors.Red),
                        };

                    // A controller with known status gets the image for its working state and no
                    // special font style.
                    if (dict.ContainsKey(virtualController.ID))
                    {
                        VirtualControllerServiceStatus vcs = dict[virtualController.ID];
                        virtualControllerTreeNodeData.UseFontStyle = false;
                        virtualControllerTreeNodeData.ImageKey = VirtualControllerTreeNodeViewImageKeys.GetVirtualControllerServiceWorkingStateImageKey(vcs.VirtualControllerServiceData.WorkingState);
                    }
                    else
                    {
                        // Without a known status, the back color highlight is turned off even for
                        // unlicensed controllers. The connecting suffix is appended after any
                        // license suffix, and the unknown image is used.
                        virtualControllerTreeNodeData.UseBackColor = false;
                        virtualControllerTreeNodeData.UseFontStyle = true;
                        virtualControllerTreeNodeData.FontStyle = System.Drawing.FontStyle.Italic;
                        virtualControllerTreeNodeData.Caption = virtualControllerTreeNodeData.Caption + " (" + CommonLocalization.ConnectingText + ")";
                        virtualControllerTreeNodeData.ImageKey = VirtualControllerTreeNodeViewImageKeys.VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY;
                    }

                    childNodesData.Add(virtualControllerTreeNodeData);
                }

                // Stored as an array that Update later searches by node Id.
                ChildNodesData = childNodesData.ToArray();

                return GetDataFromDatasourceResult.LoadSucceed;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.LoadFailed;
            }
        }

        /// <summary>
        /// Determines whether has license for module.
        /// </summary>
        /// <param name="licenseModuleName">License module name.</param>
        private bool LicenseContainsVirtualController(string licenseModuleName)
        {
            var serverProxy = Services.GetService<IServerProxy>();

            // The validator is resolved again on every call, so checking many controllers makes
            // one lookup per licensed controller.
            return serverProxy.GetService<ILicenseValidator>().LicenseForModuleExist(licenseModuleName);
        }

        /// <summary>
        /// Gets the used node images.
        /// </summary>
        /// <returns>Used node images.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array each time, so changes made by a caller also affect this
            // presenter.
            return _usedNodeImages;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <value>The view.</value>
        public new IRootVirtualControllersTreeNodeView View
        {
            // Hides the base View with the typed view interface. The getter casts, so a base view
            // of another type throws InvalidCastException.
            get { return (IRootVirtualControllersTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns>Returns tree node data.</returns>
        public TreeNodeData GetNodeData()
        {
            // Runs the current state's UpdateViewFromDatasource first, so the returned NodeData
            // reflects whatever that state loaded or left in place.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Gets the node data without view update.
        /// </summary>
        /// <returns>Returns tree node data.</returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is ignored, so after a LoadFailed the previous NodeData is returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode { get { return (short)SystemObjectTypes.VirtualController; } }

        /// <summary>
        /// Read from the system parameters service on every access. It is true only when the
        /// navigation tree sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersProxyService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortType = systemParametersProxyService.GetNavigationTreeSortByField();
                return sortType == SortByField.Name;
            }
        }

        /// <summary>
        /// Обработчик события - выполняется синхронизация конфигурации виртуальных контроллеров.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            (CurrentState as IRootVirtualControllersTreeNodeViewState).OnConfigurationDumpCommand();
        }

        /// <summary>
        /// Определяет состояния команды для выполнения сихронизации конфигурации виртуальных контроллеров.
        /// </summary>
        public CommandState DumpConfigurationDumpCommandState { get; set; }

        /// <summary>
        /// Updates virtual controller service states on visible tree nodes.
        /// </summary>
        /// <param name="virtualControllerServiceStatus">Virtual controller service state information.</param>
        public void Update(VirtualControllerServiceStatus virtualControllerServiceStatus)
        {
            // Called by the status notifier while this presenter is registered, that is, while the
            // node is expanded.
            try
            {
                // Nothing is updated before child nodes have been loaded or when there are none.
                if (ChildNodesData == null || ChildNodesData.Empty()) return;

                VirtualControllerServiceData virtualControllerServer = virtualControllerServiceStatus.VirtualControllerServiceData;

                // Node Id is unboxed to int and compared with the service ID. A status for a
                // controller that is not a child here is ignored.
                if (ChildNodesData.Any(node => (int)node.Id == virtualControllerServer.ID))
                {
                    var treeNode = ChildNodesData
                        .FirstOrDefault(node => (int)node.Id == virtualControllerServer.ID);

                    // The caption is rebuilt from the service name and ID only, which drops any
                    // license-missing or connecting suffix, and the italic style is turned off.
                    treeNode.Caption = virtualControllerServer.Name.PrefixWith(virtualControllerServer.ID);
                    treeNode.UseFontStyle = false;
                    treeNode.ImageKey = VirtualControllerTreeNodeViewImageKeys.GetVirtualControllerServiceWorkingStateImageKey(virtualControllerServer.WorkingState);
                    // The changed node data is pushed to the view, keyed by entity type and
                    // controller ID.
                    View.UpdateNodeData(typeof(VirtualController), virtualControllerServer.ID, treeNode);
                }
            }
            catch (Exception e)
            {
                // Any failure is only logged by message, so one bad update does not stop later
                // ones.
                this.Logger.Error(e.Message);
            }
        }
    }
}
