/*
 * Shows one access controller's automation points as a tree node, using the view's node id as the
 * controller id. GetNodeDataFromDatasource reads the controller name and point count through
 * server proxy services. GetChildNodesDataFromDatasource builds one leaf node per point. Adding a
 * point runs as a modal dialog, then AddChildNodeAndSelectIt inserts the new point as a child
 * node. Data loads store exceptions in LastException and report Failed or stay silent rather than
 * throw. ShowDocumentView builds its caption from AccessControllerName, which only
 * GetNodeDataFromDatasource sets.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Drawing;
using System.Linq;
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootAccessControllerAutomationPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerAutomationPointsTreeNodeView>, 
        IRootAccessControllerAutomationPointsTreeNodeViewPresenter
    {
        protected const String AUTOMATION_POINT_FOLDER_IMAGE_KEY = "automation_point";
        protected const String AUTOMATION_POINT_IMAGE_KEY = "automation_point";
        /// <summary>
        /// These keys tie each TreeNodeData.ImageKey to an image in the array returned by
        /// GetUsedNodeImages.
        /// </summary>
        protected const String AUTOMATION_POINT_GROUP_IMAGE_KEY = "automation_point_group";

        /// <summary>
        /// Assigned in GetNodeDataFromDatasource and later used for the master-details view
        /// caption.
        /// </summary>
        protected String AccessControllerName;

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read as soon as ShowDialog returns in
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Refreshed only when the add dialog is accepted; otherwise it keeps the point from an
        /// earlier accepted add, or null.
        /// </summary>
        protected Dratara.Racs.Domain.MainModule.Entities.AutomationPoint LastAddedAutomationPoint;

        public RootAccessControllerAutomationPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The images are built once per presenter, so GetUsedNodeImages returns the same array
            // each time.
            _usedNodeImages = new TreeNodeImage[3]
            {
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((Int16) SystemObjectTypeCode.AutomationPoint), Key = AUTOMATION_POINT_FOLDER_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((Int16) SystemObjectTypeCode.AutomationPoint), Key = AUTOMATION_POINT_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((Int16) SystemObjectTypeCode.AutomationPoint_Group), Key = AUTOMATION_POINT_GROUP_IMAGE_KEY}
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // For this node the node id is the access controller id, used both for the lookup
                // and as the node's own Id.
                Int32 accessControllerId = (Int32) View.GetNodeId();

                var accessController = accessControllerService.GetById(accessControllerId);

                AccessControllerName = accessController.Name;

                // The child count comes from the count call, without loading the automation point
                // list.
                Int32 count = automationPointService.Count(accessControllerId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AutomationPointPlural,
                    ChildNodesCount = count,
                    Id = accessControllerId,
                    ImageKey = AUTOMATION_POINT_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerAutomationPointsTreeNodeView),
                };

                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller instead of being rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var automationPointService = Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();

            var parentId = (Int32)View.GetNodeId();

            var addingPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAutomationPointAddViewPresenter>(null);

            // The controller id is passed as the parent, so the dialog adds the point under this
            // controller.
            addingPresenter.ShowDialog(
                AddDialogResultCallback,
                new AddViewParameters { Id = parentId }, null);

            // Reads the value the callback stored during ShowDialog; if the callback did not run,
            // the value from an earlier call or the default stays.
            if (_modalAddingViewResult == AddViewDialogResult.Accepted)
            {
                LastAddedRowId = addingPresenter.AddedRowId;

                LastAddedAutomationPoint = automationPointService.GetById(LastAddedRowId);
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var automationPointService = Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();
            
           
            try
            {
                // Uses LastAddedRowId, so this is only meaningful after ShowModalAddingView
                // returned Accepted.
                var automationPoint = automationPointService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = automationPoint.Name.PrefixWith(automationPoint.ID),
                    ChildNodesCount = 0,
                    Id = automationPoint.ID,
                    ImageKey = AUTOMATION_POINT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointTreeNodeView),
                    ParentIdentity = automationPoint.AccessControllerID.GetValueOrDefault()
                };


                // NodeData now holds the new child, replacing the folder's own node data before
                // the base call.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Failures are recorded but not reported, since this method returns nothing.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            Int32 id = (Int32) View.GetNodeId();

            IAutomationPointMasterDetailsViewPresenter viewPresenter = GetMasterDetailsViewPresenter(id);
           
            var showMode = ShowMode.Normal;

            var parameters = new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.ById,
                Id = id,
                Caption = "{0}_{1}".FormatWith(AccessControllerName, SystemObjectNames.AutomationPointPlural)
            };
           
            viewPresenter.ShowView(showMode, parameters, null);
        }

        protected virtual IAutomationPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(Int32 accessControllerId)
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The key is built from the controller id, e.g. 7 gives "7_AutomationPoints"; an
            // existing presenter with that key is reused, and one is created only when none is
            // found.
            return viewPresenterManager.GetPresenterInstance<IAutomationPointMasterDetailsViewPresenter>("{0}_AutomationPoints".FormatWith(accessControllerId)) ??
                   viewPresenterManager.CreatePresenterInstance<IAutomationPointMasterDetailsViewPresenter>("{0}_AutomationPoints".FormatWith(accessControllerId));
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var automationPointService = Services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>();
            
            try
            {
                var automationControllerId = (Int32) View.GetNodeId();

                // The list is materialized so ConvertAll can map it.
                var automationPoints = automationPointService.GetByControllerId(automationControllerId).ToList();

                ChildNodesData = automationPoints.ConvertAll(ap => new TreeNodeData
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = AUTOMATION_POINT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointTreeNodeView),
                    ParentIdentity = automationControllerId
                }).ToArray();

                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception ex)
            {
                // The exception is kept and ChildNodesData keeps its earlier value.
                LastException = ex;

                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region Implementation of IRootAccessControllerAutomationPointsTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with a typed cast, so the set value must implement this interface or
        /// the getter throws.
        /// </summary>
        public new IRootAccessControllerAutomationPointsTreeNodeView View
        {
            get { return (IRootAccessControllerAutomationPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning, so the caller gets freshly
            // loaded node data.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion
        #region Implementation of INodeViewPresenter

        public override Int16 SystemObjectCode
        {
            // Reports the automation point object code, the same code used for the folder images.
            get { return (Int16) SystemObjectTypeCode.AutomationPoint; }
        }

        #endregion
        #region Implementation of IRootAccessControllerAutomationPointsTreeNodeViewPresenter

        /// <summary>
        /// Добавление группы
        /// </summary>
        public virtual void OnAddGroupCommand()
        {
            
        }

        #endregion

        protected override Boolean SortChildsByCaption
        {
            get
            {
                // Children are sorted by caption only when the navigation tree sort field is
                // Facility; the setting is read from the server each time this property is read.
                return Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Facility ;
            }
        }
    }
}
