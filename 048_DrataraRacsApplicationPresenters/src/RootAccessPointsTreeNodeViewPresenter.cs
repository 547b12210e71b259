/*
 * Shows access points as the child nodes of a single root folder in the navigation tree, and
 * handles adding, listing and bulk editing of access points. Each step reads through server proxy
 * services and records failures in LastException instead of throwing. GetNodeDataFromDatasource
 * fills the folder node and GetChildNodesDataFromDatasource fills one leaf per access point.
 * Adding is a two-step sequence: ShowModalAddingView stores the new row id in LastAddedRowId on
 * success, and AddChildNodeAndSelectIt then loads that row and hands it to the base class as the
 * node to insert. The state machine and view refresh come from RootTreeNodeViewPresenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Converter = System.Converter<Dratara.Racs.Domain.MainModule.Entities.AccessPoint, Dratara.Application.Views.TreeView.Core.TreeNodeData>;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootAccessPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessPointsTreeNodeView>, IRootAccessPointsTreeNodeViewPresenter
    {
        private const string ACCESS_POINT_FOLDER_IMAGE_KEY = "access_point";
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";

        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages, so every call
        /// shares the same array.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback. It keeps its value between calls, so it holds
        /// whatever the dialog last reported.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        protected AccessController AccessController;

        public RootAccessPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Both entries use the image fetched with the same number that SystemObjectCode
            // reports, and the two key constants hold the same string.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
                    Key = ACCESS_POINT_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
                    Key = ACCESS_POINT_IMAGE_KEY
                },
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The service lookups sit outside the try block, so a failure to resolve a proxy
            // propagates to the caller instead of becoming an ERROR result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointService = serverProxy
                .GetService<IAccessPointProxyService>();
            IAccessControllerProxyService accessControllerServices = serverProxy
                .GetService<IAccessControllerProxyService>();
            try
            {
                // The node id is cast straight to int. A null or non-int id throws here, and the
                // catch turns it into an ERROR result.
                int accessControllerId = (int)View.GetNodeId();
                AccessController = accessControllerServices.GetById(accessControllerId);
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.AccessPointPlural,
                                   ChildNodesCount = accessPointService.Count(),
                                   Id = null,
                                   ImageKey = ACCESS_POINT_IMAGE_KEY,
                                   ViewType = typeof(IRootAccessPointsTreeNodeView)
                               };
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ERROR;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Adding is allowed only for operators whose scope is ALL. Any narrower scope makes
            // the folder refuse new children.
            return CurrentOperator.Scope == DefaultDomainObjectScope.ALL;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IAccessPointAddViewPresenter accessPointAddView = GetAddViewPresenter();
            // The result field is read right after ShowDialog returns, so the value checked is
            // whatever the callback stored during the dialog. LastAddedRowId changes only on OK.
            accessPointAddView.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = accessPointAddView.AddedRowId;
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Virtual so a subclass can supply a different add-dialog presenter while
        /// ShowModalAddingView keeps the same flow.
        /// </summary>
        protected virtual IAccessPointAddViewPresenter GetAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IAccessPointAddViewPresenter>();
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IAccessPointProxyService service = Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            try
            {
                // LastAddedRowId must already be set by ShowModalAddingView. NodeData is
                // overwritten with the new child's data before the base call uses it.
                AccessPoint newChildNodeData = service.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                               {
                                   Caption = newChildNodeData.Name.PrefixWith(newChildNodeData.ID),
                                   ChildNodesCount = 0,
                                   Id = newChildNodeData.ID,
                                   ImageKey = ACCESS_POINT_IMAGE_KEY,
                                   ViewType = typeof(IAccessPointTreeNodeView)
                               };
                // Skipped when the lookup throws, so a failed load adds no node and leaves the
                // error in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }




        // Show document view to edit all child nodes
        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessPointMasterDetailsViewPresenter accessPointMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>();
            if (accessPointMasterDetailsViewPresenter == null)
                accessPointMasterDetailsViewPresenter = viewPresenterManager.
                    CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>();
            MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AccessPointPlural,
                ParametersType = MasterDetailsViewParametersType.List
            };
            accessPointMasterDetailsViewPresenter.ShowView(ShowMode.Modal, parameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IAccessPointProxyService accessPointProxyService = Services.GetService<IServerProxy>().
                GetService<IAccessPointProxyService>();
            try
            {
                List<AccessPoint> accessPoints = accessPointProxyService.GetAll().ToList();
                // Every access point becomes a leaf (ChildNodesCount 0) opened by
                // IAccessPointTreeNodeView. An empty result gives an empty array and still returns
                // OK.
                ChildNodesData = accessPoints.ConvertAll(point =>
                                                         new TreeNodeData
                                                             {
                                                                 Caption = point.Name.PrefixWith(point.ID),
                                                                 ChildNodesCount = 0,
                                                                 Id = point.ID,
                                                                 ImageKey = ACCESS_POINT_IMAGE_KEY,
                                                                 ViewType = typeof(IAccessPointTreeNodeView)
                                                             }).ToArray();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ERROR;
            }
        }



        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IRootAccessPointsTreeNodeView View
        {
            // Re-exposes the base View with the specific view type, so callers do not need to
            // cast.
            get => (IRootAccessPointsTreeNodeView) base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The current state performs the refresh. The returned NodeData is whatever that
            // refresh left in place.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #region ISystemObject Members

        public override short SystemObjectCode => 1031;

        /// <summary>
        /// Read from system parameters on every access, so a change in the sort setting takes
        /// effect without recreating the presenter. True only for NAME_SORT.
        /// </summary>
        protected override bool SortChildsByCaption =>
            Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.NAME_SORT;

        #endregion
    }
}
