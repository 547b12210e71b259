/*
 * Presents one fingerprint device as a leaf node in a tree view. The class implements its own view
 * events, actions, command states and FSM interfaces, so each state it creates receives the
 * presenter itself three times and calls back into it. The constructor enables two device commands
 * and binds them to handlers. Those handlers forward executions to the current state and report
 * the stored command states. Loading a node fetches the device by the view's node id through the
 * fingerprint device proxy and caches it in _fingerprintDevice. The editable, deletable and
 * access-level checks depend on that cache. Dialog methods open other presenters and read back
 * results that their callbacks write into fields.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetBindings;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using System;
using System.Drawing;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Represents the tree node view presenter of Fingerprint.
    /// </summary>
    public class FingerprintDeviceTreeNodeViewPresenter : TreeNodeViewPresenter<IFingerprintDeviceTreeNodeView>, IFingerprintDeviceTreeNodeViewPresenter, IFingerprintDeviceTreeNodeViewPresenterActions, IFingerprintDeviceTreeNodeViewPresenterCommandStates, IFingerprintDeviceTreeNodeViewPresenterFSM, IFingerprintDeviceTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// The same key is used on the image in _usedNodeImages and as ImageKey in every
        /// TreeNodeData built here, so both must match for the node to show its icon.
        /// </summary>
        private const string FINGERPRINT_DEVICE_IMAGE_KEY = "fingerprint";
        #endregion

        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// The dialog result fields below are written by the matching callbacks and read once the
        /// dialog's ShowDialog call has returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource and null when nothing has been loaded or no device
        /// exists for the node id. While it is null, IsSelectedEditableNode and
        /// IsSelectedDeletableNode return false.
        /// </summary>
        private FingerprintDevice _fingerprintDevice;
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;

        ///<summary>
        /// Creates a new instance of <see cref = "FingerprintDeviceTreeNodeViewPresenter" /> class.
        ///</summary>
        ///<param name="services">An <see cref="IServiceProvider"/>.</param>
        ///<param name="viewRunParameters">Unique identifier of the view.</param>
        public FingerprintDeviceTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Both device commands start enabled. The idle state can disable configure-device on
            // entry for operators without system-administrator scope.
            InitCommandStates();
            BindCommands();
            CreateStates();

            // The image comes from the system image service for the fingerprint device object code
            // and is paired with the key that node data refers to.
            _usedNodeImages = new[] { new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.FingerprintDevice), Key = FINGERPRINT_DEVICE_IMAGE_KEY } };
        }

        #region Private Methods

        private void InitCommandStates()
        {
            SendingConfigurationDumpCommandState = CommandState.Enabled;
            ConfigureDeviceCommandState = CommandState.Enabled;
        }

        private void CreateStates()
        {
            // Only the sending-dump state is created here; the idle state comes from the
            // CreateTreeNodeViewIdleState override.
            StateSendingConfigurationDump = CreateTreeNodeViewSendingConfigurationDumpState();
        }

        private ITreeNodeViewState CreateTreeNodeViewSendingConfigurationDumpState()
        {
            // The presenter passes itself as FSM, actions and command states, since it implements
            // all three interfaces.
            return new FingerprintDeviceTreeNodeViewSendingConfigurationDumpState(this, this, this);
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // Both commands are looked up in the command manager by numeric code.
            var sendingConfigurationDumpCommand = commandManager.GetCommand(1072);
            var configureDeviceCommand = commandManager.GetCommand(2193);

            // Each binding pairs an execute handler that forwards to the current state with a
            // query handler that reports the stored command state property.
            CommandTargetBindings.AddBinding(sendingConfigurationDumpCommand,
                SendingConfigurationDumpCommandExecuteHandler,
                SendingConfigurationDumpCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(configureDeviceCommand,
                ConfigureDeviceCommandExecuteHandler,
                ConfigureDeviceCommandStateQueryHandler);
            // The commands are also registered with the command source adapter, not only with the
            // target bindings.
            CommandSourceAdapter.AddBinding(sendingConfigurationDumpCommand);
            CommandSourceAdapter.AddBinding(configureDeviceCommand);
        }

        private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IFingerprintDeviceTreeNodeViewState).OnSendConfigurationDumpCommand();
            e.Handled = true;
        }

        private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // The property is read at query time, so a state that changes it takes effect the next
            // time the command state is queried.
            e.CommandState = SendingConfigurationDumpCommandState;
            e.Handled = true;
        }

        private void ConfigureDeviceCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IFingerprintDeviceTreeNodeViewState).OnShowDeviceConfigurationViewCommand();
            e.Handled = true;
        }

        private void ConfigureDeviceCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = ConfigureDeviceCommandState;
            e.Handled = true;
        }
        #endregion

        ///<inheritdoc />
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // Called through the base presenter to supply the fingerprint-specific idle state
            // instead of the generic one.
            return new FingerprintDeviceTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy is resolved before the try block, so a failure while resolving it reaches
            // the caller instead of becoming GeneralError.
            var proxy = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                _fingerprintDevice = proxy.GetById(nodeId);

                // When no device is found, the cache stays null and the result is
                // RowWithGivenIdNotFound rather than an exception.
                if (_fingerprintDevice != null)
                {
                    // The caption is the device name run through the PrefixWith extension with the
                    // device ID. ChildNodesCount is 0 because a device node has no children.
                    NodeData = new TreeNodeData()
                    {
                        Caption = _fingerprintDevice.Name.PrefixWith(_fingerprintDevice.ID),
                        ChildNodesCount = 0,
                        Id = _fingerprintDevice.ID,
                        ImageKey = FINGERPRINT_DEVICE_IMAGE_KEY,
                        ViewType = typeof(IFingerprintDeviceTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.RowWithGivenIdNotFound;
            }
            catch (Exception ex)
            {
                // Exceptions are kept in LastException and reported as GeneralError instead of
                // being rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.GeneralError;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

            // With no operator there is no read-write access. Operators with system scope always
            // get it. Any other operator is checked through the device service against the cached
            // device's ID, so this step relies on GetNodeDataFromDatasource having loaded the
            // device.
            if (CurrentOperator == null)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            }
            else
            {
                if (CurrentOperator.Scope == OperatorScope.System)
                {
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                }
                else
                {
                    // The proxy is cast to IFingerprintDeviceService to reach the organization
                    // access check, which is keyed by the operator's ScopeIdentity.
                    HasCurrentOperatorNodeReadWriteAccessLevel = ((IFingerprintDeviceService)proxy).HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _fingerprintDevice.ID);
                }
            }
        }

        public override bool IsSelectedEditableNode()
        {
            // Without a loaded device, the node is reported as not editable without asking the
            // base class.
            if (_fingerprintDevice == null)
            {
                return false;
            }

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            // Likewise, without a loaded device the node is reported as not deletable.
            if (_fingerprintDevice == null)
            {
                return false;
            }

            return base.IsSelectedEditableNode();
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                // The device is fetched again by node id instead of using the cache, so the delete
                // works on the current stored row.
                FingerprintDevice fingerprintDevice = proxy.GetById(nodeId);

                if (fingerprintDevice != null)
                {
                    // The current operator is recorded as the updater before the delete call.
                    fingerprintDevice.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The third argument is false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency; DeleteWithAutoUnlink
                    // comes from the base presenter.
                    proxy.Delete(fingerprintDevice, DeleteWithAutoUnlink, false);

                    // LastDeletedRowId is recorded only after Delete returns without throwing.
                    LastDeletedRowId = nodeId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.RowWithGivenIdNotFound;
            }
            catch (OptimisticConcurrencyException ex1)
            {
                this.LastException = ex1;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex2)
            {
                this.LastException = ex2;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionError;
            }
            catch (UnlinkRelatedObjectsException ex3)
            {
                this.LastException = ex3;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.GeneralError;
            }
        }

        /// <summary>
        /// Unlike DeleteNodeDataFromDatasource, this passes true to Delete and reports every
        /// exception as GeneralError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                FingerprintDevice fingerprintDevice = proxy.GetById(nodeId);
                if (fingerprintDevice != null)
                {
                    fingerprintDevice.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    proxy.Delete(fingerprintDevice, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = nodeId;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowWithGivenIdNotFound;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralError;
            }
        }

        public ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
        {
            try
            {
                // The synchronization dialog is opened with NonEmpty parameters for the
                // fingerprint device object code and this node's id.
                var nodeId = (int)View.GetNodeId();

                var viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();
                viewPresenter.ShowDialog(
                    ConfigurationSynchronizationDialogResultCallback,
                    new SynchronizationMasterDetailsViewParameters
                    {
                        ParametersType = ConfigSynchronizationViewParameterType.NonEmpty,
                        ObjectType = (short)CommonSystemObjectCodes.FingerprintDevice,
                        Id = nodeId
                    });

                // This returns the value that ConfigurationSynchronizationDialogResultCallback
                // stored in the field.
                return _modalConfigurationSynchronizationViewResult;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return ConfigurationSynchronizationViewDialogResult.Failure;
            }
        }

        public void ShowDeviceConfigurationView()
        {
            try
            {
                var nodeId = (int)View.GetNodeId();

                var viewPresenterManager = Services.GetService<IViewPresenterManager>();
                // An existing configuration presenter is reused when the manager returns one;
                // otherwise a new one is created.
                var viewPresenter =
                    viewPresenterManager.GetPresenterInstance<IFingerprintDeviceConfigurationViewPresenter>() ??
                    viewPresenterManager.CreatePresenterInstance<IFingerprintDeviceConfigurationViewPresenter>();

                // The dialog result is ignored, because FingerprintDeviceDialogResultCallback has
                // an empty body, and failures are only recorded in LastException.
                viewPresenter.ShowDialog(FingerprintDeviceDialogResultCallback, new EditViewParameters { Id = nodeId });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        private void FingerprintDeviceDialogResultCallback(object result)
        {
        }

        private void ConfigurationSynchronizationDialogResultCallback(object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        ///<inheritdoc />
        public override AddViewDialogResult ShowModalAddingView()
        {
            // A new add presenter is created on each call.
            var viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFingerprintDeviceAddViewPresenter>();
            viewPresenter.ShowDialog(AddDialogResultCallback);

            // Only a successful add copies AddedRowId into LastAddedRowId, which
            // AddChildNodeAndSelectIt later loads.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        ///<inheritdoc />
        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

            try
            {
                // The newly added device is loaded by LastAddedRowId. NodeData is set before the
                // base method runs, and the caption here is the plain name.
                var fingerprintDevice = proxy.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = fingerprintDevice.Name,
                    ChildNodesCount = 0,
                    Id = fingerprintDevice.ID,
                    ImageKey = FINGERPRINT_DEVICE_IMAGE_KEY,
                    ViewType = typeof(IFingerprintDeviceTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        ///<inheritdoc />
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // A confirmed query maps to Accept; any other answer maps to Decline.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.FingerprintDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Accept;
            }

            return AcceptQueryMessageDialogResult.Decline;
        }

        ///<inheritdoc />
        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = (int)View.GetNodeId();
            // The edit presenter is always newly created, keyed by the node id as a string.
            var viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFingerprintDeviceEditViewPresenter>(nodeId.ToString());
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = nodeId });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                // LastUpdatedRowId is set only when the edit dialog reported success.
                LastUpdatedRowId = nodeId;
            }

            return this._modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        ///<inheritdoc />
        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The master-details presenter is keyed by node id, so an already open view for this
            // device is reused and brought to the front.
            var viewPresenter = viewPresenterManager.GetPresenterInstance<IFingerprintDeviceMasterDetailsViewPresenter>(nodeId.ToString()) ??
                                viewPresenterManager.CreatePresenterInstance<IFingerprintDeviceMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

            try
            {
                // The device is fetched only to supply the view caption. Errors from the fetch or
                // from ShowView are stored in LastException.
                var fingerprintDevice = proxy.GetById(nodeId);

                viewPresenter.ShowView(ShowMode.ShowAndBringToFront,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.View,
                        Id = nodeId,
                        Caption = fingerprintDevice.Name
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        ///<inheritdoc />
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // A device node has no children, so there is nothing to load and the result is always
            // Success.
            return GetDataFromDatasourceResult.Success;
        }

        ///<inheritdoc />
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// This hides the base View with a typed cast, so a view of another type fails when read.
        /// </summary>
        public new IFingerprintDeviceTreeNodeView View
        {
            get
            {
                return (IFingerprintDeviceTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state is asked to refresh from the data source first, so the returned
            // NodeData reflects that refresh.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return (short)CommonSystemObjectCodes.FingerprintDevice;
            }
        }

        /// <summary>
        /// Both public command methods delegate to the current state, the same way the command
        /// execute handlers do.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            (CurrentState as IFingerprintDeviceTreeNodeViewState).OnSendConfigurationDumpCommand();
        }

        public void OnShowDeviceConfigurationViewCommand()
        {
            (CurrentState as IFingerprintDeviceTreeNodeViewState).OnShowDeviceConfigurationViewCommand();
        }

        /// <summary>
        /// These properties are set enabled by InitCommandStates, can be changed by the states, and
        /// are read by the command state query handlers.
        /// </summary>
        public CommandState SendingConfigurationDumpCommandState { get; set; }
        public CommandState ConfigureDeviceCommandState { get; set; }

        /// <summary>
        /// Assigned once by CreateStates during construction and used by the idle state as the
        /// transition target.
        /// </summary>
        public ITreeNodeViewState StateSendingConfigurationDump { get; private set; }
    }
}
