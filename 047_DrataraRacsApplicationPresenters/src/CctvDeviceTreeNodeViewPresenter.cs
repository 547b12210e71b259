/*
 * Presents one CCTV device as a node in a tree view. It loads the device through the server proxy,
 * shows it with its ID-prefixed name, image and channel count, and loads its channels as leaf
 * child nodes, drawing missing channels grey, italic and struck out. The constructor binds two
 * extra commands, configuration dump and device initialization, whose execute handlers forward to
 * the current state and whose enabled state comes from two properties that start disabled.
 * GetNodeDataFromDatasource caches the loaded device in _cctvDevice, and the access-level,
 * editability and initialize-device methods read that cache, so they depend on a load having run
 * first. Edit and synchronization dialogs report back through callbacks that store the result in a
 * field, which the calling method reads after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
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
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.StandardView.Core;
using ICctvDeviceService = Dratara.Racs.Application.Services.Data.ICctvDeviceProxyService;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial class CctvDeviceTreeNodeViewPresenter : TreeNodeViewPresenter<ICctvDeviceTreeNodeView>, ICctvDeviceTreeNodeViewPresenter, ICctvDeviceTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// Key under which the device image is registered in _usedNodeImages, and the ImageKey
        /// given to this node's own TreeNodeData.
        /// </summary>
        private const string CCTV_DEVICE_IMAGE_KEY = "camera";
        /// <summary>
        /// Image key given to every child channel node built in GetChildNodesDataFromDatasource.
        /// </summary>
        private const string CCTV_DEVICE_CHANNEL = "cctv_device_channel";

        /// <summary>
        /// The single image this node kind reports through GetUsedNodeImages. It is built once in
        /// the constructor and returned as the same array instance on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Overwritten by each successful GetNodeDataFromDatasource call, including with null when
        /// the device is not found, and left as it was when that call throws. The access-level
        /// check, the editable and deletable checks and ShowInitializeDeviceView all read it.
        /// </summary>
        private Dratara.Infrastructure.Cctv.Persistance.CctvDevice _cctvDevice;
        /// <summary>
        /// Written only by ConfigurationSynchronizationDialogResultCallback and returned by
        /// ShowConfigurationSynchronizationDialogView.
        /// </summary>
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;

        #endregion

        #region Constructor
        /// <summary>
        /// Command states are set before the commands are bound, so the first state query already
        /// sees Disabled. The extra FSM states are created last, after the base constructor has
        /// run.
        /// </summary>
        public CctvDeviceTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new []
            {
                new TreeNodeImage
                {
                    // The image is looked up by the same CCTV device system object code that
                    // SystemObjectCode returns.
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Domain.Core.RacsSystemObjectCodes.CctvDevice), 
                    Key = CCTV_DEVICE_IMAGE_KEY,
                }
            };
        }


        #endregion

        #region Private Methods

        #region Initializers

        /// <summary>
        /// Both extra commands start disabled. The states created in CreateStates receive this
        /// presenter as their command-states argument, which gives them access to these settable
        /// properties.
        /// </summary>
        private void InitCommandStates()
        {
            SendingConfigurationDumpCommandState = CommandState.Disabled;
            InitializeDeviceCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Each extra state receives this presenter three times: as its FSM, as its action provider
        /// and as its command-state holder.
        /// </summary>
        private void CreateStates()
        {
            StateSendingConfigurationDump = CreateTreeNodeViewSendingConfigurationDumpState();
            StateInitializingDevice = CreateTreeNodeViewInitializingDeviceState();
        }

        private ITreeNodeViewState CreateTreeNodeViewSendingConfigurationDumpState()
        {
            return new CctvDeviceTreeNodeViewSendingConfigurationDumpState(this, this, this);
        }

        private ITreeNodeViewState CreateTreeNodeViewInitializingDeviceState()
        {
            return new CctvDeviceTreeNodeViewInitializingDeviceState(this, this, this);
        }

        /// <summary>
        /// Each command is fetched from the command manager by its standard code. It is then bound
        /// twice: as a command target with an execute handler and a state-query handler, and to the
        /// command source adapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager manager = Services.GetService<ICommandManager>();
            ICommand sendCctvDeviceConfiguationDumpCommand = manager.GetCommand((short) CommandStandardCodes.SendCctvDeviceConfiguationDump);
            ICommand initializeDeviceCommand = manager.GetCommand((short) CommandStandardCodes.InitializeDevice);

            CommandTargetBindings.AddBinding(
                sendCctvDeviceConfiguationDumpCommand, 
                SendingConfigurationDumpCommandExecuteHandler, 
                SendingConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(
                initializeDeviceCommand, 
                InitializeDeviceCommandExecuteHandler, 
                InitializeDeviceCommandStateQueryHandler);
            
            // Connecting command sources
            CommandSourceAdapter.AddBinding(sendCctvDeviceConfiguationDumpCommand);
            CommandSourceAdapter.AddBinding(initializeDeviceCommand);
        }

        /// <summary>
        /// Forwards the command only when the current state implements
        /// ICctvDeviceTreeNodeViewState; otherwise nothing runs. In both cases the event is marked
        /// handled.
        /// </summary>
        private void InitializeDeviceCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICctvDeviceTreeNodeViewState)?.OnInitializeDeviceCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the stored property unchanged, so whatever last set InitializeDeviceCommandState
        /// decides whether the command is enabled.
        /// </summary>
        private void InitializeDeviceCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = InitializeDeviceCommandState;
            e.Handled = true;
        }

        private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICctvDeviceTreeNodeViewState)?.OnSendConfigurationDumpCommand();
            e.Handled = true;
        }

        private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = SendingConfigurationDumpCommandState;
            e.Handled = true;
        }

        #endregion

        #endregion

        #region Methods 

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new CctvDeviceTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Reads the node id from the view, fetches the device and builds NodeData from it. The
        /// child count comes from a second server call, DeviceChannelsCount. On NotFound, NodeData
        /// keeps its previous value. Any exception is kept in LastException and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            ICctvDeviceProxyService service = proxy.GetService<ICctvDeviceProxyService>();

            try
            {
                var nodeId = (int) View.GetNodeId();
                _cctvDevice = service.GetById(nodeId);

                if (_cctvDevice != null)
                {
                    // Example: a device with ID 5 gets a caption of its Name prefixed by
                    // PrefixWith with 5. The node's view type is set to ICctvDeviceTreeNodeView.
                    NodeData = new TreeNodeData
                    {
                        Caption = _cctvDevice.Name.PrefixWith(_cctvDevice.ID),
                        ChildNodesCount = service.DeviceChannelsCount(nodeId),
                        Id = _cctvDevice.ID,
                        ImageKey = CCTV_DEVICE_IMAGE_KEY,
                        ViewType = typeof(ICctvDeviceTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Sets the read-write flag to false when there is no operator or no loaded device, and to
        /// true for operator Scope 0 without a server call. Otherwise the server decides, using the
        /// operator's ScopeIdentity and the cached device ID.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<ICctvDeviceProxyService>();

            if (CurrentOperator == null || _cctvDevice == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == 0)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel =
                    proxyService.HasOrganizationSufficeintAccessLevel((int) CurrentOperator.ScopeIdentity, _cctvDevice.ID);
        }

        /// <summary>
        /// Returns false until GetNodeDataFromDatasource has loaded a device; otherwise defers to
        /// the base check.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_cctvDevice == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Also returns false until a device is loaded; otherwise it returns the result of
        /// base.IsSelectedEditableNode.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_cctvDevice == null)
                return false;
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Fetches the device again by the view's node id instead of using the cached _cctvDevice.
        /// The specific exception types are caught before Exception so each one maps to its own
        /// result. LastDeletedRowId is set only on success.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICctvDeviceProxyService>();

            try
            {
                var nodeId = (int) View.GetNodeId();
                var deletingCctvDevice = service.GetById(nodeId);

                if (deletingCctvDevice != null)
                {
                    // The record passed to Delete carries the current operator's ID. A null
                    // CurrentOperator throws here and is reported as Error.
                    deletingCctvDevice.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    service.Delete(deletingCctvDevice, DeleteWithAutoUnlink);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
               
                return DeleteSelectedRowDataFromDatasourceResult.NotFound;
            }
            catch (OptimisticConcurrencyException x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, but the delete passes ignoreConcurrency: true
        /// and every failure is reported as Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICctvDeviceProxyService>();

            try
            {
                var nodeId = (int) View.GetNodeId();
                var deletingCctvDevice = service.GetById(nodeId);
                
                if (deletingCctvDevice != null)
                {
                    deletingCctvDevice.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    service.Delete(deletingCctvDevice, DeleteWithAutoUnlink, ignoreConcurrency: true);
                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
            }
            catch (Exception x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        /// <summary>
        /// Opens the initialization dialog for the cached device's ID. It returns Success once
        /// ShowDialog returns without throwing, whatever the dialog outcome, because its callback
        /// stores nothing. With no device loaded, _cctvDevice.ID throws, and that exception is
        /// caught and returned as Error.
        /// </summary>
        public ConfigurationSynchronizationViewDialogResult ShowInitializeDeviceView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            try
            {
                ICctvDeviceInitializationViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<ICctvDeviceInitializationViewPresenter>();
                viewPresenter.ShowDialog(ConfigurationInitializationDialogResultCallback, new CctvDeviceInitializationViewParameters(_cctvDevice.ID));
                return ConfigurationSynchronizationViewDialogResult.Success;
            }
            catch (Exception x)
            {
                LastException = x;
                return ConfigurationSynchronizationViewDialogResult.Error;
            }
        }

        private void ConfigurationInitializationDialogResultCallback(object result)
        {
        }

        /// <summary>
        /// Opens the synchronization dialog, selecting the data by CCTV device object code and this
        /// node's id.
        /// </summary>
        public ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                int nodeId = (int) View.GetNodeId();

                IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
                ISynchronizationMasterDetailsViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();
                viewPresenter.ShowDialog(
                    ConfigurationSynchronizationDialogResultCallback, 
                    new SynchronizationMasterDetailsViewParameters
                    {
                        ParametersType = ConfigSynchronizationViewParameterType.ByObjectCodeIdAndNodeId,
                        ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.CctvDevice, 
                        Id = nodeId
                    });
                
                // Returns whatever the callback stored. If the callback has not run by now, this
                // is the previous dialog's result, or the enum default on the first use.
                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception x)
            {
                LastException = x;
                return ConfigurationSynchronizationViewDialogResult.Error;
            }
        }

        /// <summary>
        /// Direct cast, so the dialog must pass a boxed
        /// ConfigurationSynchronizationViewDialogResult.
        /// </summary>
        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
           throw new NotImplementedException();
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// This node adds no child nodes.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            return;
        }

        /// <summary>
        /// Yes only when the user confirms the localized CCTV delete message; any other answer
        /// gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CctvDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// The edit presenter is keyed by the node id as a string. Exceptions are not caught here
        /// and propagate to the caller.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICctvDeviceEditViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<ICctvDeviceEditViewPresenter>(nodeId.ToString());
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters
            {
                Id = nodeId
            });

            // Relies on EditDialogResultCallback having stored the result before ShowDialog
            // returned. An Ok result records the node for a later refresh through
            // LastUpdatedRowId.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reuses an open master-details presenter for this node id, or creates one, then shows it
        /// read-only with the device name as caption. The presenter lookup is outside the try
        /// block. A missing device makes cctvDevice.Name throw, and that exception is only stored
        /// in LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICctvDeviceMasterDetailsViewPresenter viewPresenter =
                viewPresenterManager.GetPresenterInstance<ICctvDeviceMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<ICctvDeviceMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICctvDeviceProxyService>();

            try
            {
                Dratara.Infrastructure.Cctv.Persistance.CctvDevice cctvDevice = service.GetById(nodeId);
                viewPresenter.ShowView(
                    ShowMode.MasterDetail,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ReadOnlyMasterDetail,
                        Id = nodeId,
                        Caption = cctvDevice.Name
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Each channel, including missed ones, becomes a leaf node whose parent identity is the
        /// device id. Example: a missed channel 3 gets a caption of its Name prefixed with 3 and is
        /// drawn italic, struck out and grey. A present channel keeps the default font and color,
        /// because UseFontStyle and UseForeColor are false even though ForeColor is always Gray.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var service = proxy.GetService<ICctvDeviceProxyService>();

            try
            {
                var deviceId = (int) View.GetNodeId();
                List<Dratara.Infrastructure.Cctv.Persistance.CctvDeviceChannel> deviceChannels = 
                    service.GetDeviceChannelsIncludingMissed(deviceId).ToList();

                ChildNodesData = deviceChannels.ConvertAll(channel => new TreeNodeData
                {
                    Caption = channel.Name.PrefixWith(channel.ChannelID),
                    ChildNodesCount = 0,
                    Id = channel.ChannelID,
                    ParentIdentity = deviceId,
                    ImageKey = CCTV_DEVICE_CHANNEL,
                    UseFontStyle = channel.Missed,
                    FontStyle = channel.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                    UseForeColor = channel.Missed,
                    ForeColor = Color.Gray,
                    ViewType = typeof (ICctvDeviceChannelTreeNodeView),
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception x)
            {
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base View with a typed version. The getter's direct cast throws if the
        /// assigned view is not an ICctvDeviceTreeNodeView.
        /// </summary>
        public new ICctvDeviceTreeNodeView View
        {
            get
            {
                return (ICctvDeviceTreeNodeView) base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Has the current state refresh from the data source first, so the returned NodeData is
        /// whatever that refresh left behind.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return (short)Dratara.Domain.Core.RacsSystemObjectCodes.CctvDevice;
            }
        }

        /// <summary>
        /// Read by the two state-query handlers. Public setters let the FSM states enable or
        /// disable the commands.
        /// </summary>
        public CommandState SendingConfigurationDumpCommandState { get; set; }
        public CommandState InitializeDeviceCommandState { get; set; }

        /// <summary>
        /// Both are created once in the constructor and act as targets for the FSM's CurrentState.
        /// </summary>
        public ITreeNodeViewState StateSendingConfigurationDump { get; private set; }
        public ITreeNodeViewState StateInitializingDevice { get; private set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Forwards to the current state, which is expected to implement
        /// ICctvDeviceTreeNodeViewState; unlike the command execute handler, the result of the as
        /// cast is not checked for null.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            (CurrentState as ICctvDeviceTreeNodeViewState).OnSendConfigurationDumpCommand();
        }

        public void OnInitializeDeviceCommand()
        {
            (CurrentState as ICctvDeviceTreeNodeViewState).OnInitializeDeviceCommand();
        }

        #endregion
    }
}
