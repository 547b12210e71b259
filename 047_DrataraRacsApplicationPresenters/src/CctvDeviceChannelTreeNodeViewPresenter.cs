/*
 * Presents a CCTV device channel as a leaf node in a tree view. Node data is loaded through the
 * CCTV device proxy service, using the parent node id as the device id and the node id as the
 * channel id. The loaded channel drives the caption, the missed-channel styling, and whether the
 * node can be edited or deleted. Edit and delete commands are bound in the constructor and
 * forwarded to whichever tree-node state is current, and each state receives this presenter as its
 * FSM, actions and command states.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.CommandsIds;
using System;
using System.Drawing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Generated;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvDeviceChannelTreeNodeViewPresenter : TreeNodeViewPresenter<ICctvDeviceChannelTreeNodeView>, ICctvDeviceChannelTreeNodeViewPresenter, ICctvDeviceChannelTreeNodeViewEvents
    {
        #region Private Member

        /// <summary>
        /// Links the node's ImageKey to the single image returned by GetUsedNodeImages.
        /// </summary>
        private const string CCTV_DEVICE_CHANNEL_IMAGE_KEY = "cctv_device_channel";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by EditDialogResultCallback and returned by ShowModalEditingView.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Channel from the last GetNodeDataFromDatasource call. It is null when the proxy returned
        /// none, which makes the node neither editable nor deletable.
        /// </summary>
        private CctvDeviceChannel _cctvDeviceChannel;
        /// <summary>
        /// Device id read from the parent node on each load. The edit and delete methods reuse it,
        /// so it stays 0 until node data has been loaded once.
        /// </summary>
        private int _deviceId;

        #endregion

        #region Constructors

        /// <summary>
        /// Both commands start Disabled and are bound before anything is loaded. The image list is
        /// built once and shared by every GetUsedNodeImages call.
        /// </summary>
        public CctvDeviceChannelTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            IniCommandsState();
            BindCommands();

            // The image is looked up by a numeric system image code and stored under
            // CCTV_DEVICE_CHANNEL_IMAGE_KEY.
            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage((short)2164), Key = CCTV_DEVICE_CHANNEL_IMAGE_KEY}
            };
        }

        #endregion

        #region Start Command Bindings

        private void IniCommandsState()
        {
            EditCctvDeviceChannelCommandState = CommandState.Disabled;
            DeleteCctvDeviceChannelCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Each command is registered twice: with CommandTargetBindings, which pairs an execute
        /// handler with a state-query handler, and with CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand editCctvDeviceChannelCommand = commandManager.GetCommand((short)CommandsConst.EditCctvDeviceChannelCommand);
            ICommand deleteCctvDeviceChannelCommand = commandManager.GetCommand((short)CommandsConst.DeleteCctvDeviceChannelCommand);

            CommandTargetBindings.AddBinding(editCctvDeviceChannelCommand, EditCctvDeviceChannelCommandExecuteHandler, EditCctvDeviceChannelCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(deleteCctvDeviceChannelCommand, DeleteCctvDeviceChannelCommandExecuteHandler, DeleteCctvDeviceChannelCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(editCctvDeviceChannelCommand);
            CommandSourceAdapter.AddBinding(deleteCctvDeviceChannelCommand);        
        }

        /// <summary>
        /// Execution is delegated to the current FSM state's OnEditCommand, so what editing does
        /// depends on which state is active. The event is then marked handled.
        /// </summary>
        private void EditCctvDeviceChannelCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICctvDeviceChannelTreeNodeViewState).OnEditCommand();
            e.Handled = true;
        }

        /// <summary>
        /// Reports the value last stored in EditCctvDeviceChannelCommandState.
        /// </summary>
        private void EditCctvDeviceChannelCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = EditCctvDeviceChannelCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Forwards delete to the current state's OnDeleteCommand, in the same way as the edit
        /// handler.
        /// </summary>
        private void DeleteCctvDeviceChannelCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as ICctvDeviceChannelTreeNodeViewState).OnDeleteCommand();
            e.Handled = true;
        }

        private void DeleteCctvDeviceChannelCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = DeleteCctvDeviceChannelCommandState;
            e.Handled = true;
        }

        #endregion

        #region Overriden Create State 

        /// <summary>
        /// The presenter passes itself for all three roles the state takes: FSM, actions and
        /// command states.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new CctvDeviceChannelTreeNodeViewIdleState(this, this, this);
        }
        
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new CctvDeviceChannelTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
        #endregion

        #region Overriden Node Data Operations

        /// <summary>
        /// Loads the channel and rebuilds NodeData. It returns OK when the channel is found,
        /// DataDeleted when the proxy returns null (leaving NodeData as it was), and Error with
        /// LastException set for any exception.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICctvDeviceProxyService cctvDeviceProxyService = serverProxy.GetService<ICctvDeviceProxyService>();

            try
            {
                // The parent node is the device, so its id is cast to int. The channel is
                // requested by the string form of this node's id.
                _deviceId = (int)View.GetParentNodeId();
                string strId = View.GetNodeId().ToString();
                
                _cctvDeviceChannel = cctvDeviceProxyService.GetDeviceChannel(_deviceId, strId);

                if (_cctvDeviceChannel != null)
                {
                    // A missed channel turns on both font style and fore colour, giving italic
                    // plus strikeout in gray. For a present channel, UseFontStyle and UseForeColor
                    // are false, so Regular and Gray are set but flagged unused. ChildNodesCount 0
                    // makes the node a leaf.
                    NodeData = new TreeNodeData
                    {
                        Caption = _cctvDeviceChannel.Name.PrefixWith(_cctvDeviceChannel.ChannelID),
                        ChildNodesCount = 0,
                        Id = _cctvDeviceChannel.ChannelID,
                        ParentIdentity = _deviceId,
                        ImageKey = CCTV_DEVICE_CHANNEL_IMAGE_KEY,
                        UseFontStyle = _cctvDeviceChannel.Missed,
                        FontStyle = _cctvDeviceChannel.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                        UseForeColor = _cctvDeviceChannel.Missed,
                        ForeColor = Color.Gray,
                        ViewType = typeof(ICctvDeviceChannelTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.OK;
                }

                return GetDataFromDatasourceResult.DataDeleted;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// A node whose channel was not loaded is never editable; otherwise the base rule decides.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_cctvDeviceChannel == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Only a channel that is loaded and marked Missed can be deleted; present channels cannot
        /// be deleted from the tree.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            return _cctvDeviceChannel != null && _cctvDeviceChannel.Missed;
        }

        /// <summary>
        /// Fetches the channel again by _deviceId and node id instead of using the cached one,
        /// stamps the current operator as updater, and deletes it. Each exception type maps to its
        /// own result, and the general Exception catch stays last.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICctvDeviceProxyService cctvDeviceProxyService = serverProxy.GetService<ICctvDeviceProxyService>();

            try
            {
                string strId = View.GetNodeId().ToString();

                CctvDeviceChannel device = cctvDeviceProxyService.GetDeviceChannel(_deviceId, strId);

                if (device != null)
                {
                    device.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    cctvDeviceProxyService.DeleteDeviceChannel(device, false, false);

                    return DeleteSelectedRowDataFromDatasourceResult.OK;
                }

                // A channel that is already gone is reported as DataDeleted rather than as an
                // error.
                return DeleteSelectedRowDataFromDatasourceResult.DataDeleted;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyExceptionOccured;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.UnknownErrorDueToDataAccessException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.DataNeedUnlink;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Uses the same lookup and operator stamp as DeleteNodeDataFromDatasource, but passes true
        /// as the last DeleteDeviceChannel argument and reports every exception as Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICctvDeviceProxyService cctvDeviceProxyService = serverProxy.GetService<ICctvDeviceProxyService>();

            try
            {
                string strId = View.GetNodeId().ToString();

                CctvDeviceChannel device = cctvDeviceProxyService.GetDeviceChannel(_deviceId, strId);

                if (device != null)
                {
                    device.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    cctvDeviceProxyService.DeleteDeviceChannel(device, false, true);

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DataDeleted;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        #endregion

        #region Overriden Modal Operations

        /// <summary>
        /// Channels cannot be added from this node: the adding view is never shown and the result
        /// is always Canceled.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Canceled;
        }

        /// <summary>
        /// Does nothing, because a channel node gets no children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Asks for confirmation with the CCTV delete text. A true answer maps to Yes and anything
        /// else to No, so no other result is returned.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CctvDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the channel edit dialog through a presenter created for this channel id and given
        /// the cached _deviceId. It then returns the value EditDialogResultCallback stored.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            string strId = View.GetNodeId().ToString();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICctvDeviceChannelEditViewPresenter viewPresenter = viewPresenterManager.CreatePresenterInstance<ICctvDeviceChannelEditViewPresenter>(strId);
            viewPresenter.ShowDialog(EditDialogResultCallback, new CctvDeviceChannelEditViewParameters(_deviceId, strId));

            return _modalEditingViewResult;
        }
        /// <summary>
        /// Unboxes the dialog result; the cast throws unless the object is an EditViewDialogResult.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// The concurrency view is not shown and Cancel is returned.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        public override void ShowDocumentView()
        {
        }
        #endregion

        #region Overriden Child Node Data Operations

        /// <summary>
        /// Nothing is loaded for a leaf node; OK is returned without touching the data source.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.OK;
        }

        #endregion

        #region Override GetUsedNodeImages

        /// <summary>
        /// Returns the array built in the constructor, the same instance each time.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region ICctvDeviceChannelTreeNodeViewPresenter Member

        /// <summary>
        /// Hides the base View with the channel-specific view type. The getter casts base.View, so
        /// a view of any other type would throw.
        /// </summary>
        public new ICctvDeviceChannelTreeNodeView View
        {
            get { return (ICctvDeviceChannelTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source, then returns NodeData as that
        /// refresh left it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Identifies this node's object kind by the RacsSystemObjects.CctvDeviceChannel value cast
        /// to short.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjects.CctvDeviceChannel; }
        }
        #endregion

        #region ICctvDeviceChannelTreeNodeViewPresenterCommandStates Member

        /// <summary>
        /// Read by the state-query handlers; the constructor sets both to Disabled.
        /// </summary>
        public CommandState EditCctvDeviceChannelCommandState { get; set; }

        public CommandState DeleteCctvDeviceChannelCommandState { get; set; }

        #endregion

        #region ICctvDeviceChannelTreeNodeViewPresenterFSM Member

        public ITreeNodeViewState StateUpdateNodeView { get; private set; }

        #endregion
    }
}
