/*
 * Builds the navigation-tree root node listing the access points of one access controller,
 * together with its child point nodes, its add dialog and its document view.
 * LoadAccessControllerPoints reads the controller by the node id, keeps it and its name in fields,
 * and sets NodeData. GetNodeDataFromDatasource wraps that call and turns any exception into
 * LastException plus a Fail result. The add dialog and the master-details presenter come from
 * overridable factory methods, and a custom idle state replaces the base one. Only the node's
 * image key depends on the controller type; the children always use the access point image.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Presenter for the root node whose id is the access controller id, acting as both presenter
    /// and event receiver for its view.
    /// </summary>
    public class RootAccessControllerPointsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootAccessControllerPointsTreeNodeView>,
        IRootAccessControllerPointsTreeNodeViewPresenter, IRootAccessControllerPointsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Holds the same text as ACCESS_POINT_IMAGE_KEY, so those two image entries share one key.
        /// </summary>
        protected const string ACCESS_POINT_FOLDER_IMAGE_KEY = "access_point";

        protected const string ACCESS_POINT_IMAGE_KEY = "access_point";

        protected const string ELEVATOR_ACCESS_POINT_IMAGE_KEY = "elevator_access_point";

        #endregion

        #region Variables

        /// <summary>
        /// Filled by LoadAccessControllerPoints and used only in the caption of the document view.
        /// </summary>
        private string _accessControllerName;

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read after ShowDialog returns; the field keeps
        /// its value between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Null until LoadAccessControllerPoints runs; its ControllerType picks the image of the
        /// root node.
        /// </summary>
        protected AccessController AccessController;

        #endregion

        #region Constructors

        public RootAccessControllerPointsTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Created once per presenter; GetUsedNodeImages returns this same array each time.
            _usedNodeImages = new[]
                           {
                               new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessPoints),
                                   Key = ACCESS_POINT_FOLDER_IMAGE_KEY
                               },
                               new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessPoints),
                                   Key = ACCESS_POINT_IMAGE_KEY
                               },
                                new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ElevatorAccessPoints),
                                   Key = ELEVATOR_ACCESS_POINT_IMAGE_KEY
                               }
                           };
        }
        #endregion

        /// <summary>
        /// Supplies the idle state that the base class uses, passing this presenter for all three
        /// constructor arguments.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootAccessControllerPointsTreeNodeViewIdleState(this, this, this);
        }

        #region IRootTreeNodeViewPresenter Members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                LoadAccessControllerPoints();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// This method has no try block, so failures in the lookups, a null controller or the count
        /// reach its caller. The caption is the fixed AccessPointPlural text and does not depend on
        /// the controller type.
        /// </summary>
        protected void LoadAccessControllerPoints()
        {
            var serviceProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serviceProxy.GetService<IAccessPointProxyService>();
            IAccessControllerProxyService accessControllerService = serviceProxy.GetService<IAccessControllerProxyService>();

            // The node id is the access controller id, which keys both the controller lookup and
            // the point count.
            int accessControllerId = (int)View.GetNodeId();
            AccessController = accessControllerService.GetById(accessControllerId);
            _accessControllerName = AccessController.Name;

            int accessPointsCount = accessPointProxyService.Count(accessControllerId);

            // ChildNodesCount comes from the count query, so the children are counted without
            // being loaded; a non-standard controller gets the elevator access point image.
            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.AccessPointPlural,
                ChildNodesCount = accessPointsCount,
                Id = accessControllerId,
                ImageKey = AccessController.ControllerType.IsStandardController() ? ACCESS_POINT_IMAGE_KEY : ELEVATOR_ACCESS_POINT_IMAGE_KEY,
                ViewType = typeof(IRootAccessControllerPointsTreeNodeView)
            };
        }

        /// <summary>
        /// Shows the add dialog for a new point under this controller and records AddedRowId on OK;
        /// it reads no AccessController and loads no entity.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int accessControllerId = (int)View.GetNodeId();
            IAccessPointAddViewPresenter addView = GetAddViewPresenter();

            addView.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessControllerId});

            // The result is the field set by AddDialogResultCallback, so this relies on ShowDialog
            // calling the callback before it returns.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = addView.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Creates a new add presenter on each call; the method is virtual, so a subclass can
        /// return a different one.
        /// </summary>
        protected virtual IAccessPointAddViewPresenter GetAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessPointAddViewPresenter>();
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Turns the row in LastAddedRowId into node data and hands it to the base class to add and
        /// select; NodeData then describes that child, not this root.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var accessPointService = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IAccessPointProxyService>();

            try
            {
                var accessPoint = accessPointService.GetListItemById(LastAddedRowId);

                // When the point's AccessControllerID is null, GetValueOrDefault gives
                // ParentIdentity 0.
                NodeData = new TreeNodeData
                               {
                                   Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
                                   ChildNodesCount = 0,
                                   Id = accessPoint.ID,
                                   ImageKey = ACCESS_POINT_IMAGE_KEY,
                                   ViewType = typeof(IAccessPointTreeNodeView),
                                   ParentIdentity = accessPoint.AccessControllerID.GetValueOrDefault()
                               };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // On failure the base call is skipped and the exception is only stored.
                LastException = e;
            }
        }

        /// <summary>
        /// Opens the point list for this controller as an MDI child, filtered by the controller id
        /// as master foreign key. The caption reads _accessControllerName, which only
        /// LoadAccessControllerPoints sets.
        /// </summary>
        public override void ShowDocumentView()
        {
            int accessControllerId = (int)View.GetNodeId();
            IAccessPointMasterDetailsViewPresenter masterDetailsView = GetMasterDetailsViewPresenter(accessControllerId);

            masterDetailsView.ShowView(ShowMode.MdiChild, new MasterDetailsViewParameters
                                                              {
                                                                  ParametersType = MasterDetailsViewParametersType.ByMasterForeignKey,
                                                                  Id = accessControllerId,
                                                                  Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.AccessPointPlural)
                                                              });
        }

        /// <summary>
        /// Returns the presenter already registered under a key built from the controller id with
        /// the "_Points" suffix, or creates one under that key when the lookup returns null.
        /// </summary>
        protected virtual IAccessPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(
            int accessControllerId)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>("{0}_Points".FormatWith(accessControllerId))
                ?? presenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>("{0}_Points".FormatWith(accessControllerId));
        }



        /// <summary>
        /// Loads the points of this controller as leaf nodes (ChildNodesCount 0) that open
        /// IAccessPointTreeNodeView; this method does not read AccessController.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var accessPointService = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IAccessPointProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();
                var accessPoints = accessPointService.GetByControllerId(accessControllerId).ToList();

                // ParentIdentity is this node's controller id, not each point's
                // AccessControllerID, and every child uses ACCESS_POINT_IMAGE_KEY whatever the
                // controller type. An empty list yields an empty array.
                ChildNodesData = accessPoints.ConvertAll(ap => new TreeNodeData
                                                                             {
                                                                                 Caption = ap.Name.PrefixWith(ap.ID),
                                                                                 ChildNodesCount = 0,
                                                                                 Id = ap.ID,
                                                                                 ImageKey = ACCESS_POINT_IMAGE_KEY,
                                                                                 ViewType = typeof(IAccessPointTreeNodeView),
                                                                                 ParentIdentity = accessControllerId
                                                                             })
                                                  .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor itself, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }


        #endregion

        #region IRootAccessControllerPointsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the derived view type; the cast throws InvalidCastException if
        /// a view of another type was assigned.
        /// </summary>
        public new IRootAccessControllerPointsTreeNodeView View
        {
            get
            {
                return (IRootAccessControllerPointsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state first, then returns NodeData as it stands.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Reports AccessPoints, the same system object whose image is used for the point nodes.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObjects.AccessPoints; }
        }

        #endregion

        /// <summary>
        /// Queried from the system parameters service on each read; true only when the tree sort
        /// field is SortByField.Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                return Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Name;
            }

        }
    }
}
