/*
 * Presents one network node of a navigation tree and the access controllers under it. It loads the
 * network through the network proxy service into tree node data and loads its controllers as child
 * nodes. It also opens the add, edit, wizard, discovery, synchronization and firmware dialogs, and
 * deletes the network. The constructor binds five commands whose execute handlers forward to the
 * current state object. Those state objects call back into the public dialog and query methods
 * here. The network cached by GetNodeDataFromDatasource is reused by the wizard, enroll and enable
 * checks, so a successful load must come before them.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;

using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Data;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Implements both the presenter and the view-events interface, so every state object created
    /// below can receive this same instance for each of its constructor parameters.
    /// </summary>
    public class NetworkTreeNodeViewPresenter : TreeNodeViewPresenter<INetworkTreeNodeView>, INetworkTreeNodeViewPresenter, INetworkTreeNodeViewEvents
    {
        #region Private constants

        /// <summary>
        /// Image key for an enabled network node; GetNodeDataFromDatasource switches to the grey
        /// key when the network's Disable flag is set.
        /// </summary>
        private const string NETWORK_IMAGE_KEY = "access_controller_group";
        private const string NETWORK_DISABLED_IMAGE_KEY = "access_controller_group_grey";

        /// <summary>
        /// Controller image key used when neither the controller nor its network is disabled and
        /// the last configuration succeeded.
        /// </summary>
        private const string ACCESS_CONTROLLER_NORMAL_IMAGE_KEY = "access_controller";
        
        /// <summary>
        /// These three keys are protected so derived presenters can reuse them;
        /// GetAccessControllerImageKey picks one of the four controller keys from the Disable flags
        /// and LastConfigurationEndedWithSuccess.
        /// </summary>
        protected const string ACCESS_CONTROLLER_DISABLED_IMAGE_KEY = "access_controller_disabled";
        protected const string ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY = "access_controller_not_synchronize";
        protected const string ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY = "access_controller_disabled_not_synchronize";

        #endregion

        #region Private variables

        /// <summary>
        /// Filled once in the constructor and handed out unchanged by GetUsedNodeImages; each
        /// entry's Key must match a key that the node data builders assign as ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Shared by the network add dialog and the controller add dialog, because both pass
        /// AddDialogResultCallback; it holds the result of whichever dialog closed last.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by ShowControllerCreatorView, the callback of the creation wizard.
        /// </summary>
        private AddViewDialogResult _modalControllerCreateViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read back by ShowModalEditingView.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Written by ShowControllersDiscoveryView and returned by EnrollNewControllers.
        /// </summary>
        private AssignViewDialogResult _modalControllerDiscoveryViewResult;
        /// <summary>
        /// Written by ConfigurationSynchronizationDialogResultCallback and returned by
        /// ShowConfigurationSynchronizationDialogView.
        /// </summary>
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;

        /// <summary>
        /// Cached by GetNodeDataFromDatasource. It becomes null when the lookup finds nothing and
        /// keeps its old value when the lookup throws.
        /// </summary>
        private Network _network;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets up command states, command bindings and the extra state objects before building the
        /// image list, so the bindings and states exist before any node data is loaded.
        /// </summary>
        public NetworkTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Set first so that a state query arriving right after binding reads a defined value
            // rather than the default.
            InitCommandStates();
            BindCommands();
            // Builds the five command-specific states; the idle, updating and filling states come
            // from the overridden factory methods further down.
            CreateSates();

            // Holds one image for the network and one for each of the four controller display
            // variants.
            _usedNodeImages = new[]
            {
                new TreeNodeImage 
                { 
                    // The service returns an untyped object that is cast to Image. The optional
                    // byte argument on the following entries selects the state variant of the same
                    // system object image.
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AccessControllerGroup), 
                    Key = NETWORK_IMAGE_KEY 
                },
                new TreeNodeImage 
                { 
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AccessController), 
                    Key = ACCESS_CONTROLLER_NORMAL_IMAGE_KEY 
                },
                new TreeNodeImage 
                { 
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AccessController, (byte)AccessControllerImageState.Disabled), 
                    Key = ACCESS_CONTROLLER_DISABLED_IMAGE_KEY 
                },
                new TreeNodeImage 
                { 
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AccessController, (byte)AccessControllerImageState.NotSynchronized), 
                    Key = ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY 
                },
                new TreeNodeImage 
                { 
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AccessController, (byte)AccessControllerImageState.DisabledNotSynchronized), 
                    Key = ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY 
                },
            };
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Only adding a controller and opening the creation wizard start out enabled. The other
        /// three stay disabled until a state changes the public command state properties.
        /// </summary>
        private void InitCommandStates()
        {
            AddNewControllerCommandState = CommandState.Enabled;
            EnrollDevicesCommandState = CommandState.Disabled;
            SendConfigurationDumpCommandState = CommandState.Disabled;
            UpdateFirmwareCommandState = CommandState.Disabled;
            ShowControllerCreationWizardCommandState = CommandState.Enabled;
        }
        
        /// <summary>
        /// Each state returned here is stored in a public property, so the state objects can switch
        /// the presenter into one another by reading them.
        /// </summary>
        private void CreateSates()
        {
            StateAddingAccessController = CreateTreeNodeViewAddingAccessControllerState();
            StateEnrollingNewDevices = CreateTreeNodeViewEnrollingDevicesState();
            StateSendConfigurationDump = CreateTreeNodeViewSendingConfigurationDumpState();
            StateUpdateFirmware = CreateTreeNodeViewUpdatingFirmwareState();
            StateShowControllerCreationWizard = CreateTreeNodeViewShowingControllerCreationWizardState();
        }

        /// <summary>
        /// All five factories follow the same pattern: a new state bound to this presenter, created
        /// once in the constructor rather than per command.
        /// </summary>
        private ITreeNodeViewState CreateTreeNodeViewAddingAccessControllerState()
        {
            return new NetworkTreeNodeViewAddingAccessControllerState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewEnrollingDevicesState()
        {
            return new NetworkTreeNodeViewEnrollingDevicesState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewSendingConfigurationDumpState()
        {
            return new NetworkTreeNodeViewSendingConfigurationDumpState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewUpdatingFirmwareState()
        {
            return new NetworkTreeNodeViewUpdatingFirmwareState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewShowingControllerCreationWizardState()
        {
            return new NetworkTreeNodeViewShowingControllerCreationWizardState(this, this, this);
        }

        /// <summary>
        /// Binds each command twice. As a command target it gets an execute handler and a
        /// state-query handler. As a command source it is registered with the adapter.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // Command objects come from the shared command manager by code, so the same command
            // instance is bound here and possibly elsewhere.
            var addTreeNodeCommand = commandManager.GetCommand(CommandCodes.AddTreeNode);
            var sendConfigurationDumpTreeNodeCommand = commandManager.GetCommand(CommandCodes.SendConfigurationDumpTreeNode);
            var updateFirmwareTreeNodeCommand = commandManager.GetCommand(CommandCodes.UpdateFirmwareTreeNode);
            var enrollDevicesTreeNodeCommand = commandManager.GetCommand(CommandCodes.EnrollDevicesTreeNode);
            var controllerCreationWizardTreeNodeCommand = commandManager.GetCommand(CommandCodes.ControllerCreationWizarTreeNode);

            // The state-query handler decides whether the command is enabled, and the execute
            // handler runs it.
            CommandTargetBindings.AddBinding(addTreeNodeCommand, AddControllerCommandExecuteHandler, AddControllerCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(sendConfigurationDumpTreeNodeCommand, SendConfigurationDumpCommandExecuteHandler, SendConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(updateFirmwareTreeNodeCommand, UpdateFirmwareCommandExecuteHandler, UpdateFirmwareCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(enrollDevicesTreeNodeCommand, EnrollDevicesCommandExecuteHandler, EnrollDevicesCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(controllerCreationWizardTreeNodeCommand, ShowControllerCreationWizardCommandExecuteHandler, ShowControllerCreationWizardCommandStateQueryHandler);

            // Registers the same five commands with the source adapter, matching the target
            // bindings above one to one.
            CommandSourceAdapter.AddBinding(addTreeNodeCommand);
            CommandSourceAdapter.AddBinding(sendConfigurationDumpTreeNodeCommand);
            CommandSourceAdapter.AddBinding(updateFirmwareTreeNodeCommand);
            CommandSourceAdapter.AddBinding(enrollDevicesTreeNodeCommand);
            CommandSourceAdapter.AddBinding(controllerCreationWizardTreeNodeCommand);
        }

        /// <summary>
        /// Forwards the command to the current state only when that state implements the network
        /// state interface; otherwise nothing runs, but the event is still marked handled.
        /// </summary>
        private void AddControllerCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnAddNewAccessControllerCommand();

            e.Handled = true;
        }

        /// <summary>
        /// Answers an enablement query from the stored property, so a state can disable the command
        /// by assigning AddNewControllerCommandState.
        /// </summary>
        private void AddControllerCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AddNewControllerCommandState;

            e.Handled = true;
        }

        /// <summary>
        /// Same forwarding pattern as the add handler; the current state decides what sending a
        /// configuration dump does.
        /// </summary>
        private void SendConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnSendConfigurationDumpCommand();

            e.Handled = true;
        }

        private void SendConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SendConfigurationDumpCommandState;

            e.Handled = true;
        }

        /// <summary>
        /// Forwards firmware updates to the current state, which in turn may call
        /// ShowUpdateFirmwareDialogView.
        /// </summary>
        private void UpdateFirmwareCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnUpdateFirmwareCommand();

            e.Handled = true;
        }

        private void UpdateFirmwareCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = UpdateFirmwareCommandState;

            e.Handled = true;
        }

        /// <summary>
        /// Forwards device enrollment to the current state, which may in turn call
        /// EnrollNewControllers.
        /// </summary>
        private void EnrollDevicesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnEnrollNewDevicesCommand();

            e.Handled = true;
        }

        private void EnrollDevicesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = EnrollDevicesCommandState;

            e.Handled = true;
        }

        /// <summary>
        /// Forwards the wizard command; the state may call ShowControllerCreationWizardView, which
        /// needs the cached network.
        /// </summary>
        private void ShowControllerCreationWizardCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnShowControllerCreatorCommand();

            e.Handled = true;
        }

        /// <summary>
        /// Reports ShowControllerCreationWizardCommandState, which the constructor starts as
        /// enabled.
        /// </summary>
        private void ShowControllerCreationWizardCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ShowControllerCreationWizardCommandState;

            e.Handled = true;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Overrides the base factories so that the generic idle, updating and filling states are
        /// replaced with network-specific ones that also handle the network commands.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new NetworkTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new NetworkTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new NetworkTreeNodeViewFillingChildNodesState(this, this, this);
        }
        
        #endregion

        #region Public methods

        #region INetworkTreeNodeViewPresenter implementation

        /// <summary>
        /// Narrows the base view to the network view interface; the getter's cast throws
        /// InvalidCastException if a view of another type was assigned.
        /// </summary>
        public INetworkTreeNodeView View
        {
            get { return (INetworkTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source first, then returns whatever
        /// NodeData that refresh left behind.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion

        #region ITreeNodeViewPresenter implemenation

        /// <summary>
        /// Reads the sort setting from the server on every access rather than caching it.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByRow = systemParametersService.GetNavigationTreeSortByField();

                // Children are sorted by caption only for the user-defined-name setting; every
                // other setting yields false.
                return sortByRow == SortByField.UserDefinedName ? true : false;
            }
        }

        /// <summary>
        /// Loads the network for the view's node id and turns it into NodeData. The outcome is
        /// reported as Success, Inexisting or Error instead of being thrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();
            
            try
            {
                // The node id is cast to int; a value of another boxed type would throw here and
                // be reported as Error.
                var nodeId = (int)View.GetNodeId();
                
                // Uses the tree-list lookup and overwrites the cached network, which later wizard
                // and enroll calls depend on.
                _network = networkProxyService.GetTreeListItemById(nodeId);

                if (_network != null)
                {
                    // ChildNodesCount is forced to 0 without view permission on access
                    // controllers, so the node shows no children to expand. The disabled style
                    // flags follow the network's Disable flag, while the colors and italic style
                    // are always set and applied only when those flags are true.
                    NodeData = new TreeNodeData
                    {
                        Caption = _network.Name.PrefixWith(_network.ID),
                        ChildNodesCount = CommandPermissionCache.Instance.HasPermission((short)Racs.Domain.MainModule.Entities.SystemObject.AccessController,
                                                                                        (short)Dratara.Application.Commands.Authorization.Entities.Permission.View) == CommandState.Enabled ? _network.ChildrenCount : 0,
                        Id = _network.ID,
                        Entity = _network,
                        ImageKey = _network.Disable ? NETWORK_DISABLED_IMAGE_KEY : NETWORK_IMAGE_KEY,
                        ViewType = typeof(INetworkTreeNodeView),
                        UseFontStyle = _network.Disable,
                        UseForeColor = _network.Disable,
                        UseFocusedForeColor = _network.Disable,
                        ForeColor = RacsSystemColors.GetFor(MiscColors.DeliteForeColor),
                        FocusedForeColor = RacsSystemColors.GetFor(MiscColors.DeliteForeColorFocused),
                        FontStyle = System.Drawing.FontStyle.Italic,
                    };

                    // Success is returned only after NodeData has been replaced.
                    return GetDataFromDatasourceResult.Success;
                }

                // NodeData is left untouched here; only the cached network has been cleared.
                return GetDataFromDatasourceResult.Inexisting;
            }
            catch (Exception e)
            {
                // The exception is kept in LastException so the caller can report it after seeing
                // Error.
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Deletes the network behind this node. Known data-layer exceptions are mapped to specific
        /// results, and any other exception becomes Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog opens before any server call, and the finally block closes it on
                // every path, including the early Inexisting return.
                viewLoader.ShowWaitDialog((IBaseView)null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var nodeId = (int)View.GetNodeId();
                // Fetches the full entity by id rather than the tree-list item, since the delete
                // call receives this entity.
                var network = networkProxyService.GetById(nodeId);

                if (network != null)
                {
                    // Stamps the current operator as the last updater before the delete is sent.
                    network.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // DeleteWithAutoUnlink decides whether related objects are unlinked as part of
                    // the delete.
                    networkProxyService.Delete(network, deepDelete: DeleteWithAutoUnlink);
                    // Recorded only after the delete call returns without throwing, so a failed
                    // delete leaves the previous id in place.
                    LastDeletedRowId = nodeId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.Inexisting;
            }
            catch(Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrencyException ee)
            {
                // Catch order matters: the three data-layer exception types are tested before the
                // general Exception. They map to Concurrency, Dependencies and UnlinkFail.
                LastException = ee;

                return DeleteSelectedRowDataFromDatasourceResult.Concurrency;
            }
            catch (Dratara.Infrastructure.Data.Transaction.DatabaseDeleteTransactionException e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceResult.Dependencies;
            }
            catch (Dratara.Infrastructure.Data.Transaction.UnlinkRelatedObjectsException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.UnlinkFail;
            }
            catch (Exception e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same flow as the normal delete but with ignoreExceptions set. Any exception that still
        /// escapes, including concurrency ones, is reported only as Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // As in the normal delete, the wait dialog opens before the lookup and the finally
                // block closes it.
                viewLoader.ShowWaitDialog((IBaseView)null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var nodeId = (int)View.GetNodeId();
                var network = networkProxyService.GetById(nodeId);

                if (network != null)
                {
                    network.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // Differs from the normal delete only in passing ignoreExceptions: true to the
                    // proxy.
                    networkProxyService.Delete(network, deepDelete: DeleteWithAutoUnlink, ignoreExceptions: true);
                    LastDeletedRowId = nodeId;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Inexisting;
            }
            catch (Exception e)
            {
                LastException = e;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Opens the controller add dialog with this network's id as the parent and returns its
        /// result. A fresh presenter instance is created on each call.
        /// </summary>
        public AddViewDialogResult ShowModalAddingAccessControllerView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessControllerAddViewPresenter>();

            ((IDialogPresenter)presenter).ShowDialog(AddDialogResultCallback, new AddViewParameters
            { 
                Id = nodeId 
            });

            // AddedRowId is copied only on acceptance; AddChildNodeAndSelectIt later loads the
            // controller by this id.
            if (_modalAddingViewResult == AddViewDialogResult.Accepted)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Reuses an existing wizard presenter when one is registered and creates one otherwise.
        /// The dialog parameters come from the cached network, so GetNodeDataFromDatasource must
        /// have loaded it.
        /// </summary>
        public AddViewDialogResult ShowControllerCreationWizardView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessControllerCreateWizardViewPresenter>() ?? 
                            viewPresenterManager.CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>();

            ((IDialogPresenter)presenter).ShowDialog(ShowControllerCreatorView, new AccessControllerCreateWizardViewParameters(_network.CommunicationServerID, _network.ID, false));

            // The result is read from the field set by ShowControllerCreatorView; if that callback
            // has not run, the field keeps the previous wizard result.
            if (_modalControllerCreateViewResult == AddViewDialogResult.Accepted)
            {
                LastAddedRowId = presenter.AddedControllerId;
            }

            return _modalControllerCreateViewResult;
        }

        /// <summary>
        /// Callback passed to the wizard dialog; the result object must be an AddViewDialogResult
        /// or the cast throws.
        /// </summary>
        public void ShowControllerCreatorView(object result)
        {
            _modalControllerCreateViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Opens controller discovery for the cached network's communication server. .Value throws
        /// InvalidOperationException when CommunicationServerID is null.
        /// </summary>
        public AssignViewDialogResult EnrollNewControllers()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessControllerDiscoveryViewPresenter>() ?? 
                            viewPresenterManager.CreatePresenterInstance<IAccessControllerDiscoveryViewPresenter>();

            ((IDialogPresenter)presenter).ShowDialog(ShowControllersDiscoveryView, new AccessControllerDiscoveryViewParameters(_network.CommunicationServerID.Value, true) { Id = _network.ID });

            // Returns the stored discovery result; nothing else here acts on it.
            return _modalControllerDiscoveryViewResult;
        }

        /// <summary>
        /// Discovery dialog callback; the result object must be an AssignViewDialogResult or the
        /// cast throws.
        /// </summary>
        public void ShowControllersDiscoveryView(object result)
        {
            _modalControllerDiscoveryViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Opens the synchronization dialog for this node's id. Virtual so a subclass can replace
        /// it, and any exception while opening becomes Error with the exception kept in
        /// LastException.
        /// </summary>
        public virtual ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                var nodeId = (int)View.GetNodeId();
                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
                var presenter = (ISynchronizationMasterDetailsViewPresenter)viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();

                ((IDialogPresenter)presenter).ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.JustForSelectedController,
                    ObjectType = (short)SystemObject.AccessController,
                    Id = nodeId
                });

                // Returns the field written by the synchronization callback; if that callback has
                // not run, the previous value is returned.
                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception e)
            {
                LastException = e;

                return ConfigurationSynchronizationViewDialogResult.Error;
            }
        }

        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        /// <summary>
        /// Opens the firmware update list scoped to this network, reusing an existing presenter if
        /// there is one. Nothing is returned, because the callback discards the result.
        /// </summary>
        public void ShowUpdateFirmwareDialogView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>() ?? 
                            viewPresenterManager.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>();

            ((IDialogPresenter)presenter).ShowDialog(UpdateFirmwareViewDialogResultCallback, new AccessControllerUpdateFirmwareListViewParameters
            {
                ParametersType = AccessControllerUpdateFirmwareListViewParameterType.JustForSelectedController,
                ObjectType = (short)SystemObject.Network,
                ObjectId = nodeId
            });
        }

        private void UpdateFirmwareViewDialogResultCallback(object result)
        {
        }

        /// <summary>
        /// True only when the cached network exists and at least one of its controllers is
        /// initialized. It is false for no cached network, a null list or an empty list. A lookup
        /// failure is logged and counts as true.
        /// </summary>
        public bool NetworkHasAnyInitializedController()
        {
            if (_network != null)
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var accessControllerproxyService = serverProxy.GetService<IAccessControllerProxyService>();

                try
                {
                    var accessControllers = accessControllerproxyService.GetByNetworkId(_network.ID);

                    // Any short-circuits on the first initialized controller; a null list is
                    // checked first so Any is never called on null.
                    if (accessControllers == null || !accessControllers.Any(controller => controller.IsInitialized))
                        return false;
                    
                    return true;
                }
                catch (Exception e)
                {
                    Logger.Error(e.Message);

                    // An exception is treated as if an initialized controller existed, so callers
                    // gating on this value are not blocked by a failed lookup.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the cached network directly, so it throws NullReferenceException unless a
        /// successful load has run first.
        /// </summary>
        public bool NetworkIsEnable()
        {
            return !_network.Disable;
        }

        #endregion

        #region public override ControllerViewPresenter

        /// <summary>
        /// Opens the network add dialog without parameters. It writes the same result field and
        /// LastAddedRowId as the controller add dialog.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<INetworkAddViewPresenter>();

            ((IDialogPresenter)presenter).ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Accepted)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Callback shared by both add dialogs; the result object must be an AddViewDialogResult or
        /// the cast throws.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the controller whose id is in LastAddedRowId and puts its data into NodeData
        /// before the base class adds and selects the child. Any failure, including a missing
        /// controller, is stored in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerproxyService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var accessController = accessControllerproxyService.GetById(LastAddedRowId);

                // The built data matches GetChildNodesDataFromDatasource, so a new child looks the
                // same as one loaded later. ParentIdentity falls back to 0 when NetworkID is null,
                // and the Network navigation property must be loaded for the Disable checks.
                NodeData = new TreeNodeData
                {
                    Caption = accessController.Name.PrefixWith(accessController.ID),
                    ChildNodesCount = accessController.IsInitialized ? 1 : 0,
                    Id = accessController.ID,
                    Entity = accessController,
                    ImageKey = GetAccessControllerImageKey(accessController, accessController.Network),
                    ViewType = typeof(IAccessControllerTreeNodeView),
                    ParentIdentity = accessController.NetworkID.GetValueOrDefault(),
                    UseFontStyle = (accessController.Disable || accessController.Network.Disable),
                    UseForeColor = (accessController.Disable || accessController.Network.Disable),
                    UseFocusedForeColor = (accessController.Disable || accessController.Network.Disable),
                    ForeColor = RacsSystemColors.GetFor(MiscColors.DeliteForeColor),
                    FocusedForeColor = RacsSystemColors.GetFor(MiscColors.DeliteForeColorFocused),
                    FontStyle = System.Drawing.FontStyle.Italic                    
                };

                // Called only after NodeData holds the new controller's data; an exception thrown
                // above skips it.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Shows the network-specific delete confirmation; any answer other than confirm counts as
        /// Rejected.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewloader = Services.GetService<IViewLoader>();

            if (viewloader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.NetworkDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted;

            return AcceptQueryMessageDialogResult.Rejected;
        }

        /// <summary>
        /// The edit presenter is created with the node id as its key string, and LastUpdatedRowId
        /// is set only when the dialog was accepted.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<INetworkEditViewPresenter>(nodeId.ToString());

            ((IDialogPresenter)presenter).ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId });

            // Reads the field written by EditDialogResultCallback during the dialog.
            if (_modalEditingViewResult == EditViewDialogResult.Accepted)
            {
                LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Shows no dialog at all; a concurrency conflict always resolves to reloading the data.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Reload;
        }

        /// <summary>
        /// Opens the network's master-details view as a popup. It reuses the presenter registered
        /// under the node id or creates one, and uses the freshly fetched network's name as the
        /// caption.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.GetPresenterInstance<INetworkMasterDetailsViewPresenter>(nodeId.ToString()) ?? 
                            viewPresenterManager.CreatePresenterInstance<INetworkMasterDetailsViewPresenter>(nodeId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();

            try
            {
                // Despite its name, this variable holds the network fetched by id. If the fetch
                // returns null, reading Name throws and the exception ends up in LastException.
                var communicationLine = networkProxyService.GetById(nodeId);

                presenter.ShowView(ShowMode.Popup, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Initialize, Id = nodeId, Caption = communicationLine.Name });
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Builds child node data for every controller of this network. Without view permission,
        /// ChildNodesData is left as it was and Success is still returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerproxyService = serverProxy.GetService<IAccessControllerProxyService>();
            var networkProxyService = serverProxy.GetService<INetworkProxyService>();

            try
            {
                if (CommandPermissionCache.Instance.HasPermission((short)Racs.Domain.MainModule.Entities.SystemObject.AccessController, 
                                                                   (short)Dratara.Application.Commands.Authorization.Entities.Permission.View) == CommandState.Enabled)
                {
                    var nodeId = (int)View.GetNodeId();
                    // The network is fetched once and its Disable flag styles every child; a null
                    // network makes the conversion throw and the result becomes Error.
                    var network = networkProxyService.GetById(nodeId);
                    // Materialized to a List because ConvertAll is a List method; the converted
                    // list is then copied into an array.
                    var result = accessControllerproxyService.GetByNetworkId(nodeId).ToList();

                    ChildNodesData = result.ConvertAll(ac => new TreeNodeData
                                                             {
                                                                 Caption = ac.Name.PrefixWith(ac.ID),
                                                                 ChildNodesCount = ac.IsInitialized ? 1 : 0,
                                                                 Id = ac.ID,
                                                                 Entity = ac,
                                                                 ImageKey = GetAccessControllerImageKey(ac, network),
                                                                 ViewType = typeof(IAccessControllerTreeNodeView),
                                                                 ParentIdentity = nodeId,
                                                                 UseFontStyle = (ac.Disable || network.Disable),
                                                                 UseForeColor = (ac.Disable || network.Disable),
                                                                 UseFocusedForeColor = (ac.Disable || network.Disable),
                                                                 ForeColor = RacsSystemColors.GetFor(MiscColors.DeliteForeColor),
                                                                 FocusedForeColor = RacsSystemColors.GetFor(MiscColors.DeliteForeColorFocused),
                                                                 FontStyle = System.Drawing.FontStyle.Italic
                                                             })
                                                    .ToArray();
                }

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// A disabled controller or a disabled network wins over everything else. For example, an
        /// enabled controller on a disabled network whose last configuration failed gets the
        /// disabled, not-synchronized key.
        /// </summary>
        private string GetAccessControllerImageKey(AccessController accessController, Network network)
        {
            if (accessController.Disable || network.Disable)
                return accessController.LastConfigurationEndedWithSuccess ? ACCESS_CONTROLLER_DISABLED_IMAGE_KEY : ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY;

            return accessController.LastConfigurationEndedWithSuccess ? ACCESS_CONTROLLER_NORMAL_IMAGE_KEY : ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY;
        }

        /// <summary>
        /// Returns the array built in the constructor itself, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Reports the access controller group code, the same system object whose image is used for
        /// the network node.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObject.AccessControllerGroup; }
        }

        #endregion

        #region ICommandTarget implementation

        /// <summary>
        /// Public entry points for the same five commands; like the execute handlers, they forward
        /// to the current state only if it implements the network state interface.
        /// </summary>
        public void OnAddNewAccessControllerCommand()
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnAddNewAccessControllerCommand();
        }

        public void OnShowControllerCreatorCommand()
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnShowControllerCreatorCommand();
        }

        public void OnEnrollNewDevicesCommand()
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnEnrollNewDevicesCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnSendConfigurationDumpCommand();
        }

        public void OnUpdateFirmwareCommand()
        {
            (CurrentState as INetworkTreeNodeViewState)?.OnUpdateFirmwareCommand();
        }

        /// <summary>
        /// Read by the state-query handlers each time a command's enablement is requested; the
        /// states can assign them to enable or disable commands.
        /// </summary>
        public CommandState AddNewControllerCommandState { get; set; }
        public CommandState EnrollDevicesCommandState { get; set; }
        public CommandState SendConfigurationDumpCommandState { get; set; }
        public CommandState UpdateFirmwareCommandState { get; set; }
        public CommandState ShowControllerCreationWizardCommandState { get; set; }

        #endregion

        #region INetworkTreeNodeViewPresenter implementation

        /// <summary>
        /// Assigned once by CreateSates in the constructor. The state objects read them to move the
        /// presenter into the workflow state for a command.
        /// </summary>
        public ITreeNodeViewState StateAddingAccessController { get; private set; }
        public ITreeNodeViewState StateEnrollingNewDevices { get; private set; }
        public ITreeNodeViewState StateSendConfigurationDump { get; private set; }
        public ITreeNodeViewState StateShowControllerCreationWizard { get; private set; }
        public ITreeNodeViewState StateUpdateFirmware { get; private set; }

        #endregion

        #endregion
    }
}
