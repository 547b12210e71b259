/*
 * Presents the tree node that groups perimeter zones under a parent communication-server node,
 * whose id comes from View.GetParentNodeId. Loading the node caches the server's name, counts its
 * zones and sets the node's Id to null. Each zone becomes a child node with a fixed child count of
 * 3. Adding goes through a modal add dialog whose saved row id is then loaded and inserted. The
 * document view opens a master-details presenter for the server, and its caption uses the cached
 * name, so it relies on GetNodeDataFromDatasource having run first.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootPerimeterZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootPerimeterZonesTreeNodeView>, IRootPerimeterZonesTreeNodeViewPresenter, IRootPerimeterZonesTreeNodeViewEvents
    {
        private const string PERIMETER_ZONE_FOLDER = "perimeter_zone";
        /// <summary>
        /// Both constants hold the same string, so the folder and zone nodes share one image key.
        /// </summary>
        private const string PERIMETER_ZONE = "perimeter_zone";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AddDialogResultCallback and read after ShowDialog returns. It keeps the
        /// previous value if the callback is not called.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Set only in GetNodeDataFromDatasource and used in the document view caption, so it stays
        /// null until a node load gets past the server lookup.
        /// </summary>
        private string _parentCommunicationServerName;
        public RootPerimeterZonesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages =
                new[]
                {
                    new TreeNodeImage
                    {
                        Image =
                            (Image)
                                this.GetSystemImageService().GetRasterSystemObjectImage(1092), Key = PERIMETER_ZONE_FOLDER
                    }
                };
        }

        #region Actions

        /// <summary>
        /// The server name is cached before the zone count is fetched. If the count fails, the name
        /// is kept but the result is Failure and NodeData is left unchanged.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();

            var perimeterZoneService = sp.GetService<IPerimeterZoneProxyService>();
            var cmsProxyService = sp.GetService<ICommunicationServerProxyService>();

            try
            {
                _parentCommunicationServerName = cmsProxyService.GetById(View.GetParentNodeId()).Name;
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.PerimeterZonePlural,
                    ChildNodesCount = perimeterZoneService.GetByCommunicationServerId((int)View.GetParentNodeId()).Count(),
                    Id = null,
                    ParentIdentity = View.GetParentNodeId(),
                    ImageKey = PERIMETER_ZONE_FOLDER,
                    ViewType = typeof(IRootPerimeterZonesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Adding is allowed only when the current operator's Scope is exactly 0.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            if (this.CurrentOperator.Scope == 0)
                return true;
            return false;
        }
        /// <summary>
        /// Passes the parent server id to the add dialog. After a save, the new zone's id becomes
        /// LastAddedRowId for AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager vpsp = Services.GetService<IViewPresenterManager>();
            IPerimeterZoneAddViewPresenter addView = vpsp.CreatePresenterInstance<IPerimeterZoneAddViewPresenter>(null);
            addView.ShowDialog(AddDialogResultCallback, new Dratara.Application.Presenters.StandardView.Core.AddViewParameters()
                { Id = View.GetParentNodeId() }, null);
            if (_modalAddingViewResult == AddViewDialogResult.Saved)
            {
                LastAddedRowId = addView.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the zone just added, builds its node with the same fixed child count as the loaded
        /// children, and lets the base add and select it. An exception is stored and nothing is
        /// added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();

            var perimeterZoneService = sp.GetService<IPerimeterZoneProxyService>();
            try
            {
                var perimeterZone = perimeterZoneService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = perimeterZone.Name.PrefixWith(perimeterZone.ID),
                    ChildNodesCount = 3,
                    Id = perimeterZone.ID,
                    ImageKey = PERIMETER_ZONE,
                    ViewType = typeof(IPerimeterZoneTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        
        /// <summary>
        /// The presenter key is built from the parent id, so parent 5 gives "SK_5". An existing
        /// presenter with that key is reused, otherwise one is created. The caption joins the
        /// cached server name and the plural zone name with an underscore.
        /// </summary>
        public override void ShowDocumentView()
        {
            string key = string.Format("SK_{0}", this.View.GetParentNodeId());
            IViewPresenterManager presenterManager = this.Services.GetService<IViewPresenterManager>();
            IPerimeterZoneMasterDetailsViewPresenter perimeterZoneDocViewPresenter =
            presenterManager.GetPresenterInstance<IPerimeterZoneMasterDetailsViewPresenter>(key)
              ?? presenterManager.CreatePresenterInstance<IPerimeterZoneMasterDetailsViewPresenter>(key);

            MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters()
            {
                Id = this.View.GetParentNodeId(),
                Caption = _parentCommunicationServerName +"_" + SystemObjectNames.PerimeterZonePlural,
                ParametersType = MasterDetailsViewParametersType.PerimeterZoneDocument,
            };
            perimeterZoneDocViewPresenter.ShowView(ShowMode.Default, viewParameters);
        }

        #region Getting helpers

        /// <summary>
        /// Loads every zone of the parent server. Each child's caption is its name prefixed with
        /// its id. Any service exception is stored and reported as Failure.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy sp = Services.GetService<IServerProxy>();

            var perimeterZoneService = sp.GetService<IPerimeterZoneProxyService>();

            try
            {
                var perimeterZones = perimeterZoneService.GetByCommunicationServerId((int)View.GetParentNodeId()).ToList();
                ChildNodesData = perimeterZones.ConvertAll(az => new TreeNodeData
                {
                    Caption = az.Name.PrefixWith(az.ID),
                    ChildNodesCount = 3,
                    Id = az.ID,
                    ImageKey = PERIMETER_ZONE,
                    ViewType = typeof(IPerimeterZoneTreeNodeView)
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        #endregion Getting helpers

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
      
        #endregion Actions

        #region IRootTreeNodeViewPresenter Members

        public new IRootPerimeterZonesTreeNodeView View
        {
            get { return (IRootPerimeterZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion IRootTreeNodeViewPresenter Members
        #region INodeViewPresenter Members

        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Ignores the load result, so after a failure this returns the NodeData left from before.
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 1092; }
        }
        #endregion INodeViewPresenter Members

        #region IRootPerimeterZonesTreeNodeViewPresenter Members

        /// <summary>
        /// Reads the sort setting from the server each time. Children are sorted by caption only
        /// when the field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy sp = Services.GetService<IServerProxy>();

                var racsSystemParametersService = sp.GetService<ISystemParametersService>();

                SortByField sortByField = racsSystemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }

        #endregion IRootPerimeterZonesTreeNodeViewPresenter Members
    }
}
