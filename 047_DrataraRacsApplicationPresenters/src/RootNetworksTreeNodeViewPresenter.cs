/*
 * Presents the "networks" root node that sits under a communication-server node in a navigation
 * tree. It fills that node's caption and child count, and the child network nodes, from server
 * proxy services. It also opens the dialogs for adding a network, configuration synchronization,
 * firmware update and controller creation. Commands and view events do not act directly: each is
 * forwarded to the current state object, built by the state factory methods below. Each modal
 * dialog reports its result through a callback that stores it in a field, which the opening method
 * reads as soon as ShowDialog returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data.Base;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Colors.Extentions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common.TreeNode;
using Dratara.Racs.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class
        RootNetworksTreeNodeViewPresenter :
            RootTreeNodeViewPresenter<IRootNetworksTreeNodeView>,
            IRootNetworksTreeNodeViewPresenter, IRootNetworksTreeNodeViewEvents
    {
        #region Constatns


        /// <summary>
        /// Image key for enabled network nodes. The same key is registered with the tree in
        /// _usedNodeImages.
        /// </summary>
        private const string NETWORK_IMAGE_KEY = "access_controller_group";
        /// <summary>
        /// Image key for child networks whose Disable flag is set.
        /// </summary>
        private const string NETWORK_DISABLED_IMAGE_KEY = "access_controller_group_grey";

        #endregion

        #region Fields

        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages. It holds a
        /// single entry, keyed NETWORK_IMAGE_KEY.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog returns. It is the current dialog's result only if the callback runs before
        /// ShowDialog returns; otherwise it keeps the previous value.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Set by ShowControllerCreatorView, the wizard's callback, and read by
        /// ShowControllerCreationWizardView.
        /// </summary>
        private AddViewDialogResult _modalControllerCreateViewResult;
        /// <summary>
        /// Set by ConfigurationSynchronizationDialogResultCallback and returned by
        /// ShowConfigurationSynchronizationDialogView.
        /// </summary>
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;
        /// <summary>
        /// Cached by GetNodeDataFromDatasource and used later to build the document view caption.
        /// It stays null until that method has run successfully at least once.
        /// </summary>
        private string _parentCommunicationServerName;


        #endregion

        #region Constructors

        /// <summary>
        /// The base constructor runs first. The three setup calls below then give the commands an
        /// initial state, wire their handlers and create the extra states.
        /// </summary>
        public RootNetworksTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // All three commands start Disabled. Their public setters are the only way they become
            // enabled.
            InitCommandStates();
            BindCommands();
            CreateSates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectCodes.AccessController),
                    Key = NETWORK_IMAGE_KEY
                }
           };
        }

        #endregion

        #region Private Methods

        #region Commands Handling

        private void InitCommandStates()
        {
            SendConfigurationDumpCommandState = CommandState.Disabled;
            UpdateFirmwareCommandState = CommandState.Disabled;
            ShowControllerCreationWizardCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Each command gets two bindings. The target binding supplies execute and state-query
        /// handlers; the source adapter binding ties the same command object to this presenter as a
        /// source.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var sendConfigurationDumpCommand = commandManager.GetCommand(ApplicationCommandCodes.SendConfigurationDump);
            var updateFirmwareCommand =
                commandManager.GetCommand(ApplicationCommandCodes.UpdateFirmware);
            var showControllerCreationWizard =
                commandManager.GetCommand(ApplicationCommandCodes.ShowControllerCreationWizard);

            CommandTargetBindings.AddBinding(sendConfigurationDumpCommand,
                SendConfigurationDumpCommandExecuteHandler,
                SendConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(updateFirmwareCommand,
                UpdateFirmwareCommandExecuteHandler,
                UpdateFirmwareCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(showControllerCreationWizard,
                ShowControllerCreationWizardCommandExecuteHandler,
                ShowControllerCreationWizardCommandStateQueryHandler);


            CommandSourceAdapter.AddBinding(sendConfigurationDumpCommand);
            CommandSourceAdapter.AddBinding(updateFirmwareCommand);
            CommandSourceAdapter.AddBinding(showControllerCreationWizard);

        }

        /// <summary>
        /// Executing the command does no work here; it is passed to whatever the current state does
        /// for sending configuration. CurrentState must implement IRootNetworksTreeNodeViewState,
        /// or the as-cast gives null and the call throws NullReferenceException.
        /// </summary>
        private void SendConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootNetworksTreeNodeViewState).OnSendConfiguration();
            // Marking the event handled stops further handlers from processing this execution.
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored SendConfigurationDumpCommandState, which starts as Disabled.
        /// </summary>
        private void SendConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SendConfigurationDumpCommandState;
            e.Handled = true;

        }

        /// <summary>
        /// Same forwarding as the send-configuration handler, with the same requirement on
        /// CurrentState.
        /// </summary>
        private void UpdateFirmwareCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootNetworksTreeNodeViewState).OnUpdateFirmwareCommand();
            e.Handled = true;
        }

        private void UpdateFirmwareCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = UpdateFirmwareCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Same forwarding pattern, to the state's controller-creator action.
        /// </summary>
        private void ShowControllerCreationWizardCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootNetworksTreeNodeViewState).OnShowControllerCreatorCommand();
            e.Handled = true;
        }

        private void ShowControllerCreationWizardCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ShowControllerCreationWizardCommandState;
            e.Handled = true;
        }

        #endregion

        #region State Creation

        /// <summary>
        /// Builds the three states specific to this node, which the base class does not create.
        /// Each is created once and kept in a property with a private setter.
        /// </summary>
        private void CreateSates()
        {
            StateSendConfigurationDump = CreateRootTreeNodeViewSendingConfigurationState();
            StateShowControllerCreationWizard = CreateRootTreeNodeViewShowingControllerCreationWizardState();
            StateUpdateFirmware = CreateRootTreeNodeViewUpdatingFirmwareState();
        }

        /// <summary>
        /// The presenter is passed three times, presumably once for each of the roles it
        /// implements: presenter, view events, and so on. All six state factories follow this
        /// pattern.
        /// </summary>
        private IRootTreeNodeViewState CreateRootTreeNodeViewSendingConfigurationState()
        {
            return new RootNetworksTreeNodeViewSendingConfigurationDumpState(this, this, this);
        }

        private IRootTreeNodeViewState CreateRootTreeNodeViewShowingControllerCreationWizardState()
        {
            return new RootNetworksTreeNodeViewShowingControllerCreationWizardState(this, this, this);
        }

        private IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingFirmwareState()
        {
            return new RootNetworksTreeNodeViewUpdatingFirmwareState(this, this, this);
        }

        /// <summary>
        /// Overrides the base factories so the base class's filling, idle and updating phases use
        /// this node's own state classes.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootNetworksTreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootNetworksTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new
                RootNetworksTreeNodeViewUpdatingNodeViewState(this, this, this);
        }



        #endregion

        #endregion

        #region Writing (Implement Abstract Methods From Base Class)

        /// <summary>
        /// Fills NodeData for the root node itself. Any exception is kept in LastException and
        /// reported as Exceptional rather than thrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();
            var communicationServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();

            try
            {
                // The server lookup uses the parent node's id. The null-conditional leaves the
                // name null if no server is returned.
                _parentCommunicationServerName = communicationServerProxyService.GetById(View.GetParentNodeId())?.Name;

                // Id is null because this grouping node stands for no single entity.
                // ChildNodesCount is the number of networks returned for the parent server id.
                NodeData = new TreeNodeData
                {
                    Caption = Racs.Domain.MainModule.Localization.SystemObjectNames.NetworkPlural,
                    ChildNodesCount = networkProxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).Count(),
                    Id = null,
                    ImageKey = NETWORK_IMAGE_KEY,
                    ParentIdentity = View.GetParentNodeId(),
                    ViewType = typeof(IRootNetworksTreeNodeView)

                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Exceptional;
            }
        }

        /// <summary>
        /// Opens the add-network dialog for the parent server id. AddedRowId is copied into
        /// LastAddedRowId only when the result is Ok.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterService = Services.GetService<IViewPresenterManager>();
            var networkAddViewPresenter = viewPresenterService.CreatePresenterInstance<INetworkAddViewPresenter>(null);
            networkAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters
            {
                Id = View.GetParentNodeId()
            });
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = networkAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Reads the network stored in LastAddedRowId and adds it as a child node. It returns
        /// early, adding nothing, if a node with the same type and ID already exists. Failures are
        /// stored in LastException and not thrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();
            try
            {
                var network = networkProxyService.GetTreeListItemById(LastAddedRowId);
                if (View.IsNodeExist(network.GetType(), network.ID)) return;
                // NodeData is replaced with the new network's data just before the base call. The
                // root node's own data is gone until it is reloaded.
                NodeData = new TreeNodeData
                {
                    Caption = network.Name.PrefixWith(network.ID),
                    ChildNodesCount = network.ChildrenCount,
                    Id = network.ID,
                    Entity = network,
                    ImageKey = NETWORK_IMAGE_KEY,
                    ViewType = typeof(INetworkTreeNodeView)
                };


                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// A master-details presenter is looked up by the parent id as a string and created only if
        /// none exists. Repeated opens for the same server reuse it.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterService = Services.GetService<IViewPresenterManager>();
            var networkMasterDetailsViewPresenter =
                viewPresenterService.GetPresenterInstance<INetworkMasterDetailsViewPresenter>(View.GetParentNodeId().ToString())
                ?? viewPresenterService.CreatePresenterInstance<INetworkMasterDetailsViewPresenter>(View.GetParentNodeId().ToString());
           
            // The caption joins the server name and the plural label with "_". If the name is
            // "S1", this gives "S1_" followed by the label; a null name gives just "_" and the
            // label.
            networkMasterDetailsViewPresenter.ShowView(ShowMode.UnknownModality,
                new MasterDetailsViewParameters
                {
                    Caption = _parentCommunicationServerName + "_" + SystemObjectNames.NetworkPlural,
                    Id = View.GetParentNodeId(),
                    ParametersType = MasterDetailsViewParametersType.RefreshStrongly
                });
        }

        /// <summary>
        /// Builds one child node per network of the parent server. All of them are replaced at once
        /// as an array in ChildNodesData; an empty list gives an empty array.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();

            try
            {
                var networkList = networkProxyService.GetTreeListItemsByCommunicationServerId((int)View.GetParentNodeId()).ToList();
                // ForeColor and FontStyle are set on every node, but the Use flags equal Disable.
                // A network with Disable true gets the grey image and is flagged to use the
                // disabled color and italic style. One with Disable false gets the normal image,
                // and both flags are false.
                ChildNodesData = networkList.ConvertAll(n =>
                        new TreeNodeData
                        {
                            Caption = n.Name.PrefixWith(n.ID),
                            ChildNodesCount = n.ChildrenCount,
                            Id = n.ID,
                            Entity = n,
                            ImageKey = n.Disable ? NETWORK_DISABLED_IMAGE_KEY : NETWORK_IMAGE_KEY,
                            ViewType = typeof(INetworkTreeNodeView),
                            UseFontStyle = n.Disable,
                            UseForeColor = n.Disable,
                            ForeColor = RacsSystemColors.GetFor(MiscColors.Disabled),
                            FontStyle = FontStyle.Italic
                        })
                    .ToArray();


                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Exceptional;
            }
        }


        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Reading

        #region Properties

        /// <summary>
        /// Hides the base View property with the narrower view type. The getter casts, so a base
        /// View of another type throws InvalidCastException here.
        /// </summary>
        public new IRootNetworksTreeNodeView View
        {
            get => (IRootNetworksTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion

        /// <summary>
        /// Refreshes through the current state, so the behavior depends on which state is active,
        /// and then returns NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Calls the data source directly and ignores its result. On failure, NodeData keeps
        /// whatever it held before.
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Handles change notifications keyed by row id. Added stores the key in LastAddedRowId
        /// because AddChildNodeAndSelectIt reads it from there.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            switch (observableEventType)
            {
                case ObservableEventType.Added:
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;
                case ObservableEventType.Deleted:
                    break;
                case ObservableEventType.Updated:
                    break;
            }
        }

        /// <summary>
        /// Reports the access-controller code, the same code used to pick the node image and to
        /// scope the synchronization dialog.
        /// </summary>
        public override short SystemObjectCode => SystemObjectCodes.AccessController;

        #endregion

        #region Events

        /// <summary>
        /// View-raised events follow the same forwarding as the command handlers, with the same
        /// requirement that CurrentState implements IRootNetworksTreeNodeViewState.
        /// </summary>
        public void OnSendConfiguration() => (CurrentState as IRootNetworksTreeNodeViewState).OnSendConfiguration();

        public void OnShowControllerCreatorCommand() => (CurrentState as IRootNetworksTreeNodeViewState).OnShowControllerCreatorCommand();
        public void OnUpdateFirmwareCommand() => (CurrentState as IRootNetworksTreeNodeViewState).OnUpdateFirmwareCommand();

        #endregion

        #region ViewActions

        #region Configuration Synchronization

        /// <summary>
        /// Opens the synchronization dialog scoped to communication with the parent server's access
        /// controllers. Any exception in creating or showing it is stored in LastException and
        /// returned as Failed.
        /// </summary>
        public ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                var viewPresenterService = Services.GetService<IViewPresenterManager>();
                var synchronizationMasterDetailsViewPresenter = viewPresenterService.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>(null);
                synchronizationMasterDetailsViewPresenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.Communication,
                    CommunicationServerId = View.GetParentNodeId(),
                    ObjectType = SystemObjectCodes.AccessController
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

        #endregion

        #region Firmware Update

        /// <summary>
        /// The local named networkId holds the parent node's id, and the dialog receives it as a
        /// Network object id. An existing presenter registered under a null key is reused before a
        /// new one is created.
        /// </summary>
        public void ShowUpdateFirmwareDialogView()
        {
            var networkId = View.GetParentNodeId();
            var viewPresenterService = Services.GetService<IViewPresenterManager>();
            var accessControllerUpdateFirmwareListViewPresenter =
                viewPresenterService.GetPresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>(null) ??
                viewPresenterService.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>(null);
            accessControllerUpdateFirmwareListViewPresenter.ShowDialog(UpdateFirmwareViewDialogResultCallback,
                new AccessControllerUpdateFirmwareListViewParameters
                {
                    ParametersType = AccessControllerUpdateFirmwareListViewParameterType.AccessControllersWithinNetwork,
                    ObjectType = SystemObjectCodes.Network,
                    ObjectId = networkId
                });
        }

        private void UpdateFirmwareViewDialogResultCallback(object result)
        {
        }

        /// <summary>
        /// Checks every access controller returned by GetAll, not only those under this node. It
        /// returns false for a null or empty result, or when none is initialized. If the query
        /// throws, it logs the message and returns true.
        /// </summary>
        public bool AnyNetworkHasInitializedController()
        {

            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var accessControllers = accessControllerProxyService.GetAll();
                if (accessControllers == null || !accessControllers.Any(controller => controller.IsInitialized))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                return true;
            }
        }

        #endregion

        #region ControllerCreator

        /// <summary>
        /// Opens the controller creation wizard for the parent node id, reusing a presenter
        /// instance if one exists. When the stored result is Ok, the wizard's NetworkId is copied
        /// into LastAddedRowId.
        /// </summary>
        public AddViewDialogResult ShowControllerCreationWizardView()
        {
            var viewPresenterService = Services.GetService<IViewPresenterManager>();
            var accessControllerCreateWizardViewPresenter =
                viewPresenterService.GetPresenterInstance<IAccessControllerCreateWizardViewPresenter>(null) ??
                viewPresenterService.CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>(null);
            accessControllerCreateWizardViewPresenter.ShowDialog(ShowControllerCreatorView,
                new AccessControllerCreateWizardViewParameters(View.GetParentNodeId(), null, false));

            if (_modalControllerCreateViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = accessControllerCreateWizardViewPresenter.NetworkId;
            }
            return _modalControllerCreateViewResult;
        }

        /// <summary>
        /// Passed as the wizard's callback. It only casts and stores the result for
        /// ShowControllerCreationWizardView to read.
        /// </summary>
        public void ShowControllerCreatorView(object result)
        {
            _modalControllerCreateViewResult = (AddViewDialogResult) result;
        }

        #endregion

        #endregion

        #region ViewStatesForView

        /// <summary>
        /// These command states are read by the query handlers and have public setters, so other
        /// code such as the state objects can enable or disable the commands.
        /// </summary>
        public CommandState SendConfigurationDumpCommandState { get; set; }
        public CommandState UpdateFirmwareCommandState { get; set; }
        public CommandState ShowControllerCreationWizardCommandState { get; set; }

        /// <summary>
        /// Assigned once in CreateSates during construction and read-only from outside.
        /// </summary>
        public IRootTreeNodeViewState StateSendConfigurationDump { get; private set; }
        public IRootTreeNodeViewState StateShowControllerCreationWizard { get; private set; }
        public IRootTreeNodeViewState StateUpdateFirmware { get; private set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Queries the server-side system parameters on every read, so a changed sort setting takes
        /// effect the next time the property is read. Children are sorted by caption only when the
        /// setting is Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Caption;

            }
        }

        #endregion
    }
}
