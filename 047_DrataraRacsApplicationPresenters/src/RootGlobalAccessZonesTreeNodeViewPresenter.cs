/*
 * Presents the root tree node that lists the global access zones of one communication server,
 * whose ID is the view's parent node ID. The node, its children and its document view all read
 * zones through the global access zone proxy service, and failures are stored in LastException.
 * The filling, idle and updating state factories each receive this presenter as FSM, actions and
 * command states. New zones arrive either through the modal add dialog, which records
 * LastAddedRowId, or through an Added notification in Update. Both paths end in
 * AddChildNodeAndSelectIt.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Utils;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootGlobalAccessZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootGlobalAccessZonesTreeNodeView>, IRootGlobalAccessZonesTreeNodeViewPresenter, IRootGlobalAccessZonesTreeNodeViewEvents
    {
        /// <summary>
        /// Key shared by the root node, every zone child node and the one entry in _usedNodeImages.
        /// </summary>
        private const string ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY = "global_passback_zone";
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Set whenever GetNodeDataFromDatasource fetches the server, and read only for the
        /// ShowDocumentView caption; until then it is null, and the caption starts with an
        /// underscore.
        /// </summary>
        private string _parentCommunicationServerName;

        public RootGlobalAccessZonesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            CreateSates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // Raster image for object code 2131, the value SystemObjectCode returns,
                    // loaded once at construction.
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)2131),
                    Key   = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY
                }
            };
        }

        #region Implementation of RootGlobalAccessZonesTreeNodeViewPresenter
        void InitCommandStates()
        {

        }

        void BindCommands()
        {
        }

        void CreateSates()
        {

        }

        /// <summary>
        /// The presenter itself is passed as FSM, actions and command states, so each state acts
        /// directly on this presenter.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewFillingChildNodesState()
        {
            return new RootGlobalAccessZonesTreeNodeViewFillingChildNodesState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootGlobalAccessZonesTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new RootGlobalAccessZonesTreeNodeViewUpdatingNodeViewState(this, this, this);
        }
    
        #endregion

        #region IBaseTreeNodeViewPresenter Members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();
            var communicationServerService = serverProxy.GetService<ICommunicationServerProxyService>();
            
            try
            {
                // The parent node ID is the communication server ID; it is read here for the name
                // lookup, the zone count and ParentIdentity.
                _parentCommunicationServerName = communicationServerService.GetById((int)View.GetParentNodeId()).Name;
                // Id is left null and ParentIdentity carries the server ID; ChildNodesCount is the
                // number of zones the server has.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.GlobalAccessZonePlural,
                                   ChildNodesCount = proxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).Count,
                                   Id = null,
                                   ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                                   ParentIdentity = (int)View.GetParentNodeId(),
                                   ViewType = typeof(IRootGlobalAccessZonesTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // Any exception, including one from the server name lookup, becomes
                // DataRetrievalError, with the exception kept in LastException.
                LastException = e;
                return GetDataFromDatasourceResult.DataRetrievalError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = 
                viewPresenterManager.CreatePresenterInstance <IGlobalAccessZoneAddViewPresenter>(null);

            // The dialog gets the server ID as AddViewParameters.Id; AddDialogResultCallback
            // stores its result in _modalAddingViewResult, which the check below reads.
            addViewPresenter.ShowDialog(AddDialogResultCallback,
                                        new AddViewParameters
                                        {
                                            Id = (int)View.GetParentNodeId()
                                        });

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // Only Ok records the new zone's ID for AddChildNodeAndSelectIt.
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                // LastAddedRowId is set either by ShowModalAddingView or by Update on an Added
                // event.
                var GlobalAccessZone = proxyService.GetById(LastAddedRowId);

                // When the view already reports a node for this entity type and ID, the method
                // returns without touching NodeData, so a zone reached by both paths is added
                // once.
                if (View.IsNodeExist(GlobalAccessZone.GetType(), GlobalAccessZone.ID))                
                    return; 

               // ChildNodesCount is fixed at 3, as in GetChildNodesDataFromDatasource, and the
               // zone entity is attached to the node data.
               NodeData = new TreeNodeData
                  {
                      Caption = GlobalAccessZone.Name.PrefixWith(GlobalAccessZone.ID),
                      ChildNodesCount = 3,  
                      Id = GlobalAccessZone.ID,
                      Entity = GlobalAccessZone,
                      ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                      ViewType = typeof(IGlobalAccessZoneTreeNodeView)
                  };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // Failures are stored in LastException and the method returns normally.
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
            // The presenter key is "SK_" plus the parent node ID, so parent 12 gives "SK_12"; an
            // existing presenter under that key is reused, otherwise one is created.
            var viewKey =string.Format("SK_{0}", View.GetParentNodeId());

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var masterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IGlobalAccessZoneMasterDetailsViewPresenter>(viewKey)
                 ?? viewPresenterManager.CreatePresenterInstance<IGlobalAccessZoneMasterDetailsViewPresenter>(viewKey);

            // For a server named "A", the caption is "A_" followed by the localized plural name of
            // the zones.
            var viewParameters = new MasterDetailsViewParameters
            {
                Id = (int)View.GetParentNodeId(),
                Caption = $"{_parentCommunicationServerName}_{SystemObjectNames.GlobalAccessZonePlural}",
                ParametersType = MasterDetailsViewParametersType.Exploring
            };

            // Not wrapped in try, so exceptions from ShowView reach the caller.
            masterDetailsViewPresenter.ShowView(ShowMode.Standard, viewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                // Loads all zones of the server and maps each to a node with its entity attached.
                // An empty list yields an empty ChildNodesData and still returns Success.
                var GlobalAccessZones =
                     proxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).ToList();

                ChildNodesData = GlobalAccessZones.ConvertAll(GlobalAccessZone =>
                     new TreeNodeData
                     {
                         Caption = GlobalAccessZone.Name.PrefixWith(GlobalAccessZone.ID),
                         ChildNodesCount = 3,
                         Id = GlobalAccessZone.ID,
                         Entity = GlobalAccessZone,
                         ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                         ViewType = typeof(IGlobalAccessZoneTreeNodeView)
                     }).ToArray();


                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.DataRetrievalError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IRootGlobalAccessZonesTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface; the getter's cast throws
        /// InvalidCastException for a view of another type.
        /// </summary>
        public new IRootGlobalAccessZonesTreeNodeView View
        {
            get { return (IRootGlobalAccessZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through CurrentState.UpdateViewFromDatasource before returning NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result is ignored; on failure the previous NodeData is returned and
            // LastException holds the error.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        #endregion      

        #region Overrides of DisposablePresenter       

        /// <summary>
        /// Only Added acts: the key becomes LastAddedRowId and goes through
        /// AddChildNodeAndSelectIt, which skips zones already in the tree. Changed and Deleted do
        /// nothing.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {          
            switch (observableEventType)
            {
                case ObservableEventType.Added:
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;
                case ObservableEventType.Changed:                    
                    break;
                case ObservableEventType.Deleted:                     
                    break;            
            }
        }
        #endregion

        public override short SystemObjectCode =>      
            2131;

        /// <summary>
        /// Re-read on every access from the system parameters; true only when the navigation tree
        /// sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var treeSorting = systemParametersService.GetNavigationTreeSortByField();
                return treeSorting == SortByField.Name;
            }
        }


    }
}
