/*
 * Presents the root tree node that groups asset return control zones under a parent communication
 * server node. GetNodeDataFromDatasource reads the parent server's name and zone count to build
 * this node. GetChildNodesDataFromDatasource turns each of that server's zones into a child node,
 * and the three factory methods supply the states the base class drives. Adding a zone runs a
 * modal dialog whose callback stores the result, then AddChildNodeAndSelectIt fetches the new row
 * by LastAddedRowId. Insert notifications arriving through Update take the same path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAssetReturnControlZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAssetReturnControlZonesTreeNodeView>, IRootAssetReturnControlZonesTreeNodeViewPresenter, IRootAssetReturnControlZonesTreeNodeViewPresenterActions, IRootAssetReturnControlZonesTreeNodeViewPresenterCommandStates, IRootAssetReturnControlZonesTreeNodeViewPresenterFSM, IRootAssetReturnControlZonesTreeNodeViewEvents
    {
        /// <summary>
        /// One key serves both this root node and every zone child node. The constructor registers
        /// its image.
        /// </summary>
        private const string ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY = "asset_return_control_zone";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by GetNodeDataFromDatasource and read by ShowDocumentView. Until the node data
        /// has loaded once it is null, and string concatenation turns null into an empty name in
        /// the caption.
        /// </summary>
        private string _parentCommunicationServerName;

        public RootAssetReturnControlZonesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateSates();
            // Only the zone image is registered. The array is built once, and GetUsedNodeImages
            // returns this same instance on every call.
            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 2130), Key = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY}
            };
        }

        private void InitCommandStates()
        {
        }

        private void BindCommands()
        {
        }

        private void CreateSates()
        {
        }

        /// <summary>
        /// This class implements the FSM, actions and command-state interfaces, so each state gets
        /// this presenter in all three roles.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
            => new RootAssetReturnControlZonesTreeNodeViewFillingChildNodesState(this, this, this);

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
            => new RootAssetReturnControlZonesTreeNodeViewIdleState(this, this, this);

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
            => new RootAssetReturnControlZonesTreeNodeViewUpdatingNodeViewState(this, this, this);

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAssetReturnControlZoneProxyService assetReturnControlZoneProxyService = serverProxy.GetService<IAssetReturnControlZoneProxyService>();
            ICommunicationServerProxyService communicationServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();

            try
            {
                // The parent node id serves both as the communication server id for the name
                // lookup and as the filter for the zone count. If either call throws, NodeData
                // keeps its previous value.
                _parentCommunicationServerName = communicationServerProxyService.GetById(View.GetParentNodeId()).Name;
                // Id is null because this grouping node has no single entity behind it.
                // ChildNodesCount is the number of zones the server has when this runs.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AssetReturnControlZonePlural,
                    ChildNodesCount = assetReturnControlZoneProxyService.GetByCommunicationServerId(View.GetParentNodeId()).Count,
                    Id = null,
                    ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                    ParentIdentity = View.GetParentNodeId(),
                    ViewType = typeof(IRootAssetReturnControlZonesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The exception is kept in LastException, and the Error
                // result is left for the caller to handle.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Set only by AddDialogResultCallback. ShowModalAddingView reads it right after ShowDialog
        /// returns, so the callback must run before ShowDialog returns. Otherwise the result of an
        /// earlier call is read.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assetReturnControlZoneAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAddViewPresenter>();
            // The dialog receives the parent node id as the Id of its parameters.
            assetReturnControlZoneAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters {Id = View.GetParentNodeId()});

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // A new row id is recorded only on success. AddChildNodeAndSelectIt later uses it
                // to fetch the added zone.
                LastAddedRowId = assetReturnControlZoneAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAssetReturnControlZoneProxyService assetReturnControlZoneProxyService = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

            try
            {
                AssetReturnControlZone assetReturnControlZone = assetReturnControlZoneProxyService.GetById(LastAddedRowId);
                // Returns with nothing changed if a node for this entity type and id is already in
                // the tree. Adding the same zone twice, for example from the dialog and from an
                // Insert notification, therefore creates no duplicate.
                if (View.IsNodeExist(assetReturnControlZone.GetType(), assetReturnControlZone.ID)) return;
                NodeData = new TreeNodeData
                {
                    Caption = assetReturnControlZone.Name.PrefixWith(assetReturnControlZone.ID),
                    ChildNodesCount = 3,
                    Id = assetReturnControlZone.ID,
                    Entity = assetReturnControlZone,
                    ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAssetReturnControlZoneTreeNodeView)
                };
                // The base method runs only after NodeData has been replaced with the new zone's
                // data.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // A failed lookup or add leaves the exception in LastException and adds no node.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            // The key is "SK_" followed by the parent id, so parent 7 gives "SK_7". Each
            // communication server therefore reuses one master-details presenter, and one is
            // created only when none exists for that key.
            var presenterKey = string.Format("SK_{0}", View.GetParentNodeId());
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assetReturnControlZoneMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IAssetReturnControlZoneMasterDetailsViewPresenter>(presenterKey) ??
                viewPresenterManager.CreatePresenterInstance<IAssetReturnControlZoneMasterDetailsViewPresenter>(presenterKey);

            // The caption joins the cached server name and the plural zone name with an
            // underscore.
            var viewParameters = new MasterDetailsViewParameters
            {
                Id = View.GetParentNodeId(),
                Caption = _parentCommunicationServerName + "_" + SystemObjectNames.AssetReturnControlZonePlural,
                ParametersType = MasterDetailsViewParametersType.Detail
            };

            assetReturnControlZoneMasterDetailsViewPresenter.ShowView(ShowMode.PrimaryWindow, viewParameters, null);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAssetReturnControlZoneProxyService assetReturnControlZoneProxyService = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

            try
            {
                // The child list is rebuilt from scratch on every call. A server with no zones
                // gives an empty array and still returns Success.
                List<AssetReturnControlZone> assetReturnControlZoneList = assetReturnControlZoneProxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).ToList();
                ChildNodesData = assetReturnControlZoneList.ConvertAll(assetReturnControlZone => new TreeNodeData
                {
                    Caption = assetReturnControlZone.Name.PrefixWith(assetReturnControlZone.ID),
                    ChildNodesCount = 3,
                    Id = assetReturnControlZone.ID,
                    Entity = assetReturnControlZone,
                    ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAssetReturnControlZoneTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IRootAssetReturnControlZonesTreeNodeView View
        {
            set { base.View = value; }
            get { return ((IRootAssetReturnControlZonesTreeNodeView) base.View); }
        }

        /// <summary>
        /// Goes through the current state's UpdateViewFromDatasource before returning NodeData, so
        /// the state machine decides how the reload and view update happen.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The Success or Error result is ignored. After a failure this returns the previous
            // NodeData and the exception sits in LastException.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Only Insert does anything: the key becomes LastAddedRowId, and the zone is added and
        /// selected unless its node already exists. Update and Delete are accepted and ignored.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            switch (observableEventType)
            {
                case ObservableEventType.Insert:
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;
                case ObservableEventType.Update:
                    break;
                case ObservableEventType.Delete:
                    break;
            }
        }

        /// <summary>
        /// The same value is passed to the image service in the constructor for this node's image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2130; }
        }

        /// <summary>
        /// Queried again on every read. The navigation tree sort field comes from the server's
        /// system parameters, and children are sorted by caption only when that field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
    }
}
