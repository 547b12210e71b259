namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Common.Entities;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Services.SystemMonitore;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Basic implementation of IRootVirtualControllerServersTreeNodeViewPresenter
    /// </summary>
    public class RootVirtualControllerServersTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootVirtualControllerServersTreeNodeView>, IRootVirtualControllerServersTreeNodeViewPresenter,
        IRootVirtualControllerServersTreeNodeViewPresenterActions, IRootVirtualControllerServersTreeNodeViewPresenterCommandStates, IRootVirtualControllerServersTreeNodeViewPresenterFSM, IVirtualControllerServerServiceStatusObserver, IRootVirtualControllerServersTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// Used image list
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Adding modal view result
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Name of the communication server this virtual controller server belongs to
        /// </summary>
        private string _parentCommunicationServerName;

        /// <summary>
        /// Storage for added node contains every time only one node
        /// </summary>
        private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RootVirtualControllerServersTreeNodeViewPresenter"/> class.
        /// </summary>
        /// <param name="services">Service provider</param>
        /// <param name="viewRunParameters">View run parameters</param>
        public RootVirtualControllerServersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image list is built once per presenter and handed out unchanged by
            // GetUsedNodeImages, so the keys later assigned to child nodes must all be among the
            // keys registered here.
            this._usedNodeImages = VirtualControllerServerTreeNodeViewImageKeys.GetTreeNodeImages(this.GetSystemImageService());
        }

        #endregion

        #region Overrides

        /// <summary>
        /// When overridden on derived classes creates the root tree node presenter state updating node view state
        /// </summary>
        /// <returns>The root tree node presenter state updating node view state</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter is passed three times because it serves as the state machine, the
            // action set and the command-state source for each state it creates.
            return new RootVirtualControllerServersTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// When overridden on derived classes creates the root tree node presenter state filling child node state
        /// </summary>
        /// <returns>The root tree node presenter state filling child node state</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootVirtualControllerServersTreeNodeViewFillingChildNodeState(this, this, this);
        }

        /// <summary>
        /// When overridden on derived classes creates the root tree node presenter state root tree node presenter state idle state
        /// </summary>
        /// <returns>The root tree node presenter state idle state</returns>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootVirtualControllerServersTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// When overridden on derived classes gets the node data
        /// </summary>
        /// <returns>The success of the getting node data from datasource operation</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Proxies are resolved before the try block, so a failure to obtain a service is not
            // caught and is not stored in LastException.
            var serverProxy = this.Services.GetService<IServerProxy>();
            var virtualControllerServerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();
            var communicationServerProxyService = serverProxy.GetService<Dratara.Racs.Application.Services.Data.ICommunicationServerProxyService>();

            try
            {
                // The parent name is cached here because ShowDocumentView builds its document
                // caption from it; until this method has run, that caption starts with an empty
                // name.
                this._parentCommunicationServerName = ((Dratara.Domain.Core.NamedEntityBase)communicationServerProxyService.GetById((int)this.View.GetParentNodeId())).Name;

                // The folder node itself has no Id; its identity is the parent communication
                // server id, and the child count is taken from the same query that fills the
                // children.
                this.NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.VirtualControllerServerPlural,
                    ChildNodesCount = virtualControllerServerProxyService.GetByCommunicationServerId((int)this.View.GetParentNodeId()).Count,
                    Id = null,
                    ParentIdentity = (int)this.View.GetParentNodeId(),
                    ImageKey = VirtualControllerServerTreeNodeViewImageKeys.VIRTUAL_CONTROLLER_SERVER_FOLDER,
                    ViewType = typeof(IRootVirtualControllerServersTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                this.LastException = ex;

                // Any exception turns into a Failed result with the exception kept in
                // LastException, so callers must check the result rather than expect a throw.
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Check if using id of selected node can be used for add operation
        /// </summary>
        /// <returns>If can use the id of selected node for add</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // Always true, because the parent id of this folder is the communication server id
            // that the add dialog needs.
            return true;  // its parent is the communication server
        }

        /// <summary>
        /// Shows the add operation modal view
        /// </summary>
        /// <returns>The add view dialog result</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            var addPresenter = viewPresenterManager.CreatePresenterInstance<IVirtualControllerServerAddViewPresenter>(null);
            // The result field is read right after ShowDialog, which assumes the callback has
            // already run by the time the dialog returns; otherwise the value left from the
            // previous add is returned.
            addPresenter.ShowDialog(this.AddDialogResultCallback, new AddViewParameters { Id = (int)this.View.GetParentNodeId() });

            if (this._modalAddingViewResult == AddViewDialogResult.Success)
            {
                // AddedRowId is copied only on success so that AddChildNodeAndSelectIt loads the
                // server that was just created.
                this.LastAddedRowId = addPresenter.AddedRowId;
            }

            return this._modalAddingViewResult;
        }

        /// <summary>
        /// Add dialog result callback
        /// </summary>
        /// <param name="result">The result</param>
        private void AddDialogResultCallback(object result)
        {
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Adds the child node to tree and makes it selected
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var virtualControllerServerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();

            try
            {
                VirtualControllerServer virtualControllerServer = virtualControllerServerProxyService.GetById(this.LastAddedRowId);

                // A new server starts in the connecting look (italic caption, unknown icon) until
                // the first status update for its id replaces it.
                this.NodeData = new TreeNodeData
                {
                    Caption = virtualControllerServer.Name.PrefixWith(virtualControllerServer.ID) + " (" + CommonLocalization.ConnectingText + ")",
                    UseFontStyle = true,
                    FontStyle = FontStyle.Italic,
                    ChildNodesCount = 0,
                    Id = virtualControllerServer.ID,
                    Entity = virtualControllerServer,
                    ImageKey = VirtualControllerServerTreeNodeViewImageKeys.VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY,
                    ViewType = typeof(IVirtualControllerServerTreeNodeView)
                };

                // NOTE: Avoid duplicates
                if (this._lastAddedNewNodes.TrueForAll(n => (int)n.Id != virtualControllerServer.ID))
                {
                    this._lastAddedNewNodes.Add(this.NodeData);
                }
            }
            catch (Exception ex)
            {
                this.LastException = ex;

                // On failure the base method is skipped, so no node is added or selected and the
                // error is left in LastException.
                return;
            }

            base.AddChildNodeAndSelectIt();
        }

        /// <summary>
        /// A server added elsewhere (its list) to this folder's communication server while this folder is the current
        /// node, and adds nothing itself, is added under it.
        /// </summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added && this.CurrentState == this.StateIdle
                && this.Services.GetService<IServerProxy>().GetService<IVirtualControllerServerProxyService>().GetById(key)?.CommunicationServerID == (int)this.View.GetParentNodeId())
            {
                this.LastAddedRowId = key;
                this.AddChildNodeAndSelectIt();
            }
        }

        /// <summary>
        /// Show document view
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

            // An existing document for the same communication server is reused, found by the same
            // instance key that would be used to create it, so each server gets at most one list
            // document.
            var presenter = viewPresenterManager.GetPresenterInstance<IVirtualControllerServerMasterDetailsViewPresenter>(string.Format("CommunicationServerID {0}", this.View.GetParentNodeId())) ??
                viewPresenterManager.CreatePresenterInstance<IVirtualControllerServerMasterDetailsViewPresenter>(string.Format("CommunicationServerID {0}", this.View.GetParentNodeId()));

            var viewParameters = new MasterDetailsViewParameters
            {
                Id = (int)this.View.GetParentNodeId(),
                Caption = this._parentCommunicationServerName + "_" + SystemObjectNames.VirtualControllerServerPlural,
                ParametersType = MasterDetailsViewParametersType.ParentId
            };

            presenter.ShowView(ShowMode.ShowDocument, viewParameters);
        }

        /// <summary>
        /// Gets the data used for generating of child nodes
        /// </summary>
        /// <returns>The success of the getting data from datasource operation</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var virtualControllerProxyProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var virtualControllerServerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();

            try
            {
                var serverId = (int)this.View.GetParentNodeId();

                var virtualControllerServers = virtualControllerServerProxyService.GetByCommunicationServerId(serverId).ToList();

                // A snapshot of the last known states is taken once, so servers whose status is
                // already known are drawn in their final look straight away rather than as
                // connecting.
                var states = VirtualControllerServerServiceStatusNotifier.Instance.GetLastKnownStates();

                var result = new List<TreeNodeData>();

                foreach (VirtualControllerServer virtualControllerServer in virtualControllerServers)
                {
                    // One count query per server supplies the expander count for that server's
                    // node.
                    var childNodesCount = virtualControllerProxyProxyService.Count(virtualControllerServer.ID);

                    var childNode = new TreeNodeData
                    {
                        Caption = virtualControllerServer.Name.PrefixWith(virtualControllerServer.ID) + " (" + CommonLocalization.ConnectingText + ")",
                        UseFontStyle = true,
                        FontStyle = FontStyle.Italic,
                        ChildNodesCount = childNodesCount,
                        Id = virtualControllerServer.ID,
                        Entity = virtualControllerServer,
                        ViewType = typeof(IVirtualControllerServerTreeNodeView),
                        UseBackColor = false
                    };

                    // A server with a known state gets its plain caption and a state icon; one
                    // without a state keeps the italic connecting caption and the unknown icon
                    // until Update reaches it.
                    if (states.ContainsKey(virtualControllerServer.ID))
                    {
                        var state = states[virtualControllerServer.ID];

                        childNode.Caption = virtualControllerServer.Name.PrefixWith(virtualControllerServer.ID);
                        childNode.UseFontStyle = false;
                        childNode.ImageKey = VirtualControllerServerTreeNodeViewImageKeys.GetVirtualControllerServerServiceStateImageKey(state.VirtualControllerServerServiceData.WorkingState);
                    }
                    else
                    {
                        childNode.UseFontStyle = true;
                        childNode.FontStyle = FontStyle.Italic;
                        childNode.Caption = virtualControllerServer.Name.PrefixWith(virtualControllerServer.ID) + " (" + CommonLocalization.ConnectingText + ")";
                        childNode.ImageKey = VirtualControllerServerTreeNodeViewImageKeys.VIRTUAL_CONTROLLER_UNKNOWN_IMAGE_KEY;
                    }

                    result.Add(childNode);
                }

                // This array replaces the previous child data, and Update looks nodes up in it
                // before it looks in the recently added list.
                this.ChildNodesData = result.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                this.LastException = ex;

                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Gets the configured image list
        /// </summary>
        /// <returns>The initialized image list</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return this._usedNodeImages;
        }

        /// <summary>
        /// Performs custom object cleanup.
        /// </summary>
        public override void Dispose()
        {
            // The observer is registered only while the node is expanded, so unregistering is tied
            // to the expanded state.
            if (this.IsExpanded)
            {
                VirtualControllerServerServiceStatusNotifier.Instance.UnRegisterObserver(this);
            }

            base.Dispose();
        }

        /// <summary>
        /// This method is called when the tree node is collapsed
        /// </summary>
        public override void OnCollapse()
        {
            base.OnCollapse();

            // Status pushes stop while the node is collapsed, because there are no visible
            // children to update.
            VirtualControllerServerServiceStatusNotifier.Instance.UnRegisterObserver(this);
        }

        /// <summary>
        /// This method is called when the tree node is expanded
        /// </summary>
        public override void OnExpand()
        {
            base.OnExpand();

            // Registering after the base expand lets the child list be filled before the first
            // status update is looked up.
            VirtualControllerServerServiceStatusNotifier.Instance.RegisterObserver(this);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public new IRootVirtualControllerServersTreeNodeView View
        {
            get
            {
                return (IRootVirtualControllerServersTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        #endregion
        #region Interface IRootVirtualControllerServersTreeNodeViewPresenter Members
        /// <summary>
        /// Gets the node data
        /// </summary>
        /// <returns>The node data</returns>
        public TreeNodeData GetNodeData()
        {
            // This goes through the current state, so the view may be refreshed as well;
            // GetNodeDataWithoutViewUpdate reads the data source directly and leaves the view
            // alone.
            this.CurrentState.UpdateViewFromDatasource();

            return this.NodeData;
        }

        /// <summary>
        /// Gets the node data without view update.
        /// </summary>
        /// <returns>
        /// The node data
        /// </returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            this.GetNodeDataFromDatasource();

            return this.NodeData;
        }

        #endregion

        #region Interface ISystemObject Members

        /// <summary>
        /// Gets the system object code
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2182; }
        }

        /// <summary>
        /// Gets a value indicating whether SortChildsByCaption
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = this.Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                // The sort setting is read from the server each time the property is read, so a
                // change to the system parameter takes effect on the next sort.
                var sortBy = systemParametersService.GetNavigationTreeSortByField();

                return sortBy == Racs.Domain.MainModule.Entities.SortByField.Name;
            }
        }
        #endregion

        #region IVirtualControllerServerServiceStatusObserver Members
        /// <summary>
        /// Update presentation
        /// </summary>
        /// <param name="virtualControllerServerServiceStatus">The server communication service status</param>
        public void Update(VirtualControllerServerServiceStatus virtualControllerServerServiceStatus)
        {
            try
            {
                VirtualControllerServerServiceData virtualControllerServer = virtualControllerServerServiceStatus.VirtualControllerServerServiceData;

                // The loaded child list is searched first and the recently added nodes second; if
                // neither holds the id, the result is null.
                var nodeData = this.ChildNodesData?.Any(node => (int)node.Id == virtualControllerServer.ID) == true
                    ? this.ChildNodesData.FirstOrDefault(node => (int)node.Id == virtualControllerServer.ID)
                    : this._lastAddedNewNodes.Any(node => (int)node.Id == virtualControllerServer.ID)
                        ? this._lastAddedNewNodes.FirstOrDefault(node => (int)node.Id == virtualControllerServer.ID) : default(TreeNodeData);

                // No node means the server does not belong under this folder, so the update is
                // ignored.
                if (nodeData != null)
                {
                    nodeData.Caption = virtualControllerServer.Name.PrefixWith(virtualControllerServer.ID);
                    nodeData.UseFontStyle = false;
                    nodeData.ImageKey = VirtualControllerServerTreeNodeViewImageKeys.GetVirtualControllerServerServiceStateImageKey(virtualControllerServer.WorkingState);

                    // The node is addressed by entity type and server id, so only the matching
                    // child node in the view changes.
                    this.View.UpdateNodeData(typeof(Dratara.Domain.Common.Entities.VirtualControllerServer), virtualControllerServer.ID, nodeData);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed status push never leaves the notifier
                // callback with an exception.
                this.Logger.Error(ex.Message);
            }
        }
        #endregion
    }
}
